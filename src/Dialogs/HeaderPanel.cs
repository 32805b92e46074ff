/*
 * Paints a white header band: a bold title, an indented description below it, an optional image at
 * the right and a gray rule along the bottom edge.
 */
namespace Dialogs {
	/// <summary>
	/// The band at the top of a dialog: its title, description and image.
	/// </summary>
	public class HeaderPanel : System.Windows.Forms.Panel {
		public HeaderPanel() {
			BackColor = System.Drawing.Color.White;
		}
		
		public string Title {get; set;}
		
		public string Description {get; set;}
		
		public System.Drawing.Image Image {get; set;}
		
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
			base.OnPaint(e);
			using(var titleFont = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold))
				e.Graphics.DrawString(Title, titleFont, System.Drawing.Brushes.Black, 12, 12);
			e.Graphics.DrawString(Description, Font, System.Drawing.Brushes.Black, 24, 34);
			if(Image != null)
				e.Graphics.DrawImage(Image, Width - Image.Width - 12, (Height - Image.Height) / 2);
			e.Graphics.DrawLine(System.Drawing.Pens.Gray, 0, Height - 1, Width, Height - 1);
		}
	}
}
