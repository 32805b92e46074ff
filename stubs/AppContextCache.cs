// Stand-in for the maker's application context and its licence check. The licensing service is
// not rebuilt: this stand-in always refuses, so every run protects a stamped copy.
public class AppContextCache : GalroNix.AppFramework.AppContextCommonGeneric<AppContextOptions> {
	public bool IsLicensed() {
		return false;
	}
}
