using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Plays the engine's part: sets what the earlier menus would have set, opens the versus menu as its
/// prefab would, then sends it the button presses read from standard input, one method name a line.
/// The line "win" opens the victory menu.
/// Usage: dotnet run --project example -- MODE NUMBER [KNOCKOUTS]
/// </summary>
public static class Program
{
	/// <summary>The listener's own public fields, which the prefab fills with its children.</summary>
	const BindingFlags MenuFields = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

	public static void Main(string[] args)
	{
		GameModeManager.mode = Enum.Parse<GameModeManager.GameMode>(args[0]);
		int number = int.Parse(args[1]);
		switch (GameModeManager.mode)
		{
			case GameModeManager.GameMode.QUICK_MATCH: GameConstants.MapLevelNumber = number; break;
			case GameModeManager.GameMode.KNOCKOUT: koGameConstants.suddenDeathMatchNumber = number; break;
			case GameModeManager.GameMode.TOURNAMENT: GameConstants.tournamentMatchNumber = number; break;
			case GameModeManager.GameMode.STORY: StoryModeConstants.levelNumber = number; break;
			case GameModeManager.GameMode.WORLDCUP:
			case GameModeManager.GameMode.QUARTERFINAL:
				wcGameConstants.wcMatchNumber = number;
				wcGameConstants.wcknockoutMatch = args.Length > 2 ? int.Parse(args[2]) : 0;
				break;
		}
		GameObject ui = new GameObject("UI");
		ui.tag = "UI";
		ui.AddComponent<AdManager>();

		MonoBehaviour menu = Open<VersusMenuListener>("Awake", "Start");
		Show(menu);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line == "") continue;
			Console.WriteLine("> " + line);
			if (line == "win")
			{
				menu = Open<VictoryMenuListener>("Start");
			}
			else
			{
				menu.gameObject.SendMessage(line);
			}
			Show(menu);
		}
	}

	/// <summary>
	/// Builds a menu as its prefab would: a root holding the listener, and a child for each public
	/// field holding a component of the field's type; then sends the root the given messages.
	/// </summary>
	public static T Open<T>(params string[] messages) where T : MonoBehaviour
	{
		GameObject root = new GameObject(typeof(T).Name);
		T menu = root.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(MenuFields))
		{
			GameObject child = new GameObject(field.Name);
			child.transform.parent = root.transform;
			field.SetValue(menu, field.FieldType == typeof(GameObject) ? child : child.AddComponent(field.FieldType));
			if (field.Name == "time")
			{
				child.AddComponent<UILabel>();
				child.tag = "TimeLabel";
			}
			if (field.Name == "winningPrize") child.AddComponent<NGUICountingLabelScript>();
		}
		foreach (string message in messages) root.SendMessage(message);
		return menu;
	}

	/// <summary>Prints what a player would see of the open menu, then the game's state.</summary>
	static void Show(MonoBehaviour menu)
	{
		GameObject[] live = Object.FindObjectsOfType<GameObject>();
		if (live.Contains(menu.gameObject))
		{
			foreach (FieldInfo field in menu.GetType().GetFields(MenuFields))
			{
				object value = field.GetValue(menu);
				GameObject child = value as GameObject ?? ((Component)value).gameObject;
				UILabel label = child.GetComponent<UILabel>();
				UISlider slider = child.GetComponent<UISlider>();
				UISprite sprite = child.GetComponent<UISprite>();
				Console.WriteLine("  " + field.Name + (child.activeSelf ? "" : " (hidden)")
					+ (label != null ? ": \"" + label.text + "\"" : "")
					+ (slider != null ? ": " + slider.value.ToString("0.###") : "")
					+ (sprite != null ? ": sprite " + sprite.spriteName : ""));
			}
		}
		Console.WriteLine("  difficulty " + ControllerScript.difficultyState + ", time factor " + ControllerScript.getGamePlayTimeFactor()
			+ ", coins " + GameConstants.getCoins() + ", scene \"" + Application.loadedLevelName + "\"");
		Console.WriteLine("  live: " + string.Join(", ", live.Where(g => g.transform.parent == null).Select(g => g.name)));
	}
}
