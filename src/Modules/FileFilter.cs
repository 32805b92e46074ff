namespace Modules {
	/// <summary>
	/// The files that a conversion command reads and writes, named for the file dialogs.
	/// </summary>
	public class FileFilter {
		private string description;
		private string[] extensions;
		
		public FileFilter(string description, string[] extensions) {
			this.description = description;
			this.extensions = extensions;
		}
		
		/// <summary>
		/// The filter in the form that OpenFileDialog and SaveFileDialog take.
		/// </summary>
		public string GetDialogFilter() {
			return description + "|*." + string.Join(";*.", extensions);
		}
	}
}
