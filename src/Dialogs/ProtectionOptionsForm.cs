/*
 * Collects an owner password, a user password and eight permission flags in a dialog. The getter
 * methods read the controls directly, so callers read the values after the dialog closes. The
 * permission checkboxes are enabled only while the user password box holds text. SetControlsState
 * applies this test when the form is shown and on every change to that box.
 */
namespace Dialogs {
	public class ProtectionOptionsForm : FormBase {
		private System.ComponentModel.IContainer components;
		private StaticLabel passwordLabel;
		private TextBoxControl ownerPasswordBox;
		private CheckBoxControl showOwnerPasswordCheck;
		private CheckBoxControl showUserPasswordCheck;
		private TextBoxControl userPasswordBox;
		private StaticLabel userPasswordLabel;
		private GroupBoxControl permissionsGroupBox;
		private CheckBoxControl allowHighQualityPrintingCheck;
		private System.Windows.Forms.ToolTip toolTip;
		private CheckBoxControl allowScreenReadersCheck;
		private CheckBoxControl allowAssemblyCheck;
		private CheckBoxControl allowFormFillingCheck;
		private CheckBoxControl allowAnnotationsCheck;
		private CheckBoxControl allowModifyingCheck;
		private CheckBoxControl allowCopyingCheck;
		private CheckBoxControl allowPrintingCheck;
		
		public ProtectionOptionsForm() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Without this call the checkboxes would start enabled next to an empty user password box,
		/// because TextChanged fires only when the text actually changes.
		/// </summary>
		protected override void OnShown(System.EventArgs e) {
			base.OnShown(e);
			SetControlsState();
		}
		
		/// <summary>
		/// An empty owner box becomes null, while the user password getter returns the raw text,
		/// which may be empty.
		/// </summary>
		public string GetOwnerPassword() {
			return string.IsNullOrEmpty(ownerPasswordBox.Text) ? null : ownerPasswordBox.Text;
		}
		
		public string GetUserPassword() {
			return userPasswordBox.Text;
		}
		
		public bool IsAllowPrinting() {
			return allowPrintingCheck.Checked;
		}
		
		public bool IsAllowHighQualityPrinting() {
			return allowHighQualityPrintingCheck.Checked;
		}
		
		public bool IsAllowScreenReaders() {
			return allowScreenReadersCheck.Checked;
		}
		
		public bool IsAllowCopying() {
			return allowCopyingCheck.Checked;
		}
		
		public bool IsAllowAssembly() {
			return allowAssemblyCheck.Checked;
		}
		
		public bool IsAllowModifying() {
			return allowModifyingCheck.Checked;
		}
		
		public bool IsAllowAnnotations() {
			return allowAnnotationsCheck.Checked;
		}
		
		public bool IsAllowFormFilling() {
			return allowFormFillingCheck.Checked;
		}
		
		private void UserPasswordBox_TextChanged(object sender, System.EventArgs e) {
			SetControlsState();
		}
		
		/// <summary>
		/// Disabling leaves each checkbox's Checked value unchanged, so the getters still report
		/// the last state even while the permissions are greyed out.
		/// </summary>
		private void SetControlsState() {
			SetPermissionsEnabled(!string.IsNullOrEmpty(userPasswordBox.Text));
		}
		
		private void SetPermissionsEnabled(bool enabled) {
			allowPrintingCheck.Enabled = enabled;
			allowHighQualityPrintingCheck.Enabled = enabled;
			allowScreenReadersCheck.Enabled = enabled;
			allowCopyingCheck.Enabled = enabled;
			allowAssemblyCheck.Enabled = enabled;
			allowModifyingCheck.Enabled = enabled;
			allowAnnotationsCheck.Enabled = enabled;
			allowFormFillingCheck.Enabled = enabled;
		}
		
