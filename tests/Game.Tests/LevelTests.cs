/*
 * Plays levels through host input and the engine's frame loop, checking movement, slow zones and
 * portals, death and respawn, the checkpoint and its video, the level end and rate prompt, each
 * difficulty's last level and translated texts. Tests open a scene directly, or load one from the
 * menu through LevelLoader so the diff pref picks its prefix. Some add objects mid-run with
 * Engine.Build.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Playing a level: moving, dying, the checkpoint, the level end and the last level.
/// </summary>
public class LevelTests
{
	/// <summary>
	/// Looked up by name on each use, so it always gives the player of the scene loaded now.
	/// </summary>
	static Transform Player
	{
		get { return GameObject.Find("Player").transform; }
	}

	/// <summary>
	/// Counts deaths by the CrossAnim clones present in the engine, one per death.
	/// </summary>
	static int Deaths
	{
		get { return System.Array.FindAll(Engine.All, g => g.name == "CrossAnim(Clone)").Length; }
	}

	/// <summary>
	/// Holds right, life after life, until the player has died that many times in all, then lets
	/// go and waits for the respawn.
	/// </summary>
	static void DieUntil(int deaths)
	{
		// A press at three quarters of the width and half the height lands on the right half of
		// the screen, which moves the player right.
		Engine.Press(new Vector2(Screen.width * 0.75f, Screen.height * 0.5f));
		// Capped at 3600 frames, so a level that never kills the player ends in the failing assert
		// below instead of a hang.
		for (int i = 0; i < 3600 && Deaths < deaths; i++)
			Engine.Frame(Host.Step);
		Engine.Release();
		Assert.Equal(deaths, Deaths);
	}

	// A portal as the level scenes give it: a trigger with its eight animations.
	static void Portal(float x, int route)
	{
		GameObject go = new GameObject("Pixelto");
		go.transform.position = new Vector3(x, 0f, 0f);
		go.AddComponent<BoxCollider2D>().isTrigger = true;
		go.AddComponent<AudioSource>();
		Pixelto p = go.AddComponent<Pixelto>();
		p.route = route;
		GameObject[] parts = new GameObject[8];
		for (int i = 0; i < 8; i++)
		{
			parts[i] = new GameObject("Part" + i);
			// With worldPositionStays false the part keeps its zero local position and sits on the
			// portal; with true it would stay at the world origin, at local x = 2 for a portal at
			// x = -2.
			parts[i].transform.SetParent(go.transform, false);
			parts[i].AddComponent<Animation>().clip = new AnimationClip("part" + i, 0.5f);
		}
		p.a_Start = parts[0]; p.a_Aura = parts[1]; p.a_Switch = parts[2]; p.a_Ways = parts[3];
		p.a_Start1 = parts[4]; p.a_Aura1 = parts[5]; p.a_Switch1 = parts[6]; p.a_Ways1 = parts[7];
	}

	[Fact]
	public void HoldingMovesThePlayerASlowZoneSlowsItAndAPortalTurnsIt()
	{
		Fresh.Open("level2", "lng=1");
		SimpleMoverXY_script mover = Player.GetComponent<SimpleMoverXY_script>();
		Host.Hold(true, 0.5f);
		float x = Player.position.x;
		Assert.True(x > -5.5f);
		// Letting go must carry the player back to the left by more than 0.5 within 0.25 s.
		Host.Hold(false, 0.25f);
		Assert.True(Player.position.x < x - 0.5f);

		Engine.Build(() =>
		{
			GameObject slower = new GameObject("Slower");
			slower.transform.position = new Vector3(-4f, 0f, 0f);
			slower.AddComponent<BoxCollider2D>().isTrigger = true;
			// Both lie on the player's path: the slow zone at x = -4 comes before the portal at x
			// = -2, whose route is 0.
			Portal(-2f, 0);
		});
		Host.Hold(true, 0.6f);
		Assert.Equal(0.025f, mover.speedX, 3);
		Host.Hold(true, 2f);
		// Past the portal the speed is all upward, so x stays at the portal's -2 and y climbs
		// above 1.
		Assert.Equal(new Vector2(0f, 0.05f), new Vector2(mover.speedX, mover.speedY));
		Assert.Equal(-2f, Player.position.x, 1);
		Assert.True(Player.position.y > 1f);
	}

	[Fact]
	public void TheObstacleKillsThePlayerWhoComesBackAtTheStartWithTheObstacleReset()
	{
		Fresh.Open("level2", "lng=1");
		DieUntil(1);
		Host.Wait(0.3f);
		Assert.True(GameManager.Instance.deathSound.isPlaying);
		Assert.True(GameObject.Find("DeathFlash").GetComponent<SpriteRenderer>().color.a > 0.5f);
		Assert.Equal(Color.clear, GameObject.Find("PlayerSprite").GetComponent<SVGImporter.SVGRenderer>().color);

		Host.Wait(0.6f);
		// About 0.9 s after the death the player is back at the start.
		Assert.Equal(new Vector3(-7f, 0f, 0f), Player.position);
		Assert.Equal(Color.red, GameObject.Find("PlayerSprite").GetComponent<SVGImporter.SVGRenderer>().color);
		GameObject obstacle = GameObject.FindGameObjectWithTag("Phase1");
		Assert.True(obstacle.transform.position.y > 3.4f);
		// Exactly one Phase1 obstacle, so the reset leaves no second copy.
		Assert.Single(GameObject.FindGameObjectsWithTag("Phase1"));
	}

	[Fact]
	public void TheCheckpointComesAfterTheLevelsDeathsAndItsVideoMovesTheRespawn()
	{
		// An empty diff gives scenes and pref keys no prefix, as with level9 here.
		Fresh.Open("menu", "lng=1", "diff=\"\"");
		LevelLoader.Instance.LoadLevel(9);
		Host.Wait(0.1f);
		Transform checkpoint = GameObject.Find("CheckPoint").transform;
		DieUntil(4);
		Host.Wait(1f);
		// Four deaths leave the checkpoint parked at x = 100; only the fifth brings it into the
		// level.
		Assert.Equal(100f, checkpoint.position.x);
		DieUntil(5);
		Host.Wait(1f);
		Assert.Equal(new Vector3(-3f, 0f, -1f), checkpoint.position);

		Host.Hold(true, 1f);
		Host.Tap("CheckPoint");
		Host.Wait(0.1f);
		Assert.Contains("[Heyzap] show incentivized", Fresh.Printed);
		// After the video, the respawn marker takes the checkpoint's x and y, with z -2 instead of
		// -1.
		Assert.Equal(new Vector3(-3f, 0f, -2f), GameObject.Find("PPosition").transform.position);

		// A later death, wherever it happens, comes back at the checkpoint.
		Player.position = GameObject.FindGameObjectWithTag("Phase1").transform.position;
		Host.Wait(0.1f);
		Assert.Equal(6, Deaths);
		Host.Wait(0.8f);
		// The cast drops z, so only x and y are compared.
		Assert.Equal(new Vector2(-3f, 0f), (Vector2)Player.position);
	}

	[Fact]
	public void FinishingShowsTheLevelEndAndTheNextButtonTappedTwiceOpensTheNextLevel()
	{
		Fresh.Open("menu", "lng=2", "diff=\"e\"");
		LevelLoader.Instance.LoadLevel(2);
		Host.Wait(3f);
		Host.Hold(true, 4f);
		Host.Wait(5.5f);
		Assert.NotNull(GameObject.Find("LevelEnd(Clone)"));
		Assert.Equal(LanguageManager.GetLevelName_LevelEnd(2), Object.FindObjectOfType<LevelEndLevelName>().text.text);
		Assert.Equal(LanguageManager.GetLevelName_LevelText(2), Object.FindObjectOfType<LevelEndLevelName>().levelText.text);
		Assert.StartsWith("ABER DER", Object.FindObjectOfType<LevelEndLevelName>().levelText.text);
		Assert.Equal(1, PlayerPrefs.GetInt("elevel2_won"));
		Assert.Contains("progression event Complete:Easy:2", Fresh.Printed);

		// NextLvl0 is tapped first, then NextLvl 1.1 s later; the next level is expected only
		// after both taps.
		Host.Tap("NextLvl0");
		Host.Wait(1.1f);
		Host.Tap("NextLvl");
		Assert.Equal(100.0, Social.Reported["ACHIEVEMENT_ID_LEVEL_2"]);
		Assert.True(Fresh.WaitFor("elevel3", 2f));

		Host.Command("load menu");
		LevelState[] levels = Object.FindObjectsOfType<LevelState>();
		Assert.True(System.Array.Find(levels, l => l.current == 3).GetComponent<Collider2D>().enabled);
		// Back in the menu, level 3 accepts taps and level 2's second SVGRenderer, at index 1, is
		// shown for the win.
		Assert.True(System.Array.Find(levels, l => l.current == 2).GetComponentsInChildren<SVGImporter.SVGRenderer>()[1].enabled);
	}

	[Fact]
	public void TheRatePromptAsksAgainAfterLaterButNotAfterYes()
	{
		Fresh.Open("level4", "lng=1");
		LevelLoader.current = 4;
		Object.Instantiate(Resources.Load("Prefabs/LevelEnd"));
		Host.Wait(0.1f);
		Host.Tap("Rate_Later");
		Host.Wait(0.5f);
		Assert.Null(GameObject.Find("RateUs"));

		// Each round removes the last LevelEnd first, so only one prompt can be on screen.
		Object.Destroy(GameObject.Find("LevelEnd(Clone)"));
		Object.Instantiate(Resources.Load("Prefabs/LevelEnd"));
		Host.Wait(0.1f);
		Host.Tap("Rate_Yes");
		Assert.Contains("[OpenURL] https://play.google.com/store/apps/details?id=", Fresh.Printed);
		Host.Wait(0.5f);
		Assert.Null(GameObject.Find("RateUs"));

		Object.Destroy(GameObject.Find("LevelEnd(Clone)"));
		Object.Instantiate(Resources.Load("Prefabs/LevelEnd"));
		Host.Wait(0.1f);
		Assert.Null(GameObject.Find("RateUs"));
	}

	[Fact]
	public void EachDifficultysLastLevelEndsWithTheLevelEndAndThenTheMenu()
	{
		foreach (string diff in new[] { "e", "", "h" })
		{
			// Winning level 54 of that difficulty opens level 55; the pref key takes the diff
			// letter as its prefix.
			Fresh.Open("menu", "lng=1", "diff=\"" + diff + "\"", diff + "level54_won=1");
			Host.Tap("Ways");
			Host.Wait(1f);
			Host.Tap("Level55");
			Host.Wait(0.1f);
			Host.Hold(true, 1.5f);
			for (int i = 0; i < 60 && GameObject.Find("LevelEnd(Clone)") == null; i++)
				Host.Wait(1f);
			Host.Wait(1f);
			Host.Tap("NextLvl0");
			Host.Wait(1.1f);
			Host.Tap("NextLvl");
			Assert.True(Fresh.WaitFor("menu", 2f));
			Assert.Equal(1, PlayerPrefs.GetInt(diff + "level55_won"));
		}
	}

	[Fact]
	public void TheLevelsTextsAreInTheChosenLanguage()
	{
		Fresh.Open("menu", "lng=6");
		LevelLoader.Instance.LoadLevel(2);
		Host.Wait(0.1f);
		Assert.Equal("02.Samsara", GameObject.Find("Title").GetComponent<TextMesh>().text);
		Assert.StartsWith("ENCONTRAR", GameObject.Find("Hint").GetComponent<TextMesh>().text);
		Host.Tap("Pause");
		PauseLevelName pause = Object.FindObjectOfType<PauseLevelName>();
		Assert.Equal("PAUSA", pause.pause_txt.text);
		Assert.Equal("02", pause.Lnum.text);
	}
}
