/*
 * At start, writes the tutorial name for the current level into the child TextMesh.
 */
using UnityEngine;


public class TutorialName : MonoBehaviour {

	private TextMesh text;

	// Use this for initialization
	void Start () {
		text = GetComponentInChildren<TextMesh> ();
		int current = LevelLoader.current;
		text.text = LanguageManager.GetLevelName_Tutorial(current);
	}
}
