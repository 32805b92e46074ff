namespace Dialogs {
	/// <summary>
	/// The dialogs' the check box.
	/// </summary>
	public class CheckBoxControl : System.Windows.Forms.CheckBox {
	}
}
