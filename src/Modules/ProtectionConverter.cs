/*
 * Password-protects a PDF using the values held by the shell's options dialog. Without a license,
 * the source is first stamped into a temporary file, and that copy is protected instead of the
 * original. An empty user password passes null and sets every permission flag to true. Otherwise
 * the dialog's checkboxes decide each flag.
 */
namespace Modules {
	/// <summary>
	/// Adds password protection and permissions to a PDF document.
	/// </summary>
	public class ProtectionConverter : DocumentConversionCommand {
		private FileFilter pdfFilter;
		
		public ProtectionConverter() {
			pdfFilter = new FileFilter(Localization.StringTable.GetText54(), new[] { Localization.StringTable.GetText55() });
		}
		
		/// <summary>
		/// Each read builds a new one-element array: a localized prefix followed by the product
		/// name.
		/// </summary>
		private string[] StampText {
			get {return new[] { Localization.StringTable.GetText56() + System.Windows.Forms.Application.ProductName };}
		}
		
		public override void Convert(string source, string target) {
			var options = Shell.ShellForm.OptionsDialog;
			
			// With no dialog available, the method returns without writing the target.
			if(options==null) return;
			
			if(!((AppContextCache)GalroNix.AppFramework.AppContextCommonGeneric<AppContextOptions>.Default).IsLicensed()) {
				// ProtectFile reads the stamped temporary file, so it must run inside this using
				// block, before the file is disposed.
				using(var tempFile = new TemporaryFile()) {
					PdfProtector.AddStamp(source, tempFile.FileName, StampText);
					source = tempFile.FileName;
					
					// An empty user password ignores the disabled checkboxes, whose stale Checked
					// values the dialog still keeps.
					if(string.IsNullOrEmpty(options.GetUserPassword()))
						PdfProtector.ProtectFile(source, target, options.GetOwnerPassword(), null, true, true, true, true, true, true, true, true);
					else
						PdfProtector.ProtectFile(source, target, options.GetOwnerPassword(), options.GetUserPassword(), options.IsAllowHighQualityPrinting(), options.IsAllowPrinting(), options.IsAllowScreenReaders(), options.IsAllowAssembly(), options.IsAllowModifying(), options.IsAllowAnnotations(), options.IsAllowCopying(), options.IsAllowFormFilling());
				}
			}
			else if(string.IsNullOrEmpty(options.GetUserPassword()))
				PdfProtector.ProtectFile(source, target, options.GetOwnerPassword(), null, true, true, true, true, true, true, true, true);
			else
				PdfProtector.ProtectFile(source, target, options.GetOwnerPassword(), options.GetUserPassword(), options.IsAllowHighQualityPrinting(), options.IsAllowPrinting(), options.IsAllowScreenReaders(), options.IsAllowAssembly(), options.IsAllowModifying(), options.IsAllowAnnotations(), options.IsAllowCopying(), options.IsAllowFormFilling());
		}
		
		public override FileFilter Filter {
			get {return pdfFilter;}
		}
	}
}
