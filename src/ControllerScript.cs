/*
 * Holds match setup that the menus share as statics: the difficulty, the coming rival and the
 * winner. It reads and writes the match length and win counts in PlayerPrefs, each with a default
 * when nothing is saved. It also lists the team names and switches scenes by name.
 */
using UnityEngine;

public class ControllerScript {

	public enum DifficultyState { EASY, NORMAL, HARD }

	public static DifficultyState difficultyState;

	// The rival of the coming match.
	public static string team2;

	public static string winningTeam;

	/// <summary>
	/// The national teams. The names are also the names of the flag sprites.
	/// </summary>
	public static string[] getArrayOfTeams(){
		// Forty-eight names in alphabetical order; a quick match at level N plays index N − 1, so
		// level 2 is Australia, as the versus tests expect.
		return new string[] {
			"Argentina", "Australia", "Austria", "Belgium", "Brazil", "Cameroon", "Canada", "Chile",
			"China", "Colombia", "Croatia", "Czech Republic", "Denmark", "Ecuador", "Egypt", "England",
			"France", "Germany", "Ghana", "Greece", "Iran", "Italy", "Ivory Coast", "Japan",
			"Mexico", "Morocco", "Netherlands", "New Zealand", "Nigeria", "Norway", "Paraguay", "Peru",
			"Poland", "Portugal", "Qatar", "Russia", "Saudi Arabia", "Scotland", "Senegal", "Serbia",
			"South Africa", "South Korea", "Spain", "Sweden", "Switzerland", "Tunisia", "Uruguay", "USA"
		};
	}

	public static string[] getArrayOfClubTeams(){
		return new string[] { "Madrid", "Barcelona", "Milan", "Munich", "London", "Paris" };
	}

	// The match length factor, 3 when nothing is saved.
	public static int getGamePlayTimeFactor(){
		return PlayerPrefs.GetInt ("TimeFactor", 3);
	}

	public static void setGamePlayTimeFactor(int value){
		PlayerPrefs.SetInt ("TimeFactor", value);
	}

	/// <summary>
	/// Together with the played count this gives the versus menu's win ratio; for example, 3 won of
	/// 4 played shows 75%.
	/// </summary>
	public static int totalNumberOfMatchesWon(){
		return PlayerPrefs.GetInt ("MatchesWon", 0);
	}

	public static int totalNumberOfMatchesPlayed(){
		return PlayerPrefs.GetInt ("MatchesPlayed", 0);
	}

	public static void LoadGamePlayScene(){
		Application.LoadLevel ("GamePlay");
	}

	public static void LoadMenuScene(){
		Application.LoadLevel ("Menu");
	}
}
