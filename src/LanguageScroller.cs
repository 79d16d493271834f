/*
 * Drives a menu that cycles through ten display languages and three difficulty labels, writing
 * each to a TextMesh. _Start copies the language index from LanguageManager, maps LevelLoader.diff
 * ("e", "", "h") to a difficulty index and draws both labels. The slide methods wrap the language
 * index, store it in LanguageManager and in PlayerPrefs under "lng", then redraw the difficulty
 * label, whose text comes from LanguageManager in the current language. AskDiff steps the
 * difficulty and returns its code, and BackDiff resyncs it from LevelLoader.diff.
 */
using UnityEngine;

public class LanguageScroller : MonoBehaviour {

	public TextMesh LanguageName;
	private int Language;

	/// <summary>
	/// Upper bound of the 1-based language index; an index with no case in SetName leaves the
	/// language label empty.
	/// </summary>
	private int LanguageCount = 10;

	public TextMesh DiffName;
	private int DiffNow;

	private string diff;

	public void _Finish() {
		LanguageName.text = string.Empty;
		DiffName.text = string.Empty;
	}

	public void _Start() {
		Language = LanguageManager.language;
		diff = LevelLoader.diff;
		// Any other diff value leaves DiffNow at its previous value.
		switch (diff) {
			case "e":
				DiffNow = (int)Diff.Easy;
				break;
			case "":
				DiffNow = (int)Diff.Normal;
				break;
			case "h":
				DiffNow = (int)Diff.Hard;
				break;
		}
		SetName();
		SetDiffName();
	}

	public void SlideLanguageRight() {
	
		Language++;
		
		// Example: at 10, stepping right gives 11, which wraps back to 1.
		if (Language > LanguageCount) {
			Language = 1;
		}

		SetName();

		LanguageManager.language = Language;
		PlayerPrefs.SetInt("lng", Language);
		
		SetDiffName();
	}

	public void SlideLanguageLeft() {

		Language--;

		// Example: at 1, stepping left gives 0, which wraps to 10.
		if (Language < 1) {
			Language = LanguageCount;
		}

		SetName();

		LanguageManager.language = Language;
		PlayerPrefs.SetInt("lng", Language);
		
		SetDiffName();
	}

	void SetName() {
		string InGameName = string.Empty;
		switch (Language) {
			case 1: InGameName = "ENGLISH"; break;
			case 2: InGameName = "DEUTSCH"; break;
			case 3: InGameName = "FRANÇAIS"; break;
			case 4: InGameName = "РУССКИЙ"; break;
			case 5: InGameName = "ITALIANO"; break;
			case 6: InGameName = "ESPAÑOL"; break;
			case 7: InGameName = "PORTUGUÊS"; break;
			case 8: InGameName = "简体中文"; break;
			case 9: InGameName = "繁體中文"; break;
			case 10: InGameName = "한국어"; break;
		}

		LanguageName.text = InGameName;
	}

	void SetDiffName() {
		string InGameName = string.Empty;
		switch (DiffNow) {
			case (int)Diff.Easy: InGameName = LanguageManager.GetEasy().ToUpper(); break;
			case (int)Diff.Normal: InGameName = LanguageManager.GetNormal().ToUpper(); break;
			case (int)Diff.Hard: InGameName = LanguageManager.GetHard().ToUpper(); break;
		}

		DiffName.text = InGameName;
	}

	public string AskDiff(int way) {
		string ret = string.Empty;

		// Going past Hard lands on Easy and going below Easy lands on Hard, so any overshoot goes
		// to the opposite end rather than wrapping by remainder.
		DiffNow += way;

		if (DiffNow < (int)Diff.Easy) {
			DiffNow = (int)Diff.Hard;
		} else if (DiffNow > (int)Diff.Hard) {
			DiffNow = (int)Diff.Easy;
		}

		switch (DiffNow) {
			case (int)Diff.Easy: ret = "e"; break;
			case (int)Diff.Normal: ret = ""; break;
			case (int)Diff.Hard: ret = "h"; break;
		}

		SetDiffName();

		return ret;
	}

	public void BackDiff() {
		diff = LevelLoader.diff;
		switch (diff) {
			case "e":
				DiffNow = (int)Diff.Easy;
				break;
			case "":
				DiffNow = (int)Diff.Normal;
				break;
			case "h":
				DiffNow = (int)Diff.Hard;
				break;
		}
		// The label is redrawn only while it shows text, so after _Finish has cleared it, it stays
		// blank.
		if (DiffName.text != string.Empty)
			SetDiffName();
	}
}
