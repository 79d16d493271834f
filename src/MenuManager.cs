using UnityEngine;

/// <summary>
/// The menu scene's controller: Play, the level grid, the language and difficulty arrows and the
/// graphics switch. A touch acts on release over the same "Button" collider it pressed.
/// </summary>
public class MenuManager : MonoBehaviour
{
	public static bool clickAble = true;	//Input counts only while true; starting a level clears it
	public static int graphics = 1;			//1 full lights, 0 low graphics
	public static bool menu = true;			//False when coming back for the level grid
	public static bool soundMuted;
	public static bool musicMuted;

	public AudioSource buttonSound;
	public LanguageScroller scroller;
	public Column[] columns;
	public GameObject warningPanel;

	public TextMesh playText;
	public TextMesh waysText;
	public TextMesh ourGamesText;
	public TextMesh comingSoonText;
	public TextMesh difficultyText;
	public TextMesh warningText;
	public TextMesh yesText;
	public TextMesh noText;

	private Collider2D catchedObject;
	private bool grid;				//The level grid is shown
	private string askedDiff;		//The difficulty waiting for Yes or No

	void Start()
	{
		// GetInt gives 0 for a missing key, so on a first run the language is index 0 and graphics
		// is 0 (low), although the field starts at 1.
		LanguageManager.language = PlayerPrefs.GetInt("lng");
		graphics = PlayerPrefs.GetInt("graph");
		buttonSound.mute = soundMuted;

		SetLabels();
		scroller._Start();
		warningPanel.SetActive(false);

		// The pause screen's Levels button comes back straight to the grid.
		if (!menu)
		{
			ShowGrid();
			// Reset so the next menu load shows the menu, not the grid.
			menu = true;
		}
	}

	void SetLabels()
	{
		playText.text = LanguageManager.GetPlay();
		waysText.text = LanguageManager.GetWays();
		ourGamesText.text = LanguageManager.GetOurGames();
		comingSoonText.text = LanguageManager.GetComingSoon();
		difficultyText.text = LanguageManager.GetDifficulty();
		warningText.text = LanguageManager.GetWarning();
		yesText.text = LanguageManager.GetYes();
		noText.text = LanguageManager.GetNo();
	}

	void Update()
	{
		if (clickAble)
			CheckButtons();
	}

	void CheckButtons()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// The press remembers only a "Button"-tagged collider on the Default layer (mask 1).
			Collider2D hit = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition), 1);
			// Cleared on every press, so an earlier press cannot complete on this release.
			catchedObject = null;
			if (hit != null && hit.tag == "Button")
			{
				catchedObject = hit;
				buttonSound.Play();
			}
		}

		if (Input.GetMouseButtonUp(0))
		{
			Collider2D hit = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition), 1);
			// The release must land on the same collider as the press; sliding off cancels the
			// tap.
			if (hit != null && hit == catchedObject)
				Pressed(hit);
			catchedObject = null;
		}
	}

	void Pressed(Collider2D button)
	{
		// While the difficulty warning shows, only its answers count.
		if (warningPanel.activeSelf)
		{
			if (button.name == "Yes")
				ChangeDiff();
			else if (button.name == "No")
			{
				warningPanel.SetActive(false);
				scroller.BackDiff();
			}
			return;
		}

		// While the grid shows, only level buttons and Back answer.
		if (grid)
		{
			LevelState level = button.GetComponent<LevelState>();
			if (level != null)
				StartLevel(level.current);
			else if (button.name == "Back")
				HideGrid();
			return;
		}

		switch (button.name)
		{
			case "Play":
				StartLevel(PlayerPrefs.GetInt("llvl"));
				break;
			case "Ways":
				ShowGrid();
				break;
			case "LanguageLeft":
				scroller.SlideLanguageLeft();
				SetLabels();
				break;
			case "LanguageRight":
				scroller.SlideLanguageRight();
				SetLabels();
				break;
			case "DiffLeft":
				askedDiff = scroller.AskDiff(-1);
				warningPanel.SetActive(true);
				break;
			case "DiffRight":
				askedDiff = scroller.AskDiff(1);
				warningPanel.SetActive(true);
				break;
			case "Graphics":
				// Flips between 1 and 0 and is saved at once.
				graphics = 1 - graphics;
				PlayerPrefs.SetInt("graph", graphics);
				break;
		}
	}

	void StartLevel(int lvl)
	{
		clickAble = lvl > LevelLoader.levels;	//Past the last level nothing loads
		LevelLoader.Instance.LoadLevel(lvl);
	}

	void ShowGrid()
	{
		grid = true;
		scroller._Finish();
		foreach (Column c in columns)
			c.appear();
	}

	void HideGrid()
	{
		grid = false;
		foreach (Column c in columns)
			c.disappear();
		scroller._Start();
	}

	/// <summary>
	/// The new difficulty is kept, Play continues at its first level not won, and the menu opens
	/// again to show that difficulty's progress.
	/// </summary>
	void ChangeDiff()
	{
		LevelLoader.diff = askedDiff;
		PlayerPrefs.SetString("diff", askedDiff);
		// Goes one past the last level. With 55 levels it tests 1 to 56, so if 1 to 55 are all
		// won, llvl becomes 56 (unless that key is won too), and StartLevel then leaves input on.
		for (int i = 1; i < LevelLoader.levels + 2; i++)
		{
			if (PlayerPrefs.GetInt(askedDiff + "level" + i + "_won") != 1)
			{
				PlayerPrefs.SetInt("llvl", i);
				break;
			}
		}
		// Reloading runs Start again with the new settings.
		Application.LoadLevel("menu");
	}
}
