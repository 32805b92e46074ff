using iTextSharp.text.pdf;

namespace Modules {
	/// <summary>
	/// Stamps and encrypts PDF documents.
	/// </summary>
	public static class PdfProtector {
		/// <summary>
		/// Writes source to target with the lines drawn over the foot of every page.
		/// </summary>
		public static void AddStamp(string source, string target, string[] lines) {
			var font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
			using(var reader = new PdfReader(source))
			using(var stream = new System.IO.FileStream(target, System.IO.FileMode.Create))
			using(var stamper = new PdfStamper(reader, stream)) {
				for(int page = 1; page <= reader.NumberOfPages; page++) {
					var box = reader.GetCropBox(page);
					var content = stamper.GetOverContent(page);
					content.BeginText();
					content.SetFontAndSize(font, 10);
					for(int i = 0; i < lines.Length; i++)
						content.ShowTextAligned(PdfContentByte.ALIGN_LEFT, lines[i], box.Left + 10, box.Bottom + 10 + 12 * (lines.Length - 1 - i), 0);
					content.EndText();
				}
			}
		}
		
		/// <summary>
		/// Writes source to target encrypted with 128-bit keys. A null owner password is made up by
		/// the library; a null user password opens the file without asking.
		/// </summary>
		public static void ProtectFile(string source, string target, string ownerPassword, string userPassword, bool highQualityPrinting, bool printing, bool screenReaders, bool assembly, bool modifying, bool annotations, bool copying, bool formFilling) {
			int permissions = (highQualityPrinting ? PdfWriter.AllowPrinting : 0) | (printing ? PdfWriter.AllowDegradedPrinting : 0)
				| (screenReaders ? PdfWriter.AllowScreenReaders : 0) | (assembly ? PdfWriter.AllowAssembly : 0)
				| (modifying ? PdfWriter.AllowModifyContents : 0) | (annotations ? PdfWriter.AllowModifyAnnotations : 0)
				| (copying ? PdfWriter.AllowCopy : 0) | (formFilling ? PdfWriter.AllowFillIn : 0);
			using(var reader = new PdfReader(source))
			using(var stream = new System.IO.FileStream(target, System.IO.FileMode.Create))
				PdfEncryptor.Encrypt(reader, stream, PdfWriter.STRENGTH128BITS, userPassword, ownerPassword, permissions);
		}
	}
}
