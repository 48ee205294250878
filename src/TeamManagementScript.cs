/*
 * Keeps team and enemy stats in static fields shared by all callers. Each getter reads a saved
 * PlayerPrefs value and caches it in its static field. Setters only save, so a field changes on
 * the next get call. Unsaved accuracy and quickness fall back to the performance value.
 */
using UnityEngine.UI;
using UnityEngine;

public class TeamManagementScript : MonoBehaviour {

	public static float ENEMY_DEFENCE_VALUE;

	public static float ENEMY_ACCURACY_VALUE; 

	public static float ENEMY_QUICKNESS_VALUE;

	public static float NUMBER_OF_PLAYERS;

	public static int MAP_DUNKS;

	public static float NUMBER_OF_ROUNDS;

	public static int ENEMY_DUNKS;

	public static float enemySmallThrow;

	public static float enemyMediumThrow;

	public static float enemyLargeThrow;

	public static float enemyxLargeThrow;

	public static float PLAYER_DEFENCE_VALUE;

	public static float PLAYER_ACCURACY_VALUE; 

	public static float PLAYER_QUICKNESS_VALUE;

	public static int PLAYER_DUNKS;

	// Use this for initialization
	void Start () {
	}

	public static void TrainingModeValues(){
		// Writes the cached fields without saving, so a later getter call replaces them with the
		// saved or default value.
		PLAYER_ACCURACY_VALUE = 90f;
		PLAYER_QUICKNESS_VALUE = 5f;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public static void setMyTeamAccuracy(float value){
		PlayerPrefs.SetFloat ("Accuracy", value);
	}

	
	// Accuracy 
	public static float getMyTeamAccuracy(){
		GameConstants.getPerformance (); 
		// With nothing saved under Accuracy, the default is performance times 100, e.g. 0.9 gives
		// 90.
		PLAYER_ACCURACY_VALUE = PlayerPrefs.GetFloat("Accuracy", GameConstants.PLAYER_PERFORMANCE_VALUE*100f);
		return PLAYER_ACCURACY_VALUE;
	}

	public static void setMyTeamQuickness(float value){
		PlayerPrefs.SetFloat ("Quickness", value);
	}
	
	// Quickness
	public static float getMyTeamQuickness(){
		GameConstants.getPerformance (); 
		// Same fallback but scaled by 10, so 0.9 gives 9.
		PLAYER_QUICKNESS_VALUE = PlayerPrefs.GetFloat("Quickness", GameConstants.PLAYER_PERFORMANCE_VALUE*10f);
		return PLAYER_QUICKNESS_VALUE;
	}

	public static void setMyTeamDunks(int value){
		PlayerPrefs.SetInt ("MyDunks", value);
	}

	public static int getMyTeamDunks(){
		// Falls back to 3 when nothing is saved.
		PLAYER_DUNKS = PlayerPrefs.GetInt ("MyDunks", 3);
		return PLAYER_DUNKS;
	}
}
