namespace Shell {
	/// <summary>
	/// The main window. Its one command protects a PDF: it asks for the source, the target and the
	/// options, then runs the converter.
	/// </summary>
	public class ShellForm : System.Windows.Forms.Form {
		/// <summary>
		/// The options dialog after OK, or null after Cancel.
		/// </summary>
		public static Dialogs.ProtectionOptionsForm OptionsDialog;
		
		private Modules.DocumentConversionCommand converter = new Modules.ProtectionConverter();
		
		public ShellForm() {
			var protectButton = new System.Windows.Forms.Button();
			protectButton.AutoSize = true;
			protectButton.Location = new System.Drawing.Point(12, 12);
			protectButton.Text = Localization.StringTable.GetText2();
			protectButton.Click += new System.EventHandler(ProtectButton_Click);
			Controls.Add(protectButton);
			Text = Localization.StringTable.GetText1();
		}
		
		private void ProtectButton_Click(object sender, System.EventArgs e) {
			using(var openDialog = new System.Windows.Forms.OpenFileDialog())
			using(var saveDialog = new System.Windows.Forms.SaveFileDialog()) {
				openDialog.Filter = saveDialog.Filter = converter.Filter.GetDialogFilter();
				if(openDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || saveDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
				
				var dialog = new Dialogs.ProtectionOptionsForm();
				OptionsDialog = dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK ? dialog : null;
				converter.Convert(openDialog.FileName, saveDialog.FileName);
			}
		}
	}
}
