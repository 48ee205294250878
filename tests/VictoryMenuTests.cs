/*
 * Opens a victory menu with Start alone, as the example's win line does. The tests check the title
 * and the prize paid in each mode, and which scene closing the menu leads to.
 */
using UnityEngine;
using Xunit;
using Mode = GameModeManager.GameMode;

public class VictoryMenuTests : MenuTest
{
	static VictoryMenuListener OpenVictory(Mode mode)
	{
		GameModeManager.mode = mode;
		return Program.Open<VictoryMenuListener>("Start");
	}

	[Theory]
	[InlineData(Mode.KNOCKOUT, "KNOCKOUT WON", koGameConstants.coinsToWinSuddenDeathTournament)]
	[InlineData(Mode.TOURNAMENT, "TOURNAMENT WON", GameConstants.coinsEarntournamentWin)]
	[InlineData(Mode.WORLDCUP, "WORLDCUP WON", wcGameConstants.coinsToWinCup)]
	public void OpeningPaysThePrizeOfTheMode(Mode mode, string title, int prize)
	{
		// Coins start at 10, so the final check shows the prize is added to the saved total rather
		// than replacing it.
		GameConstants.updateCoins(10);

		VictoryMenuListener menu = OpenVictory(mode);

		Assert.Equal(title, menu.text.text);
		Assert.Equal(prize.ToString(), menu.winningPrize.text);
		Assert.Equal(prize, menu.winningPrize.GetComponent<NGUICountingLabelScript>().endingValue);
		Assert.Equal(10 + prize, GameConstants.getCoins());
	}

	[Fact]
	public void OtherModesPayNothing()
	{
		VictoryMenuListener menu = OpenVictory(Mode.STORY);

		Assert.Null(menu.text.text);
		Assert.Equal(0, GameConstants.getCoins());
	}

	[Theory]
	[InlineData(Mode.WORLDCUP, "Menu")]
	[InlineData(Mode.QUARTERFINAL, "Menu")]
	[InlineData(Mode.KNOCKOUT, "")]
	public void ClosingReturnsToTheMenuSceneOnlyFromTheWorldCup(Mode mode, string scene)
	{
		// Closing removes the menu; in knockout mode the scene name stays the empty one that
		// MenuTest set.
		OpenVictory(mode).gameObject.SendMessage("Destroy");

		Assert.Empty(LiveRoots());
		Assert.Equal(scene, Application.loadedLevelName);
	}
}
