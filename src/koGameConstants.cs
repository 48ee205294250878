/// <summary>
/// Holds the knockout match number and the knockout victory prize.
/// </summary>
public class koGameConstants {

	public static int suddenDeathMatchNumber;

	public const int coinsToWinSuddenDeathTournament = 300;
}
