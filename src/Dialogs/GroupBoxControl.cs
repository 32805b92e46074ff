namespace Dialogs {
	/// <summary>
	/// The dialogs' the group box.
	/// </summary>
	public class GroupBoxControl : System.Windows.Forms.GroupBox {
	}
}
