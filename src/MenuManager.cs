public class MenuManager {

	public enum MenuState { VERSUS_MENU, HUD_MENU }

	/// <summary>
	/// The menu that is showing, or that opened the next one, so that screen can return to it.
	/// </summary>
	public static MenuState state;
}
