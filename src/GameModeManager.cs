/// <summary>
/// Holds the current game mode, which the menus branch on.
/// </summary>
public class GameModeManager {

	public enum GameMode { QUICK_MATCH, KNOCKOUT, TOURNAMENT, WORLDCUP, QUARTERFINAL, STORY, TRAINING }

	public static GameMode mode;
}
