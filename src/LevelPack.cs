using UnityEngine;
using UnityEngine.UI;

public class LevelPack : MonoBehaviour
{

    public int levels;
	// Use this for initialization
	void Start () {
        // Level 1 is always unlocked, so a fresh install counts at least one.
        PlayerPrefs.SetInt(LevelLoader.diff + "level" + 1, 1);
        PlayerPrefs.SetInt("levels", levels);
        int won=0;
        for (int i = 1; i <= levels; i++)
        {
            // Counts the unlocked levels of the current difficulty.
            if (PlayerPrefs.GetInt(LevelLoader.diff + "level" + i) == 1)
            {
                won++;
            }
        }
        Text text = this.GetComponentInChildren<Text>();
        string str= text.text;
        text.text = str + won + "/" + levels;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
