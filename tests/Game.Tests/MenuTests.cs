/*
 * Drives the menu scenes end to end through Fresh and Host: each test starts or opens a scene with
 * key=value strings such as "lng=3", taps named objects, waits in seconds, then checks scene
 * names, on-screen text and PlayerPrefs. Level progress is read from keys built from the
 * difficulty prefix ("e", "h" or empty), "level" and a number, as in "hlevel1_won". The same
 * prefix names the level scenes, such as "hlevel2". The last test builds a Column hierarchy by
 * hand instead of loading a scene.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The first run, the menu, the level grid and the coming-soon screen.
/// </summary>
public class MenuTests
{
	/// <summary>
	/// Looked up again on every read rather than cached, so it finds the MenuManager of whichever
	/// scene is loaded at that moment; FindObjectOfType returns null before the menu is up.
	/// </summary>
	static MenuManager Menu
	{
		get { return Object.FindObjectOfType<MenuManager>(); }
	}

	[Fact]
	public void FirstRunPicksALanguageThenADifficulty()
	{
		Fresh.Start();
		Assert.True(Fresh.WaitFor("languages", 12f));
		Host.Tap("L2");
		// The wait lets the language choice take effect before the Hard button is read; "Schwer"
		// on it shows that tapping L2 switched the texts to German.
		Host.Wait(2.2f);
		Assert.Equal("Schwer", GameObject.Find("Hard").GetComponentInChildren<TextMesh>().text);
		Host.Tap("Hard");
		Assert.True(Fresh.WaitFor("menu", 1.5f));
		Host.Wait(0.1f);
		Assert.Equal("SPIELEN", Menu.playText.text);
		// Both choices are saved at once: L2 becomes lng 2, and Hard is stored as the single
		// letter "h", the prefix that later names scenes such as "hlevel2".
		Assert.Equal(2, PlayerPrefs.GetInt("lng"));
		Assert.Equal("h", PlayerPrefs.GetString("diff"));
	}

	[Fact]
	public void ALaterLaunchOpensTheMenuInTheSavedLanguageAndGraphics()
	{
		// In these tests quoted values such as diff are read back with GetString and bare ones
		// such as lng with GetInt.
		Fresh.Start("lng=3", "graph=0", "diff=\"e\"");
		Assert.True(Fresh.WaitFor("menu", 12f));
		Host.Wait(0.1f);
		Assert.Equal("JOUER", Menu.playText.text);
		Assert.Equal("FACILE", Menu.scroller.DiffName.text);
		Assert.Equal(0, MenuManager.graphics);

		// One tap turns graphics from 0 to 1 and writes it to PlayerPrefs with no wait in between.
		Host.Tap("Graphics");
		Assert.Equal(1, PlayerPrefs.GetInt("graph"));
	}

	[Fact]
	public void ArrowsChangeTheLanguageAndTheDifficultyAfterTheWarning()
	{
		// The two elevel keys are what the counter reports as 2 of 55 once the difficulty becomes
		// "e".
		Fresh.Open("menu", "lng=2", "diff=\"\"", "elevel1=1", "elevel2=1");
		Host.Tap("LanguageRight");
		Assert.Equal("JOUER", Menu.playText.text);
		Assert.Equal("FRANÇAIS", Menu.scroller.LanguageName.text);
		Assert.Equal(3, PlayerPrefs.GetInt("lng"));

		// Changing difficulty only raises the warning panel; while it shows, Play leaves the menu
		// scene loaded, and No closes it with the ordinary difficulty kept.
		Host.Tap("DiffRight");
		Assert.True(Menu.warningPanel.activeSelf);
		Host.Tap("Play");
		Assert.Equal("menu", Application.loadedLevelName);
		Host.Tap("No");
		Assert.False(Menu.warningPanel.activeSelf);
		Assert.Equal("ORDINAIRE", Menu.scroller.DiffName.text);

		// DiffLeft from the empty difficulty, confirmed with Yes, commits "e" both to the static
		// LevelLoader.diff and to PlayerPrefs.
		Host.Tap("DiffLeft");
		Host.Tap("Yes");
		Host.Wait(0.1f);
		Assert.Equal("e", LevelLoader.diff);
		Assert.Equal("e", PlayerPrefs.GetString("diff"));
		Assert.Equal("LEVELS 2/55", GameObject.Find("Counter").GetComponent<UnityEngine.UI.Text>().text);
	}

	[Fact]
	public void TheGridShowsLockedOpenAndWonLevelsAndStartsAnOpenOne()
	{
		// Only hlevel1_won is set, so level 1 is won, level 2 is open but not won, and level 3 is
		// locked.
		Fresh.Open("menu", "lng=1", "diff=\"h\"", "hlevel1_won=1");
		LevelState[] levels = Object.FindObjectsOfType<LevelState>();
		LevelState one = System.Array.Find(levels, l => l.current == 1), two = System.Array.Find(levels, l => l.current == 2), three = System.Array.Find(levels, l => l.current == 3);
		// Index 1 is the second SVG renderer under the button; in the hand-built button below that
		// is the "Won" child after "Circle".
		Assert.True(one.GetComponentsInChildren<SVGImporter.SVGRenderer>()[1].enabled);
		Assert.False(two.GetComponentsInChildren<SVGImporter.SVGRenderer>()[1].enabled);
		Assert.True(two.GetComponent<Collider2D>().enabled);
		// A locked level is kept from taps by its disabled collider, not only by its look.
		Assert.False(three.GetComponent<Collider2D>().enabled);

		// Tapping Level2 before Ways loads nothing; after Ways and 0.6 s the locked Level3 still
		// loads nothing, while Level2 loads "hlevel2".
		Host.Tap("Level2");
		Assert.Equal("menu", Application.loadedLevelName);
		Host.Tap("Ways");
		Host.Wait(0.6f);
		Host.Tap("Level3");
		Assert.Equal("menu", Application.loadedLevelName);
		Host.Tap("Level2");
		Assert.Equal("hlevel2", Application.loadedLevelName);
		// The static clickAble reads false right after the level load is requested.
		Assert.False(MenuManager.clickAble);
	}

	[Fact]
	public void PlayAfterADifficultyChangeOpensItsFirstLevelNotWon()
	{
		// Although llvl is 9, after the switch to "e" Play opens elevel3, the first easy level
		// with no _won key, since elevel1 and elevel2 are won.
		Fresh.Open("menu", "lng=1", "diff=\"\"", "llvl=9", "level1_won=1", "elevel1_won=1", "elevel2_won=1");
		Host.Tap("DiffLeft");
		Host.Tap("Yes");
		Host.Wait(0.1f);
		Host.Tap("Play");
		Assert.Equal("elevel3", Application.loadedLevelName);
	}

	[Fact]
	public void PlayWithEveryLevelWonLeavesTheMenuAnswering()
	{
		// llvl=56 is one past the 55 levels the counter reports, so the test only checks that the
		// menu still takes the next tap after Play.
		Fresh.Open("menu", "lng=1", "diff=\"e\"", "llvl=56");
		Host.Tap("Play");
		Host.Tap("LanguageRight");
		Assert.Equal(2, PlayerPrefs.GetInt("lng"));
	}

	[Fact]
	public void ComingSoonShowsItsButtonThenGoesBackToTheMenu()
	{
		Fresh.Open("comingSoon", "lng=1");
		// ToBe must be absent after 4 s and tappable after 4.6 s, so the two waits bracket its
		// appearance.
		Host.Wait(4f);
		Assert.Null(GameObject.Find("ToBe"));
		Host.Wait(0.6f);
		Host.Tap("ToBe");
		Assert.NotNull(GameObject.Find("TV"));
		Assert.True(Fresh.WaitFor("menu", 1f));
	}

	[Fact]
	public void ColumnAppearCancelsARunningFadeOut()
	{
		Column column = null;
		LevelState level = null;
		// The setup gives Column the least it works on: a Level1 button with a collider and a
		// LevelState, a TextMesh as its first child, then the Circle and Won renderers.
		Fresh.Bare(() =>
		{
			column = new GameObject("Column").AddComponent<Column>();
			column.time1 = 1f;
			column.time2 = 4f;
			// Zero delays make both fades start at once, so the 0.5 s wait below stops partway
			// into the disappear.
			column.delay1 = column.delay2 = 0f;
			GameObject button = new GameObject("Level1");
			button.transform.SetParent(column.transform);
			button.AddComponent<CircleCollider2D>();
			level = button.AddComponent<LevelState>();
			level.current = 1;
			new GameObject("Text").transform.SetParent(button.transform);
			button.transform.GetChild(0).gameObject.AddComponent<TextMesh>();
			new GameObject("Circle").AddComponent<SVGImporter.SVGRenderer>().transform.SetParent(button.transform);
			new GameObject("Won").AddComponent<SVGImporter.SVGRenderer>().transform.SetParent(button.transform);
			// level0_won with an empty diff marks level 1 as open, so its text is expected to end
			// fully visible.
			PlayerPrefs.SetInt("level0_won", 1);
			LevelLoader.diff = "";
		});
		Host.Wait(0.1f);
		column.disappear();
		Host.Wait(0.5f);
		// appear called during a running disappear must win: 2 s later the text alpha is above 0.9
		// rather than faded out.
		column.appear();
		Host.Wait(2f);
		Assert.True(level.GetComponentInChildren<TextMesh>().color.a > 0.9f);
	}
}
