/*
 * Keeps one persistent level loader, plus static progress state that drives scene loading by names
 * such as diff + "level" + n. Awake keeps the first instance and destroys any later duplicate, and
 * Start then keeps the survivor alive across scene loads. Progress, unlock and ad flags are stored
 * in PlayerPrefs under keys built from the same difficulty prefix, which other scripts read back.
 */
using UnityEngine;

public class LevelLoader : MonoBehaviour
{
    private static LevelLoader instance = null;
	public static int levels = 55;
    public static int current = 0;
    public static string diff;

    public static LevelLoader Instance
    {
        get { return instance; }
    }
    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        else
        {
            instance = this;
        }
    }
    // Use this for initialization
    void Start()
    {
        GameObject.DontDestroyOnLoad(gameObject);
    }
    public void LoadNextLevel()
    {
        // Once current reaches levels (55), the last level is marked won and play returns to the
        // menu scene instead of loading a further level.
        if (current == levels)
        {
            PlayerPrefs.SetInt(diff + "level" + current + "_won", 1);
            MenuManager.clickAble = true;

            Player_Script p = GameObject.FindObjectOfType<Player_Script>();
            if(p != null) {
              p.Liquidate();
            }
            Application.LoadLevel("menu");
        }
        else
        {
            PlayerPrefs.SetInt(diff + "level" + current + "_won", 1);
            // Order matters here: the _won key is written for the finished level before current
            // moves on, and then the next level's unlock key is set to 1.
            current++;
            Application.LoadLevelAsync(diff + "level" + current);
            PlayerPrefs.SetInt(diff + "level" + current, 1);
        }
    }
    public void LoadLevel(int lvl)
    {
        current = lvl;
		// Levels above the count load nothing, but current still keeps the requested value.
		if (lvl <= levels)
		{
			if (isAdLevel(lvl))
			{
				// For level 6 on a first visit, isAdLevel finds the flag at 0, writes 2 and
				// returns true, so this check sends the player to adScene; a flag of 1 loads the
				// level directly.
				if(PlayerPrefs.GetInt(diff+"level"+current+"_ad") == 2)
				{
					Application.LoadLevelAsync("adScene");
					return;
				}
			}
			Application.LoadLevelAsync(diff + "level" + current);
			
		}
    }

    public void ReloadLevel()
    {
       Object.FindObjectOfType<CheckPoint>().actCP();
    }

    public void ResetLevel()
    {
        Application.LoadLevelAsync(diff + "level" + current);
    }

    public int GetCurrentLvl()
    {
        return current;
    }

    public bool isAdLevel(int lvl)
    {
        bool isAd = false;
        switch (lvl)
        {
            case 6:
                isAd = true;
                break;
            case 10:
                isAd = true;
                break;
            case 14:
                isAd = true;
                break;
            case 19:
                isAd = true;
                break;
            case 23:
                isAd = true;
                break;
            case 27:
                isAd = true;
                break;
            case 31:
                isAd = true;
                break;
            case 36:
                isAd = true;
                break;
            case 40:
                isAd = true;
                break;
            case 44:
                isAd = true;
                break;
            case 48:
                isAd = true;
                break;
            case 51:
                isAd = true;
                break;
            case 54:
                isAd = true;
                break;
        }
        // For listed levels the _ad flag decides the result: 0 is stored as 2 and counts as an ad
        // level, 1 turns it off, and any other value keeps it on.
        if (isAd)
        {
            int curPrefDiff = PlayerPrefs.GetInt(diff+"level"+lvl+"_ad");

            if(curPrefDiff == 0) {
                PlayerPrefs.SetInt(diff+"level"+lvl+"_ad", 2);
                return true;
            }

            if(curPrefDiff == 1) {
                return false;
            } else {
                return true;
            }

        } else {
            return false;
        }
    }

}
