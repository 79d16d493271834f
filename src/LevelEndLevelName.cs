/*
 * On each enable, writes the current level's two localized names into the text meshes and places
 * this object according to the level: from poses, or by difficulty for level 55.
 */
using UnityEngine;

public class LevelEndLevelName : MonoBehaviour 
{
	public Vector3 [] poses = new Vector3[55];
	public Vector3 [] poses2 = new Vector3[55];
	public TextMesh text;
	public TextMesh levelText;
    public Transform _leveltext;
    int count;

	void Start()
	{
	}

	void OnEnable()
	{
		string str = string.Empty;
		int current = LevelLoader.current;

		str = LanguageManager.GetLevelName_LevelEnd (current);

		if (current == 55)
		{
			string diff = LevelLoader.diff;

			switch (diff)
			{
			case "e":
				// Any other difficulty string leaves the position as it was.
				transform.localPosition = new Vector3(0f, 2.93f, 0f);
				break;
			case "":
				transform.localPosition = new Vector3(0f, -4.69f, 0f);
				break;
			case "h":
				transform.localPosition = new Vector3(0f, -2.24f, 0f);
				break;
			}
		}
		else
		{
			// Levels count from 1, so level 1 reads poses[0].
			transform.localPosition = poses[current-1];
		}

		text.text = str;

		str = LanguageManager.GetLevelName_LevelText (current);
		levelText.text = str;
	}
}
