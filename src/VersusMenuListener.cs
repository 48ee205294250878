/*
 * Builds the pre-match versus screen. On Awake it fills the player's win ratio, accuracy and
 * quickness bars, picks an opponent index from the active game mode, and writes both team names,
 * flags and the time factor. setupOpponentTeams turns that index into static enemy stats on
 * TeamManagementScript, then calls setTeamValues to redraw the opponent bars, and those statics
 * stay set for the match that follows. Button handlers change the time factor, difficulty or
 * opponent, and either start gameplay or replace this menu by instantiating another prefab and
 * destroying this root object.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class VersusMenuListener : MonoBehaviour
{
    /// <summary>
    /// OpponentRank shows "Rank: n" only in quick match; every other mode gets an empty string.
    /// </summary>
    public UILabel OpponentRank;        public UILabel team1Name;  
    public UILabel team2Name;
    public UISprite team1Flag;
    public UISprite team2Flag;
    public GameObject teamChangingWidget;
    public GameObject Rank;
    public GameObject hand ;
	public UISlider opponentDefense;
	public UISlider opponentAccuracy;
	public UISlider opponentQuickness;
    public UILabel opponentDefenseLabel;
    public UILabel opponentAccuracyLabel;
    public UILabel opponentQuicknessLabel;
    public UISlider playerAccuracy;
    public UISlider playerQuickness;
	public UISlider playerWinRatio;
    public UILabel playerAccuracyLabel;
    public UILabel playerQuicknessLabel;
    public UILabel playerWinRatioLabel;
    public GameObject time;
    /// <summary>
    /// Static, so it survives this menu being destroyed and recreated; TeamUpgradeButton sets it
    /// true, and every later Awake then hides the hand pointer.
    /// </summary>
    public static bool hasClickedHand = false;
    /// <summary>
    /// Opponent index stepped by buttonUpClicked and buttonDownClicked, which wrap it between 1 and
    /// the team array length minus one; it starts at 18 and Awake never reads it.
    /// </summary>
    private int TeamNum =18;  
    /// <summary>
    /// Fetched once when the component instance is created; setTeam reads teamsArray by the map
    /// level number.
    /// </summary>
    private string[] teamsArray = ControllerScript.getArrayOfTeams();
    private string[] clubsArray = ControllerScript.getArrayOfClubTeams();

    // Initialization
    void Awake()
    {
        // Set to the default difficulty
        ControllerScript.difficultyState = ControllerScript.DifficultyState.EASY;

        // The hand stays visible until the player has opened the line-up menu from here once.
        if(hasClickedHand){
            hand.SetActive(false);
        }else{
            hand.SetActive(true);
        }

        // In quick match the rank is 21 minus the map level, so level 5 gives "Rank: 16";
        // setupOpponentTeams later calls setTeamValues, which replaces this text with the map
        // level itself.
        if(GameModeManager.mode == GameModeManager.GameMode.QUICK_MATCH)
        {
            OpponentRank.text = "Rank: " + (21-GameConstants.MapLevelNumber);
        }else{
          
          OpponentRank.text = string.Empty;  
        }
        // Player bars are filled before the mode branch, so they do not depend on which opponent
        // is chosen.
        setMyTeamValues();
       
        // Each mode maps its progress counter to a case of setupOpponentTeams; Mathf.Abs keeps the
        // index non-negative once the counter passes the base value, e.g. knockout match 12 gives
        // |10-12| = 2. Quick match passes the map level directly, so level 5 selects case 5.
        if (GameModeManager.mode == GameModeManager.GameMode.QUICK_MATCH)
        {
            // setTeam stores the opponent in ControllerScript.team2, which the name and flag
            // assignments after the branch read.
            setTeam();
            setupOpponentTeams(GameConstants.MapLevelNumber);
            teamChangingWidget.SetActive(false);
            Rank.SetActive(false);
        }
        else if(GameModeManager.mode == GameModeManager.GameMode.KNOCKOUT)
        {
            // Knockout match 3 gives case 7, and match 10 gives case 0.
            setupOpponentTeams(Mathf.Abs(10-koGameConstants.suddenDeathMatchNumber)); 
			teamChangingWidget.SetActive(false);
		
        }else if(GameModeManager.mode == GameModeManager.GameMode.TOURNAMENT)
        {
            // Tournament match 2 gives case 6.
            setupOpponentTeams(Mathf.Abs(8-GameConstants.tournamentMatchNumber)); 
			teamChangingWidget.SetActive(false);
        }
		else if(GameModeManager.mode == GameModeManager.GameMode.WORLDCUP || GameModeManager.mode == GameModeManager.GameMode.QUARTERFINAL)
        {
			teamChangingWidget.SetActive(false);
            // Both world cup modes add the group match and knockout counters, e.g. 3 and 1 give
            // |6-4| = 2.
            setupOpponentTeams(Mathf.Abs(6-(wcGameConstants.wcMatchNumber + wcGameConstants.wcknockoutMatch)));						
        }else if(GameModeManager.mode == GameModeManager.GameMode.STORY)
        {
			teamChangingWidget.SetActive(false);
            // Story level 1 gives case 3.
            setupOpponentTeams(Mathf.Abs(4-StoryModeConstants.levelNumber));			
        }else
        {
        	// Any other mode keeps the enemy statics from whatever set them last and does not
        	// redraw the opponent bars.
        	teamChangingWidget.SetActive(false);      
        }

        team1Name.text = GameConstants.mySelectedTeam;
        team2Name.text = ControllerScript.team2;
        // The flag sprite name is the team name itself, so a sprite must exist under each team's
        // name for its flag to show.
        team1Flag.spriteName = GameConstants.mySelectedTeam;
        team2Flag.spriteName = ControllerScript.team2;
        // The arrow handlers read their label by the "TimeLabel" tag rather than through this
        // field.
        time.GetComponent<UILabel>().text = ControllerScript.getGamePlayTimeFactor().ToString();
	}
	


	void Start()
	{
	}
	/// <summary>
	/// Opens the menu that leads into the current mode, then destroys this whole menu hierarchy; a
	/// mode with no branch still destroys the menu without opening another.
	/// </summary>
	public void backButtonClicked()
	{
		if(GameModeManager.mode == GameModeManager.GameMode.QUICK_MATCH)
		{
			Instantiate(Resources.Load("Menus/MapMenu"));
		}else if(GameModeManager.mode == GameModeManager.GameMode.KNOCKOUT)
		{
			Instantiate(Resources.Load("Menus/SuddenDeathTournament"));		
		}else if(GameModeManager.mode == GameModeManager.GameMode.TOURNAMENT)
		{
			Instantiate(Resources.Load("Menus/TournamentLevelsMenu"));
		}else if(GameModeManager.mode == GameModeManager.GameMode.STORY)
		{
			Instantiate(Resources.Load("Menus/SubStoryMenu"));
		}else if(GameModeManager.mode == GameModeManager.GameMode.WORLDCUP || GameModeManager.mode == GameModeManager.GameMode.QUARTERFINAL)
        {
			// After the third group match with at least one knockout match played, back leads to
			// the knockout menu; otherwise it leads to the group stage.
			if(wcGameConstants.wcMatchNumber == 3 && wcGameConstants.wcknockoutMatch > 0){
				Instantiate(Resources.Load("Menus/wcKnockOuts"));
			}else{
				Instantiate(Resources.Load("Menus/wcGroupStage"));
			}
        }			
		// Destroy myself
		Destroy(transform.root.gameObject);
	}
	
	// Teams update button clicked

	public void TeamUpgradeButton()
	{
        // Sets the menu state to VERSUS_MENU and a manager advice message before instantiating the
        // line-up menu; the flag set after it hides the hand pointer the next time this menu's
        // Awake runs.
        MenuManager.state = MenuManager.MenuState.VERSUS_MENU;
        GameConstants.managerAdvice = "Make a line-up of best five by substituting fresh players";
        Instantiate(Resources.Load("Menus/PlayerLineUpMenu"));
        hasClickedHand = true;
        Destroy(transform.root.gameObject);


	}

	

	public void startMatchButtonClicked()
	{	
        GameObject admanager = GameObject.FindGameObjectWithTag("UI");
        // When no UI-tagged object exists, the ad step is skipped and the match still loads.
        if (admanager != null)
        {
            AdConstants.currentState = AdConstants.States.OnPlaying;
            GameObject.FindGameObjectWithTag("UI").GetComponent<AdManager>().ChangeState();
        }
        // Save that my team has won
        ControllerScript.winningTeam = GameConstants.mySelectedTeam;

		// Set state to MenuManager
		MenuManager.state = MenuManager.MenuState.HUD_MENU;
		
		// Load game play
		ControllerScript.LoadGamePlayScene();
	}
	
	/// <summary>
	/// Reads the current factor back from the label text, so the label is the only record of it
	/// here; int.Parse throws a FormatException if the text is not a whole number. The lower bound
	/// is 1, so from 1 nothing changes.
	/// </summary>
	public void LeftArrowClick()
	{
		UILabel timeLabel = GameObject.FindGameObjectWithTag("TimeLabel").GetComponent<UILabel>();
		int timeFactor = int.Parse(timeLabel.text);
		if(timeFactor > 1)
		{
			timeFactor--;
			ControllerScript.setGamePlayTimeFactor(timeFactor);
			timeLabel.text = "" + timeFactor;
		}
	}
	
	/// <summary>
	/// Mirror of LeftArrowClick with an upper bound of 5, e.g. 4 becomes 5 and 5 stays 5; the
	/// stored factor and the label are updated together so they match.
	/// </summary>
	public void RightArrowClick()
	{
		UILabel timeLabel = GameObject.FindGameObjectWithTag("TimeLabel").GetComponent<UILabel>();
		int timeFactor = int.Parse(timeLabel.text);
		if(timeFactor < 5)
		{
			timeFactor++;
			ControllerScript.setGamePlayTimeFactor(timeFactor);
			timeLabel.text = "" + timeFactor;
		}
	}
	
	/// <summary>
	/// Each difficulty button overwrites the shared difficulty state; because Awake resets it to
	/// EASY, a choice lasts only until this menu is created again.
	/// </summary>
	public void easyButtonClicked()
	{
		ControllerScript.difficultyState = ControllerScript.DifficultyState.EASY;
	}
	
	public void mormalButtonClicked()
	{
		ControllerScript.difficultyState = ControllerScript.DifficultyState.NORMAL;
	}
	
	public void hardButtonClicked()
	{
		ControllerScript.difficultyState = ControllerScript.DifficultyState.HARD;
	}

	

    /// <summary>
    /// Copies one row of opponent stats into TeamManagementScript statics, chosen by the index.
    /// Cases 0 to 30 set player count, rounds, dunks and the three enemy stats, while cases 31 to
    /// 47 set only the three enemy stats. An index with no case changes nothing, and setTeamValues
    /// still redraws the bars from whatever values remain.
    /// </summary>
    void setupOpponentTeams(int OpponentTeamNumber)
    {
        switch (OpponentTeamNumber)
        {
            // Cases run from the highest index down; e.g. case 30 gives defence 2, accuracy 9 and
            // quickness 7.
            case 30:
		    	TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 6;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 2;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 9.0F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 7.0F;
		        break;
            case 29:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 6;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 2;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 9.0F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.7F;
				break;
            case 28:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 6;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 9.0F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.5F;
				break;
            case 27:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 5;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 8F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.2F;
				break;
            case 26:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 5;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 4;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 7F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6F;
				break;
            case 25:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 5;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 4;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 8F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.7F;
				break;
            case 24:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 5;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 7F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.4F;
				break;
            case 23:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 1;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 2;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.2F;
				break;
            case 22:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 1;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5F;
				break;
            case 21:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 2;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5F;
				break;
            case 20:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.5F;
				break;
            case 19:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 2;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 7F;
				break;
            case 18:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 2;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.7F;
				break;
            case 17:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.5F;
				break;
            case 16:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 6F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.2F;
				break;
            case 15:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 4;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6F;
				break;
            case 14:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 3;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 4;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.7F;
				break;
            case 13:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 2;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 6F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.4F;
				break;
            case 12:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5.3F;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.2F;
				break;
            case 11:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 2;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 2;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.2F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.7F;
				break;
            case 10:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 3;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 1;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.5F;
				break;
            case 9:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 3;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.5F;
				break;
            case 8:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 3;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 3;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 2;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 7F;
				break;
            case 7:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 3;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 2;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.7F;
				break;
            case 6:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.5F;
				break;
            case 5:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 3;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6.2F;
				break;
            case 4:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 4;
				TeamManagementScript.MAP_DUNKS = 3;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6F;
				break;
            case 3:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.2F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.5F;
				break;
            case 2:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 4;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.2F;
				break;
            case 1:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 5;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.8F;
				break;
            case 0:
			    TeamManagementScript.NUMBER_OF_PLAYERS = 4;
				TeamManagementScript.NUMBER_OF_ROUNDS = 2;
				TeamManagementScript.MAP_DUNKS = 3;
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5F;
				break;
			// From here on, cases set only defence, accuracy and quickness, so player count,
			// rounds and dunks keep whatever values they held before this call.
			case 31:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6F;
				break;
			case 32:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.5F;
				break;
			case 33:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.4F;
				break;
			case 34:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5.3F;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.2F;
				break;
			case 35:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5.4F;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.2F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.2F;
				break;
			case 36:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5.5F;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.1F;
				break;
			case 37:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4F;
				break;
			case 38:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5.2F;
				break;
			case 39:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 3;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.8F;
				break;
			case 40:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 5F;
				break;
			case 41:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 6F;
				break;
			case 42:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.5F;
				break;
			case 43:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.4F;
				break;
			case 44:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5.3F;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.2F;
				break;
			case 45:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5.4F;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 4.2F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.2F;
				break;
			case 46:
				TeamManagementScript.ENEMY_DEFENCE_VALUE = 5.5F;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4.1F;
				break;
			case 47:
				TeamManagementScript.ENEMY_DEFENCE_VALUE =6;
				TeamManagementScript.ENEMY_ACCURACY_VALUE = 3.5F;
				TeamManagementScript.ENEMY_QUICKNESS_VALUE = 4F;
				break;
        }

        // Redraws the opponent bars and labels from the statics just set, so the display matches
        // the chosen row after every call.
        this.setTeamValues();
    }

    /// <summary>
    /// Steps the opponent index down, wrapping from 1 to the last array index, e.g. with 20 teams 1
    /// becomes 19; neither button ever reaches index 0.
    /// </summary>
    public void buttonUpClicked()
    {
        if (TeamNum > 1)
        {
            TeamNum--;
            setTeam();
            setupOpponentTeams(TeamNum);
        }else
        {
            TeamNum = ControllerScript.getArrayOfTeams().Length-1;
            setTeam();
            setupOpponentTeams(TeamNum);
        }			 
    }
    /// <summary>
    /// Steps the index up to the last array index, then wraps back to 1.
    /// </summary>
    public void buttonDownClicked()
    {
        if (TeamNum <ControllerScript.getArrayOfTeams().Length-1)
        {
            TeamNum++;
            setTeam();
            setupOpponentTeams(TeamNum);
        }else
        {
            TeamNum = 1;
            setTeam();
            setupOpponentTeams(TeamNum);
        }			 
    }   
	/// <summary>
	/// Takes the opponent name from teamsArray at map level minus one, so level 1 maps to element
	/// 0; a level of 0, or one past the array length, throws IndexOutOfRangeException.
	/// </summary>
	void setTeam()
	{
       Debug.Log("Level:" +GameConstants.MapLevelNumber); 
	   ControllerScript.team2 = teamsArray[(GameConstants.MapLevelNumber-1)];              
       Debug.Log((GameConstants.MapLevelNumber-1)+": Name: "+ControllerScript.team2);
       team2Name.text = ControllerScript.team2;
       team2Flag.spriteName = ControllerScript.team2;
	}  
    void setTeamValues()
    {
		// In quick match this label gets the plain map level, replacing the text Awake wrote.
		if(GameModeManager.mode == GameModeManager.GameMode.QUICK_MATCH)
        {
            OpponentRank.text = "Rank: " +GameConstants.MapLevelNumber;
        }else{
        	OpponentRank.text = string.Empty;
        }
        // set Progress bar values for enemy
        opponentDefense.value = (100 - (TeamManagementScript.ENEMY_DEFENCE_VALUE*10))/100;
        // The defence bar is inverted: value 2 gives (100-20)/100 = 0.8 and "80%", so a higher
        // defence value shows a shorter bar; "f0" rounds the label to a whole number.
        opponentDefenseLabel.text = (100 - (TeamManagementScript.ENEMY_DEFENCE_VALUE*10)).ToString("f0")+"%";
        // Accuracy is read on a 0 to 10 scale, so 9 gives a bar of 0.9 and "90%".
        opponentAccuracy.value = (TeamManagementScript.ENEMY_ACCURACY_VALUE )/10;
        opponentAccuracyLabel.text = (TeamManagementScript.ENEMY_ACCURACY_VALUE*10).ToString("f0")+"%";
        // Quickness is scaled by 12.85, so 7 gives 89.95, a bar of about 0.9 and the label "90%"
        // after rounding.
        opponentQuickness.value = (TeamManagementScript.ENEMY_QUICKNESS_VALUE*12.85F)/100;
        opponentQuicknessLabel.text = (TeamManagementScript.ENEMY_QUICKNESS_VALUE*12.85F).ToString("f0")+"%";
    }
   void setMyTeamValues()
    {	
        float wonMatches = ControllerScript.totalNumberOfMatchesWon();
        float totalMatches = ControllerScript.totalNumberOfMatchesPlayed();
        float winRatio;
        // Zero matches played yields a ratio of 0 instead of a division by zero; both counts are
        // floats, so 3 won of 4 gives 0.75, shown as "75%".
        if(totalMatches!= 0)
        {
            winRatio = (wonMatches/totalMatches);
        }else
        {
            winRatio = 0;
        }
        
        playerWinRatioLabel.text = (winRatio*100).ToString("f0")+"%";
        playerWinRatio.value = winRatio;
        GameConstants.getPerformance();
        // The accuracy bar divides getMyTeamAccuracy by 100, while its label prints
        // PLAYER_ACCURACY_VALUE, so the bar and label come from different members; an accuracy of
        // 70 gives a bar of 0.7.
        playerAccuracy.value = TeamManagementScript.getMyTeamAccuracy()/100;
        playerAccuracyLabel.text = TeamManagementScript.PLAYER_ACCURACY_VALUE.ToString("f0")+"%";
        // Quickness uses a 0 to 10 scale, so 6 gives a bar of 0.6 and "60%".
        playerQuickness.value = TeamManagementScript.getMyTeamQuickness()/10;
        playerQuicknessLabel.text = (TeamManagementScript.getMyTeamQuickness()*10).ToString("f0")+"%";       
    }

}
