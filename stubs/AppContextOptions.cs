// Stand-in for the maker's application framework: the options type that the application context
// is registered under.
public class AppContextOptions {
}
