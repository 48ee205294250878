using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics and PlayerPrefs, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Clears what the scripts keep between menus before each test.</summary>
public abstract class MenuTest
{
	protected MenuTest()
	{
		PlayerPrefs.DeleteAll();
		foreach (GameObject live in Object.FindObjectsOfType<GameObject>()) Object.Destroy(live);
		VersusMenuListener.hasClickedHand = false;
		Application.LoadLevel("");
	}

	protected static VersusMenuListener OpenVersus(GameModeManager.GameMode mode)
	{
		GameModeManager.mode = mode;
		return Program.Open<VersusMenuListener>("Awake", "Start");
	}

	protected static string[] LiveRoots()
	{
		return Object.FindObjectsOfType<GameObject>().Where(g => g.transform.parent == null).Select(g => g.name).ToArray();
	}

	/// <summary>The rival's defence, accuracy and quickness labels.</summary>
	protected static string Rival(VersusMenuListener menu)
	{
		return menu.opponentDefenseLabel.text + " " + menu.opponentAccuracyLabel.text + " " + menu.opponentQuicknessLabel.text;
	}
}
