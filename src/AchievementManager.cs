/*
 * Keeps one persistent object that signs the player in to Google Play Games, reads which
 * achievements are already completed, and unlocks death-count and level achievements as the game
 * reports them. Start sets up the Play Games platform and waits four seconds before
 * authenticating. On success, SetAchivs loads the completed flags and attaches PlayerDead and
 * EndLevel to the player and game manager events. The flags, the count of open level achievements
 * and the death total are static, so they are shared across scenes. Unlocks go through
 * Services.Set_Achievements, and the death total is saved in PlayerPrefs under the key "dead".
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class AchievementManager : MonoBehaviour {

	/// <summary>
	/// Set by the first Awake to run. Static handlers such as SetAchivs reach the live object
	/// through this field.
	/// </summary>
	private static AchievementManager instance = null;

	public static AchievementManager Instance
    {
        get { return instance; }
    }
	/// <summary>
	/// Becomes true only inside a successful Authenticate callback. GameManager reads it to decide
	/// between opening the leaderboard or achievements UI and calling AuthGoogle.
	/// </summary>
	public static bool logged = false;
	/// <summary>
	/// Running death total, loaded from PlayerPrefs in Start and written back by PlayerDead after
	/// each increment.
	/// </summary>
	private static int deadCount;
	
	void Awake ()
    {

		//if there is already an instance of this we remove it
		if (instance != null && instance != this)
        {
			// A second copy removes itself, so the static field keeps pointing at the instance
			// that was created first.
			Destroy(gameObject);
			return;
		}

		instance = this;
	}
	
	
	
	// Use this for initialization
	void Start () {


		
		// The configuration is built with default options, and the platform is initialized and
		// activated before Social.localUser is used in Auth.
		GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder()
				.Build();
		GooglePlayGames.PlayGamesPlatform.InitializeInstance(config);
        GooglePlayGames.PlayGamesPlatform.Activate();
		StartCoroutine (Auth (4));
		// Keeps the manager alive across scene loads, so the event handlers attached in SetAchivs
		// stay bound to a live object.
		DontDestroyOnLoad (gameObject);

        // The open level-achievement count starts at the array length, 11. SetAchivs lowers it by
        // one for each level achievement the server reports as completed.
        _lvlachs = lvlAch.Length;

        deadCount = PlayerPrefs.GetInt("dead");
	}

    /// <summary>
    /// Repeats the Start setup but authenticates with no delay. GameManager calls this when
    /// Leaderboard or Achievements is tapped before a sign-in has succeeded.
    /// </summary>
    public void AuthGoogle()
    {
		GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder()
				.Build();
		GooglePlayGames.PlayGamesPlatform.InitializeInstance(config);
        GooglePlayGames.PlayGamesPlatform.Activate();

        StartCoroutine(Auth(0f));
    }

	/// <summary>
	/// Builds a metadata update with the total play time and a description stamped with the local
	/// time. It then commits that update together with the raw bytes through the Play Games
	/// saved-game client, and OnSavedGameWritten receives the status.
	/// </summary>
	private void SaveGame(GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata game, byte[] savedData, TimeSpan totalPlaytime)
    {
		GooglePlayGames.BasicApi.SavedGame.ISavedGameClient savedGameClient = GooglePlayGames.PlayGamesPlatform.Instance.SavedGame;

		GooglePlayGames.BasicApi.SavedGame.SavedGameMetadataUpdate.Builder builder = new GooglePlayGames.BasicApi.SavedGame.SavedGameMetadataUpdate.Builder();
		builder = builder.WithUpdatedPlayedTime(totalPlaytime).WithUpdatedDescription("Saved game at " + DateTime.Now);
		


		GooglePlayGames.BasicApi.SavedGame.SavedGameMetadataUpdate updatedMetadata = builder.Build();
        savedGameClient.CommitUpdate(game, updatedMetadata
           , savedData, OnSavedGameWritten);
    }

    public void OnSavedGameWritten(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus status
		, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata game) {
        if (status == GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.Success)
        {

        }
    } 
	
	/// <summary>
	/// Waits t seconds of scaled time, then authenticates. SetAchivs runs and logged is set only on
	/// success, so a failed sign-in leaves logged false and AuthGoogle can try again.
	/// </summary>
	IEnumerator Auth(float t) {
		yield return new WaitForSeconds(t);
		Social.localUser.Authenticate((bool success) => {
			if(success)
            {
                SetAchivs();
                logged = true;
            }

        });

    }

	
	
	
	
	// Update is called once per frame
	void Update () {

	}



	/// <summary>
	/// Death-milestone IDs and their completed flags. The flags start false and are overwritten by
	/// SetAchivs from the server's state.
	/// </summary>
	private static string d20 = "ACHIEVEMENT_ID_DEATHS_20";
	private static string d40 = "ACHIEVEMENT_ID_DEATHS_40";
	private static string d70 = "ACHIEVEMENT_ID_DEATHS_70";
	private static bool d20_ach = false;
	private static bool d40_ach = false;
	private static bool d70_ach = false;

    /// <summary>
    /// Level achievement IDs in the order EndLevel indexes them: index 0 is level 1 and index 10 is
    /// level 44.
    /// </summary>
    private static string[] lvlAch = new string[] { "ACHIEVEMENT_ID_LEVEL_1", "ACHIEVEMENT_ID_LEVEL_2","ACHIEVEMENT_ID_LEVEL_6", "ACHIEVEMENT_ID_LEVEL_8", "ACHIEVEMENT_ID_LEVEL_10",
                                                    "ACHIEVEMENT_ID_LEVEL_20", "ACHIEVEMENT_ID_LEVEL_30", "ACHIEVEMENT_ID_LEVEL_33", "ACHIEVEMENT_ID_LEVEL_35", "ACHIEVEMENT_ID_LEVEL_38",
                                                    "ACHIEVEMENT_ID_LEVEL_44" };
    /// <summary>
    /// Count of level achievements not yet completed. When it is zero, SetAchivs does not attach
    /// EndLevel.
    /// </summary>
    private static int _lvlachs;

    private static string lv15 = "ACHIEVEMENT_ID_LV15";
    private static bool lv15_ach = false;

	private static Dictionary<string, int> ss;
	private static Dictionary<string, int> st;


    // Set locally existing Achievements data
	public static void SetAchivs()
    {
		// Death and level-15 IDs copy their completed state into flags. Each completed level ID
		// lowers _lvlachs by one, so three completed level achievements leave 11 − 3 = 8.
		Social.LoadAchievements (achievements => {
			foreach (UnityEngine.SocialPlatforms.IAchievement achievement in achievements) {
				switch(achievement.id){
				case "ACHIEVEMENT_ID_DEATHS_20" :
					d20_ach = achievement.completed;
					break;
				case "ACHIEVEMENT_ID_DEATHS_40" :
					d40_ach = achievement.completed;
					break;
				case "ACHIEVEMENT_ID_DEATHS_70" :
					d70_ach = achievement.completed;
					break;
                case "ACHIEVEMENT_ID_LEVEL_1":
                    if(achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_2":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_6":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_8":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_10":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_20":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_30":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_33":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_35":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_38":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LEVEL_44":
                    if (achievement.completed) _lvlachs--;
                    break;
                case "ACHIEVEMENT_ID_LV15":
                    lv15_ach = achievement.completed;
                    break;
                }
			}


		});

		// PlayerDead is attached to the player death event only while the 70-death flag is false.
		if(!d70_ach) Player_Script.DeathEvt += instance.PlayerDead;

        // EndLevel is attached to the next-level event only while some level achievement is still
        // counted as open.
        if (_lvlachs != 0) GameManager.NextLevelEvt += instance.EndLevel;
        
	}
	
	private static Action<UnityEngine.SocialPlatforms.IAchievement[]> update_achievement_ui;

	// Deaths Action when a player reaches more that 20,40,70 deaths
	public void PlayerDead()
    {
        // The death is counted and saved first, then reported as a score, and only after that are
        // the milestones checked.
        deadCount++;
        PlayerPrefs.SetInt("dead", deadCount);

        Services.Set_High_Score(deadCount);
		
		// 20 , 40 , 70
        if (!d70_ach)
        {
            // Only exact totals unlock anything. At 70 the top award is sent whatever the lower
            // flags hold, while 40 and 20 are sent only if their own flag is false. For example, a
            // total of 40 with d40_ach false sends d40 and sets the flag, so no second send
            // happens this session.
            if (deadCount == 70)
            {

                Services.Set_Achievements(d70);
                d70_ach = true;
            }
            else if (!d40_ach && deadCount == 40)
            {

                Services.Set_Achievements(d40);
                d40_ach = true;
            }
            else if (!d20_ach && deadCount == 20)
            {

                Services.Set_Achievements(d20);
                d20_ach = true;
            }
        }
	}

    /// <summary>
    /// Sends the level-15 achievement unless SetAchivs or an earlier call has already set its flag.
    /// </summary>
    public static void setLv15Achievement()
    {
        if(!lv15_ach)
        {
            Services.Set_Achievements(lv15);
            lv15_ach = true;
        }
    }

    /// <summary>
    /// Maps a finished level number to its lvlAch index. Level numbers that are not listed, such as
    /// 3, match no case and unlock nothing.
    /// </summary>
    private void EndLevel(int lvl)
    {
        switch(lvl)
        {
            case 1:
                Services.Set_Achievements(lvlAch[0]);
                break;
            case 2:
                Services.Set_Achievements(lvlAch[1]);
                break;
            case 6:
                Services.Set_Achievements(lvlAch[2]);
                break;
            case 8:
                Services.Set_Achievements(lvlAch[3]);
                break;
            case 10:
                Services.Set_Achievements(lvlAch[4]);
                break;
            case 20:
                Services.Set_Achievements(lvlAch[5]);
                break;
            case 30:
                Services.Set_Achievements(lvlAch[6]);
                break;
            case 33:
                Services.Set_Achievements(lvlAch[7]);
                break;
            case 35:
                Services.Set_Achievements(lvlAch[8]);
                break;
            case 38:
                Services.Set_Achievements(lvlAch[9]);
                break;
            case 44:
                Services.Set_Achievements(lvlAch[10]);
                break;
        }
    }
}
