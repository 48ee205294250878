/// <summary>
/// Holds the ad state that AdManager logs when asked.
/// </summary>
public class AdConstants {

	public enum States { OnPlaying }

	public static States currentState;
}
