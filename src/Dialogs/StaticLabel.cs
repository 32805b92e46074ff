namespace Dialogs {
	/// <summary>
	/// The dialogs' the label.
	/// </summary>
	public class StaticLabel : System.Windows.Forms.Label {
	}
}
