/*
 * Holds player-side match state in statics: the level, tournament round, chosen team, advice and
 * prize amount. It also keeps the saved performance and coins in PlayerPrefs.
 */
using UnityEngine;

public class GameConstants {

	// 1-based: level 1 plays the first team of ControllerScript.getArrayOfTeams().
	public static int MapLevelNumber = 1;

	public static int tournamentMatchNumber;

	public static string mySelectedTeam = "USA";

	public static string managerAdvice;

	public const int coinsEarntournamentWin = 500;

	public static float PLAYER_PERFORMANCE_VALUE;

	/// <summary>
	/// Each call reloads the static from PlayerPrefs, so a value written to it directly lasts only
	/// until the next read.
	/// </summary>
	public static float getPerformance(){
		// 0.5 when nothing is saved.
		PLAYER_PERFORMANCE_VALUE = PlayerPrefs.GetFloat ("Performance", 0.5f);
		return PLAYER_PERFORMANCE_VALUE;
	}

	public static int getCoins(){
		return PlayerPrefs.GetInt ("Coins", 0);
	}

	public static void updateCoins(int coins){
		PlayerPrefs.SetInt ("Coins", coins);
	}
}
