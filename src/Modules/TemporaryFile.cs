namespace Modules {
	/// <summary>
	/// A new temporary file, deleted on Dispose.
	/// </summary>
	public class TemporaryFile : System.IDisposable {
		public TemporaryFile() {
			FileName = System.IO.Path.GetTempFileName();
		}
		
		public string FileName {get; private set;}
		
		public void Dispose() {
			System.IO.File.Delete(FileName);
		}
	}
}
