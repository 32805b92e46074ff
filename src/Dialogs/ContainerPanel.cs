namespace Dialogs {
	/// <summary>
	/// A panel with an optional border and an inner panel that sizes itself to what it holds.
	/// </summary>
	public class ContainerPanel : System.Windows.Forms.Panel {
		private System.Windows.Forms.Panel innerPanel = new System.Windows.Forms.Panel();
		
		public ContainerPanel() {
			innerPanel.AutoSize = true;
			innerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			Controls.Add(innerPanel);
		}
		
		public bool DrawBorder {get; set;} = true;
		
		public System.Windows.Forms.Panel GetInnerPanel() {
			return innerPanel;
		}
		
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
			base.OnPaint(e);
			if(DrawBorder)
				e.Graphics.DrawRectangle(System.Drawing.Pens.Gray, 0, 0, Width - 1, Height - 1);
		}
	}
}
