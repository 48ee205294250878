/*
 * Shows a win banner and coin prize for knockout, tournament or world cup victories, and adds the
 * prize to the saved coin total when the menu starts. Destroy closes the menu and, after a world
 * cup, loads the menu scene.
 */
using UnityEngine;

public class VictoryMenuListener : MonoBehaviour {
    public UILabel text;
    public UILabel winningPrize;
    void Start()
    {
        
		// Coins are credited in Start, so each instance of this menu adds the prize once; any
		// other mode leaves both labels and the coins unchanged.
		if(GameModeManager.mode == GameModeManager.GameMode.KNOCKOUT)
        {
            text.text = "KNOCKOUT WON";
            winningPrize.text =  koGameConstants.coinsToWinSuddenDeathTournament.ToString();
            GameConstants.updateCoins(GameConstants.getCoins()+koGameConstants.coinsToWinSuddenDeathTournament);
            // endingValue gives the counting label the prize as its target number.
            winningPrize.gameObject.GetComponent<NGUICountingLabelScript>().endingValue = koGameConstants.coinsToWinSuddenDeathTournament;
        }else if(GameModeManager.mode == GameModeManager.GameMode.TOURNAMENT)
        {
            text.text = "TOURNAMENT WON";
            winningPrize.text = GameConstants.coinsEarntournamentWin.ToString();
               GameConstants.updateCoins(GameConstants.getCoins()+GameConstants.coinsEarntournamentWin);
            winningPrize.gameObject.GetComponent<NGUICountingLabelScript>().endingValue = GameConstants.coinsEarntournamentWin;
        }else if(GameModeManager.mode == GameModeManager.GameMode.WORLDCUP || GameModeManager.mode == GameModeManager.GameMode.QUARTERFINAL)
        {
            text.text = "WORLDCUP WON";
            winningPrize.text = wcGameConstants.coinsToWinCup.ToString();
               GameConstants.updateCoins(GameConstants.getCoins()+wcGameConstants.coinsToWinCup);
            winningPrize.gameObject.GetComponent<NGUICountingLabelScript>().endingValue = wcGameConstants.coinsToWinCup;
        }
    }

    void Update()
    {

    }
    
		public void Destroy()
		{
			// Unity's Destroy removes the root at the end of the frame, so the mode check below
			// still runs.
			Destroy(transform.root.gameObject);
			if(GameModeManager.mode == GameModeManager.GameMode.WORLDCUP || GameModeManager.mode == GameModeManager.GameMode.QUARTERFINAL)
			{
				ControllerScript.LoadMenuScene();
			}
		}
}