		/// <summary>
		/// The components container owns the tooltip, so disposing it also releases the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			passwordLabel = new StaticLabel();
			ownerPasswordBox = new TextBoxControl();
			showOwnerPasswordCheck = new CheckBoxControl();
			showUserPasswordCheck = new CheckBoxControl();
			userPasswordBox = new TextBoxControl();
			userPasswordLabel = new StaticLabel();
			permissionsGroupBox = new GroupBoxControl();
			allowHighQualityPrintingCheck = new CheckBoxControl();
			allowScreenReadersCheck = new CheckBoxControl();
			allowAssemblyCheck = new CheckBoxControl();
			allowFormFillingCheck = new CheckBoxControl();
			allowAnnotationsCheck = new CheckBoxControl();
			allowModifyingCheck = new CheckBoxControl();
			allowCopyingCheck = new CheckBoxControl();
			allowPrintingCheck = new CheckBoxControl();
			toolTip = new System.Windows.Forms.ToolTip(components);
			contentPanel.SuspendLayout();
			((ContainerPanel)buttonPanel).GetInnerPanel().SuspendLayout();
			buttonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)commandManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)viewModelBindingSource).BeginInit();
			permissionsGroupBox.SuspendLayout();
			SuspendLayout();
			// header
			headerPanel.Description = Localization.StringTable.GetText12();
			headerPanel.Image = GalroNix.WePDFProtector.Startup.Properties.Resources.security;
			headerPanel.Size = new System.Drawing.Size(428, 70);
			headerPanel.Title = Localization.StringTable.GetText13();
			// content
			contentPanel.BackColor = System.Drawing.Color.White;
			contentPanel.Controls.Add(permissionsGroupBox);
			contentPanel.Controls.Add(showOwnerPasswordCheck);
			contentPanel.Controls.Add(ownerPasswordBox);
			contentPanel.Controls.Add(passwordLabel);
			contentPanel.Size = new System.Drawing.Size(428, 321);
			contentPanel.DrawBorder = false;
			// buttons
			buttonPanel.Location = new System.Drawing.Point(0, 391);
			((ContainerPanel)buttonPanel).GetInnerPanel().Location = new System.Drawing.Point(175, 0);
			buttonPanel.Size = new System.Drawing.Size(428, 53);
			// passwordLabel
			passwordLabel.AutoSize = true;
			passwordLabel.BackColor = System.Drawing.Color.Transparent;
			passwordLabel.Location = new System.Drawing.Point(12, 19);
			passwordLabel.Name = Localization.StringTable.GetText14();
			passwordLabel.Size = new System.Drawing.Size(85, 13);
			passwordLabel.TabIndex = 2;
			passwordLabel.Text = Localization.StringTable.GetText15();
			// ownerPasswordBox
			ownerPasswordBox.Location = new System.Drawing.Point(107, 14);
			ownerPasswordBox.Name = Localization.StringTable.GetText16();
			ownerPasswordBox.SetShowPasswordCheckBox(showOwnerPasswordCheck);
			ownerPasswordBox.Size = new System.Drawing.Size(169, 20);
			ownerPasswordBox.TabIndex = 3;
			ownerPasswordBox.UseSystemPasswordChar = true;
			// showOwnerPasswordCheck
			showOwnerPasswordCheck.AutoSize = true;
			showOwnerPasswordCheck.Location = new System.Drawing.Point(291, 18);
			showOwnerPasswordCheck.Name = Localization.StringTable.GetText17();
			showOwnerPasswordCheck.Size = new System.Drawing.Size(102, 17);
			showOwnerPasswordCheck.TabIndex = 4;
			showOwnerPasswordCheck.Text = Localization.StringTable.GetText18();
			showOwnerPasswordCheck.UseVisualStyleBackColor = true;
			// showUserPasswordCheck
			showUserPasswordCheck.AutoSize = true;
			showUserPasswordCheck.Location = new System.Drawing.Point(284, 22);
			showUserPasswordCheck.Name = Localization.StringTable.GetText19();
			showUserPasswordCheck.Size = new System.Drawing.Size(102, 17);
			showUserPasswordCheck.TabIndex = 7;
			showUserPasswordCheck.Text = Localization.StringTable.GetText18();
			showUserPasswordCheck.UseVisualStyleBackColor = true;
			// userPasswordBox
			userPasswordBox.Location = new System.Drawing.Point(100, 18);
			userPasswordBox.Name = Localization.StringTable.GetText20();
			userPasswordBox.SetShowPasswordCheckBox(showUserPasswordCheck);
			userPasswordBox.Size = new System.Drawing.Size(169, 20);
			userPasswordBox.TabIndex = 6;
			userPasswordBox.UseSystemPasswordChar = true;
			userPasswordBox.TextChanged += new System.EventHandler(UserPasswordBox_TextChanged);
			// userPasswordLabel
			userPasswordLabel.AutoSize = true;
			userPasswordLabel.BackColor = System.Drawing.Color.Transparent;
			userPasswordLabel.Location = new System.Drawing.Point(5, 23);
			userPasswordLabel.Name = Localization.StringTable.GetText21();
			userPasswordLabel.Size = new System.Drawing.Size(77, 13);
			userPasswordLabel.TabIndex = 5;
			userPasswordLabel.Text = Localization.StringTable.GetText22();
			// permissionsGroupBox
			permissionsGroupBox.Controls.Add(allowHighQualityPrintingCheck);
			permissionsGroupBox.Controls.Add(allowScreenReadersCheck);
			permissionsGroupBox.Controls.Add(allowAssemblyCheck);
			permissionsGroupBox.Controls.Add(allowFormFillingCheck);
			permissionsGroupBox.Controls.Add(allowAnnotationsCheck);
			permissionsGroupBox.Controls.Add(allowModifyingCheck);
			permissionsGroupBox.Controls.Add(allowCopyingCheck);
			permissionsGroupBox.Controls.Add(allowPrintingCheck);
			permissionsGroupBox.Controls.Add(showUserPasswordCheck);
			permissionsGroupBox.Controls.Add(userPasswordLabel);
			permissionsGroupBox.Controls.Add(userPasswordBox);
			permissionsGroupBox.Location = new System.Drawing.Point(7, 52);
			permissionsGroupBox.Name = Localization.StringTable.GetText23();
			permissionsGroupBox.Size = new System.Drawing.Size(402, 251);
			permissionsGroupBox.TabIndex = 8;
			permissionsGroupBox.TabStop = false;
			permissionsGroupBox.Text = Localization.StringTable.GetText24();
			// allowHighQualityPrintingCheck
			allowHighQualityPrintingCheck.AutoSize = true;
			allowHighQualityPrintingCheck.Location = new System.Drawing.Point(100, 220);
			allowHighQualityPrintingCheck.Name = Localization.StringTable.GetText25();
			allowHighQualityPrintingCheck.Size = new System.Drawing.Size(98, 17);
			allowHighQualityPrintingCheck.TabIndex = 15;
			allowHighQualityPrintingCheck.Text = Localization.StringTable.GetText26();
			toolTip.SetToolTip(allowHighQualityPrintingCheck, Localization.StringTable.GetText27());
			allowHighQualityPrintingCheck.UseVisualStyleBackColor = true;
			// allowScreenReadersCheck
			allowScreenReadersCheck.AutoSize = true;
			allowScreenReadersCheck.Location = new System.Drawing.Point(100, 196);
			allowScreenReadersCheck.Name = Localization.StringTable.GetText28();
			allowScreenReadersCheck.Size = new System.Drawing.Size(139, 17);
			allowScreenReadersCheck.TabIndex = 14;
			allowScreenReadersCheck.Text = Localization.StringTable.GetText29();
			toolTip.SetToolTip(allowScreenReadersCheck, Localization.StringTable.GetText30());
			allowScreenReadersCheck.UseVisualStyleBackColor = true;
			// allowAssemblyCheck
			allowAssemblyCheck.AutoSize = true;
			allowAssemblyCheck.Location = new System.Drawing.Point(100, 172);
			allowAssemblyCheck.Name = Localization.StringTable.GetText31();
			allowAssemblyCheck.Size = new System.Drawing.Size(78, 17);
			allowAssemblyCheck.TabIndex = 13;
			allowAssemblyCheck.Text = Localization.StringTable.GetText32();
			toolTip.SetToolTip(allowAssemblyCheck, Localization.StringTable.GetText33());
			allowAssemblyCheck.UseVisualStyleBackColor = true;
			// allowFormFillingCheck
			allowFormFillingCheck.AutoSize = true;
			allowFormFillingCheck.Location = new System.Drawing.Point(100, 148);
			allowFormFillingCheck.Name = Localization.StringTable.GetText34();
			allowFormFillingCheck.Size = new System.Drawing.Size(131, 17);
			allowFormFillingCheck.TabIndex = 12;
			allowFormFillingCheck.Text = Localization.StringTable.GetText35();
			toolTip.SetToolTip(allowFormFillingCheck, Localization.StringTable.GetText36());
			allowFormFillingCheck.UseVisualStyleBackColor = true;
			// allowAnnotationsCheck
			allowAnnotationsCheck.AutoSize = true;
			allowAnnotationsCheck.Location = new System.Drawing.Point(100, 125);
			allowAnnotationsCheck.Name = Localization.StringTable.GetText37();
			allowAnnotationsCheck.Size = new System.Drawing.Size(130, 17);
			allowAnnotationsCheck.TabIndex = 11;
			allowAnnotationsCheck.Text = Localization.StringTable.GetText38();
			toolTip.SetToolTip(allowAnnotationsCheck, Localization.StringTable.GetText39());
			allowAnnotationsCheck.UseVisualStyleBackColor = true;
			// allowModifyingCheck
			allowModifyingCheck.AutoSize = true;
			allowModifyingCheck.Location = new System.Drawing.Point(100, 101);
			allowModifyingCheck.Name = Localization.StringTable.GetText40();
			allowModifyingCheck.Size = new System.Drawing.Size(144, 17);
			allowModifyingCheck.TabIndex = 10;
			allowModifyingCheck.Text = Localization.StringTable.GetText41();
			toolTip.SetToolTip(allowModifyingCheck, Localization.StringTable.GetText42());
			allowModifyingCheck.UseVisualStyleBackColor = true;
			// allowCopyingCheck
			allowCopyingCheck.AutoSize = true;
			allowCopyingCheck.Location = new System.Drawing.Point(100, 77);
			allowCopyingCheck.Name = Localization.StringTable.GetText43();
			allowCopyingCheck.Size = new System.Drawing.Size(89, 17);
			allowCopyingCheck.TabIndex = 9;
			allowCopyingCheck.Text = Localization.StringTable.GetText44();
			toolTip.SetToolTip(allowCopyingCheck, Localization.StringTable.GetText45());
			allowCopyingCheck.UseVisualStyleBackColor = true;
			// allowPrintingCheck
			allowPrintingCheck.AutoSize = true;
			allowPrintingCheck.Location = new System.Drawing.Point(100, 53);
			allowPrintingCheck.Name = Localization.StringTable.GetText46();
			allowPrintingCheck.Size = new System.Drawing.Size(78, 17);
			allowPrintingCheck.TabIndex = 8;
			allowPrintingCheck.Text = Localization.StringTable.GetText47();
			toolTip.SetToolTip(allowPrintingCheck, Localization.StringTable.GetText48());
			allowPrintingCheck.UseVisualStyleBackColor = true;
			// form
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(428, 444);
			Name = Localization.StringTable.GetText49();
			Text = Localization.StringTable.GetText50();
			contentPanel.ResumeLayout(false);
			contentPanel.PerformLayout();
			((ContainerPanel)buttonPanel).GetInnerPanel().ResumeLayout(false);
			buttonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)commandManager).EndInit();
			((System.ComponentModel.ISupportInitialize)viewModelBindingSource).EndInit();
			permissionsGroupBox.ResumeLayout(false);
			permissionsGroupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
