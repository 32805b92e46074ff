namespace GalroNix.WePDFProtector.Startup.Properties {
	/// <summary>
	/// The program's images. Each is a blank placeholder.
	/// </summary>
	public static class Resources {
		public static System.Drawing.Bitmap security {
			get {return new System.Drawing.Bitmap(48, 48);}
		}
	}
}
