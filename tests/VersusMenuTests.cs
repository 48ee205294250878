/*
 * Builds a versus menu with Program.Open through Awake and Start, then presses buttons by sending
 * their method names. The tests check labels, sliders and sprites against statics and PlayerPrefs
 * set beforehand. MenuTest's constructor clears prefs, live objects, the hand flag and the scene
 * before each test. Menus that buttons open appear as new live roots.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using Mode = GameModeManager.GameMode;

public class VersusMenuTests : MenuTest
{
	[Fact]
	public void OpeningFillsBothTeamsAndTheRivalOfTheLevel()
	{
		// Set to HARD so the assertion below shows that opening resets difficulty to EASY.
		ControllerScript.difficultyState = ControllerScript.DifficultyState.HARD;
		GameConstants.MapLevelNumber = 2;
		PlayerPrefs.SetInt("MatchesWon", 3);
		PlayerPrefs.SetInt("MatchesPlayed", 4);
		TeamManagementScript.setMyTeamAccuracy(70);
		TeamManagementScript.setMyTeamQuickness(6);
		ControllerScript.setGamePlayTimeFactor(2);

		VersusMenuListener menu = OpenVersus(Mode.QUICK_MATCH);

		Assert.Equal(ControllerScript.DifficultyState.EASY, ControllerScript.difficultyState);
		Assert.True(menu.hand.activeSelf);
		// Level 2 gives rank 2 and the second team in the list, Australia.
		Assert.Equal("Rank: 2", menu.OpponentRank.text);
		// This is the same rival as the World Cup case below, whose key also works out to 2.
		Assert.Equal("40% 40% 67%", Rival(menu));
		Assert.Equal(0.4f, menu.opponentDefense.value, 3);
		// The win ratio of 3 in 4 shows 75%; accuracy 70 shows 70% and quickness 6 shows 60%,
		// matching the 0.6 slider.
		Assert.Equal("75% 70% 60%", menu.playerWinRatioLabel.text + " " + menu.playerAccuracyLabel.text + " " + menu.playerQuicknessLabel.text);
		Assert.Equal(0.6f, menu.playerQuickness.value, 3);
		Assert.Equal(GameConstants.mySelectedTeam, menu.team1Name.text);
		Assert.Equal(GameConstants.mySelectedTeam, menu.team1Flag.spriteName);
		Assert.Equal("Australia", menu.team2Name.text);
		Assert.Equal("Australia", menu.team2Flag.spriteName);
		Assert.Equal("2", menu.time.GetComponent<UILabel>().text);
	}

	[Theory]
	[InlineData(Mode.KNOCKOUT, 14, 0, "70% 40% 77%")]     // |10 - 14| = 4
	[InlineData(Mode.TOURNAMENT, 2, 0, "70% 40% 84%")]    // 8 - 2 = 6
	[InlineData(Mode.WORLDCUP, 3, 1, "40% 40% 67%")]      // 6 - (3 + 1) = 2
	[InlineData(Mode.QUARTERFINAL, 1, 0, "70% 50% 80%")]  // 6 - 1 = 5
	[InlineData(Mode.STORY, 1, 0, "50% 42% 71%")]         // 4 - 1 = 3
	public void EachModeKeysTheRival(Mode mode, int number, int knockouts, string rival)
	{
		// Every counter gets the same number, so only the counter that the mode reads decides the
		// rival.
		koGameConstants.suddenDeathMatchNumber = number;
		GameConstants.tournamentMatchNumber = number;
		wcGameConstants.wcMatchNumber = number;
		wcGameConstants.wcknockoutMatch = knockouts;
		StoryModeConstants.levelNumber = number;

		Assert.Equal(rival, Rival(OpenVersus(mode)));
	}

	[Fact]
	public void AnotherModeLeavesTheRivalAsItWas()
	{
		TeamManagementScript.ENEMY_DEFENCE_VALUE = 1.5f;
		VersusMenuListener menu = OpenVersus(Mode.TRAINING);

		// Training mode computes no rival, leaving both the value and the label untouched.
		Assert.Equal(1.5f, TeamManagementScript.ENEMY_DEFENCE_VALUE);
		Assert.Null(menu.opponentDefenseLabel.text);
		Assert.False(menu.teamChangingWidget.activeSelf);
	}

	[Fact]
	public void NoMatchPlayedGivesNoWinRatio()
	{
		VersusMenuListener menu = OpenVersus(Mode.TRAINING);

		// With no match played, the ratio shows 0% and its slider 0.
		Assert.Equal("0%", menu.playerWinRatioLabel.text);
		Assert.Equal(0f, menu.playerWinRatio.value);
	}

	[Theory]
	[InlineData(Mode.QUICK_MATCH, 0, 0, "MapMenu(Clone)")]
	[InlineData(Mode.KNOCKOUT, 0, 0, "SuddenDeathTournament(Clone)")]
	[InlineData(Mode.TOURNAMENT, 0, 0, "TournamentLevelsMenu(Clone)")]
	[InlineData(Mode.STORY, 0, 0, "SubStoryMenu(Clone)")]
	[InlineData(Mode.WORLDCUP, 3, 1, "wcKnockOuts(Clone)")]
	[InlineData(Mode.QUARTERFINAL, 3, 0, "wcGroupStage(Clone)")]
	[InlineData(Mode.WORLDCUP, 2, 1, "wcGroupStage(Clone)")]
	public void BackOpensTheMenuThatLedHere(Mode mode, int groupMatches, int knockouts, string opened)
	{
		// In World Cup mode, 3 group matches plus a knockout lead back to the knockouts, while 2
		// lead back to the group stage; a quarterfinal with 3 returns to the group stage.
		wcGameConstants.wcMatchNumber = groupMatches;
		wcGameConstants.wcknockoutMatch = knockouts;
		StoryModeConstants.levelNumber = 1;

		OpenVersus(mode).gameObject.SendMessage("backButtonClicked");

		// The versus menu is gone, and the clone of the menu it opened is the only live root.
		Assert.Equal(new[] { opened }, LiveRoots());
	}

	[Fact]
	public void LineUpOpensWithAdviceAndHidesTheHandForLaterMenus()
	{
		// Starting from HUD_MENU makes the switch to VERSUS_MENU visible.
		MenuManager.state = MenuManager.MenuState.HUD_MENU;
		GameConstants.managerAdvice = null;

		OpenVersus(Mode.TRAINING).gameObject.SendMessage("TeamUpgradeButton");

		Assert.Equal(new[] { "PlayerLineUpMenu(Clone)" }, LiveRoots());
		Assert.Equal(MenuManager.MenuState.VERSUS_MENU, MenuManager.state);
		Assert.NotEmpty(GameConstants.managerAdvice);
		// The hand flag is static and stays set, so a fresh versus menu opens with the hand
		// hidden.
		Assert.False(OpenVersus(Mode.TRAINING).hand.activeSelf);
	}

	[Fact]
	public void StartingTheMatchTellsTheAdManagerAndLoadsGamePlay()
	{
		GameObject ui = new GameObject("UI");
		ui.tag = "UI";
		ui.AddComponent<AdManager>();
		ControllerScript.winningTeam = null;
		MenuManager.state = MenuManager.MenuState.VERSUS_MENU;
		// Debug.Log writes to the console, so capturing the console shows the ad state the manager
		// logged.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			OpenVersus(Mode.TRAINING).gameObject.SendMessage("startMatchButtonClicked");
		}
		finally
		{
			Console.SetOut(console);
		}

		Assert.Contains("OnPlaying", log.ToString());
		Assert.Equal(GameConstants.mySelectedTeam, ControllerScript.winningTeam);
		Assert.Equal(MenuManager.MenuState.HUD_MENU, MenuManager.state);
		Assert.Equal("GamePlay", Application.loadedLevelName);
	}

	[Fact]
	public void MatchStartsWithoutAnAdManager()
	{
		// Without a UI-tagged object the match still loads.
		OpenVersus(Mode.TRAINING).gameObject.SendMessage("startMatchButtonClicked");

		Assert.Equal("GamePlay", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(3, "RightArrowClick", 4)]
	[InlineData(3, "LeftArrowClick", 2)]
	[InlineData(5, "RightArrowClick", 5)]
	[InlineData(1, "LeftArrowClick", 1)]
	public void ArrowsChangeTheMatchLengthWithinOneToFive(int factor, string arrow, int expected)
	{
		// Right from 5 and left from 1 leave the factor unchanged, keeping it within 1 to 5.
		ControllerScript.setGamePlayTimeFactor(factor);
		VersusMenuListener menu = OpenVersus(Mode.TRAINING);

		menu.gameObject.SendMessage(arrow);

		Assert.Equal(expected, ControllerScript.getGamePlayTimeFactor());
		Assert.Equal(expected.ToString(), menu.time.GetComponent<UILabel>().text);
	}

	[Theory]
	[InlineData("easyButtonClicked", ControllerScript.DifficultyState.EASY)]
	[InlineData("mormalButtonClicked", ControllerScript.DifficultyState.NORMAL)]
	[InlineData("hardButtonClicked", ControllerScript.DifficultyState.HARD)]
	public void DifficultyButtonsSetTheDifficulty(string button, ControllerScript.DifficultyState difficulty)
	{
		VersusMenuListener menu = OpenVersus(Mode.TRAINING);
		// Set to a value outside the enum after opening, because opening sets EASY and would let
		// the easy case pass without the button.
		ControllerScript.difficultyState = (ControllerScript.DifficultyState)(-1);

		menu.gameObject.SendMessage(button);

		Assert.Equal(difficulty, ControllerScript.difficultyState);
	}

	[Fact]
	public void UpAndDownStepTheRivalAndWrapAtBothEnds()
	{
		VersusMenuListener menu = OpenVersus(Mode.TRAINING);

		menu.gameObject.SendMessage("buttonDownClicked");
		Assert.Equal("80% 40% 90%", Rival(menu));          // key 19
		// Eighteen ups take key 19 to key 1, so each up lowers the key by one.
		for (int i = 0; i < 18; i++) menu.gameObject.SendMessage("buttonUpClicked");
		Assert.Equal("70% 45% 62%", Rival(menu));          // key 1
		// Up from key 1 wraps to 47, and down from 47 wraps back to 1.
		menu.gameObject.SendMessage("buttonUpClicked");
		Assert.Equal("40% 35% 51%", Rival(menu));          // key 47
		menu.gameObject.SendMessage("buttonDownClicked");
		Assert.Equal("70% 45% 62%", Rival(menu));          // key 1
	}
}
