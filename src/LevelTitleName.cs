/*
 * Writes the current level's gameplay name into the first child TextMesh at start.
 */
using UnityEngine;

public class LevelTitleName : MonoBehaviour 
{
	TextMesh text;

	void Start()
	{
		text = GetComponentInChildren<TextMesh>();

		int current = LevelLoader.current;

		text.text = LanguageManager.GetLevelName_Gameplay (current);
	}
}
