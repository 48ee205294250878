public class wcGameConstants {

	// Group matches played, up to 3.
	public static int wcMatchNumber;

	public static int wcknockoutMatch;

	public const int coinsToWinCup = 1000;
}
