// Stand-in for the maker's application framework: only the registered application context that
// the program's code reads.
namespace GalroNix.AppFramework {
	public class AppContextCommonGeneric<T> {
		public static AppContextCommonGeneric<T> Default {get; set;}
	}
}
