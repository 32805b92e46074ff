namespace Dialogs {
	/// <summary>
	/// The dialogs' label.
	/// </summary>
	public class StaticLabel : System.Windows.Forms.Label {
	}
}
