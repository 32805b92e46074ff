/*
 * Registers AppContextCache as the default application context before the main window opens, then
 * runs ShellForm's message loop.
 */
namespace GalroNix.WePDFProtector.Startup {
	public static class Program {
		[System.STAThread]
		public static void Main() {
			GalroNix.AppFramework.AppContextCommonGeneric<AppContextOptions>.Default = new AppContextCache();
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.Run(new Shell.ShellForm());
		}
	}
}
