namespace Dialogs {
	/// <summary>
	/// The dialogs' group box.
	/// </summary>
	public class GroupBoxControl : System.Windows.Forms.GroupBox {
	}
}
