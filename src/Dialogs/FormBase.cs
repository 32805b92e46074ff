/*
 * Lays out a shared dialog frame: a header band docked on top, a content panel filling the middle
 * and an OK and Cancel pair docked at the bottom. The window has a fixed border and no maximize or
 * minimize box.
 */
namespace Dialogs {
	/// <summary>
	/// A dialog of a header band, a content panel and a panel of OK and Cancel buttons, stacked top
	/// to bottom.
	/// </summary>
	public class FormBase : System.Windows.Forms.Form {
		protected HeaderPanel headerPanel = new HeaderPanel();
		protected ContainerPanel contentPanel = new ContainerPanel();
		/// <summary>
		/// Declared as a plain Panel but holds a ContainerPanel; the cast that adds the buttons
		/// depends on that.
		/// </summary>
		protected System.Windows.Forms.Panel buttonPanel = new ContainerPanel();
		protected System.Windows.Forms.BindingSource commandManager = new System.Windows.Forms.BindingSource();
		protected System.Windows.Forms.BindingSource viewModelBindingSource = new System.Windows.Forms.BindingSource();
		
		public FormBase() {
			var okButton = new System.Windows.Forms.Button();
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Location = new System.Drawing.Point(81, 15);
			okButton.Text = Localization.StringTable.GetText3();
			var cancelButton = new System.Windows.Forms.Button();
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(162, 15);
			cancelButton.Text = Localization.StringTable.GetText4();
			((ContainerPanel)buttonPanel).GetInnerPanel().Controls.AddRange(new System.Windows.Forms.Control[] { okButton, cancelButton });
			// Enter clicks OK and Esc clicks Cancel, and each button's DialogResult closes a modal
			// ShowDialog with that result.
			AcceptButton = okButton;
			CancelButton = cancelButton;
			headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			// Docking runs from the last added control to the first, so the bottom and top panels
			// claim their edges before contentPanel fills what is left.
			Controls.Add(contentPanel);
			Controls.Add(headerPanel);
			Controls.Add(buttonPanel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
		}
	}
}
