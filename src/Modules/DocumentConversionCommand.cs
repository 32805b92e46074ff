namespace Modules {
	/// <summary>
	/// A command that turns a source document into a target document.
	/// </summary>
	public abstract class DocumentConversionCommand {
		public abstract void Convert(string source, string target);
		
		public abstract FileFilter Filter {get;}
	}
}
