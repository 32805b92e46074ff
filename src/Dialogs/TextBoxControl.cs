namespace Dialogs {
	/// <summary>
	/// A text box whose hidden text a check box can show as typed.
	/// </summary>
	public class TextBoxControl : System.Windows.Forms.TextBox {
		public void SetShowPasswordCheckBox(System.Windows.Forms.CheckBox showPasswordCheck) {
			showPasswordCheck.CheckedChanged += (sender, e) => UseSystemPasswordChar = !showPasswordCheck.Checked;
		}
	}
}
