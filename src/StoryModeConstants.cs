/// <summary>
/// Holds the current story level, read in story mode.
/// </summary>
public class StoryModeConstants {

	public static int levelNumber;
}
