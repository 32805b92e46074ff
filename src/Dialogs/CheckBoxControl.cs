namespace Dialogs {
	/// <summary>
	/// The dialogs' check box.
	/// </summary>
	public class CheckBoxControl : System.Windows.Forms.CheckBox {
	}
}
