/*
 * Fills the pause screen each time it is enabled. It shows the localized level name and pause
 * label from LanguageManager, pads the level number to two digits, and places the two side pieces
 * just outside the measured width of the name's mesh.
 */
using UnityEngine;

public class PauseLevelName : MonoBehaviour {

	public TextMesh text;
	public TextMesh Lnum;
	public TextMesh pause_txt;
	public MeshRenderer mr;
	float y;
	public GameObject levelNum;
	public GameObject tide1, tide2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnEnable() {
		y = transform.localPosition.y;
		string txt = string.Empty;
		int level = LevelLoader.current;
		txt = LanguageManager.GetLevelName_Pause(level);
        pause_txt.text = LanguageManager.GetPause();
		text.text = txt;
		// For example, level 7 shows "07" and level 12 shows "12".
		if(level<10)
			Lnum.text = "0"+level;
		else
			Lnum.text = level.ToString();

		// Uses the renderer's world-space bounds; each piece sits half that width plus 0.5 out on
		// its side, at this object's local y.
		float halfWidth = mr.bounds.size.x / 2;
		float padding = 0.5f;
		tide1.transform.localPosition = new Vector3(-halfWidth-padding,this.y,0);
		tide2.transform.localPosition = new Vector3(halfWidth+padding,this.y,0);
	}
}
