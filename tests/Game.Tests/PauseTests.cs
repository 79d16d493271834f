/*
 * Loads a level through the menu and checks what pausing, muting, the gallery, the graphics
 * setting and the music do to it, reading state from the GameManager singleton and its
 * Music_Controller child. Play is the shared setup: it opens the menu so the saved language is
 * applied, asks LevelLoader for the level, and waits for the scene named by the difficulty prefix,
 * "level" and the number. Time.timeScale, read straight after each tap or key, is the main sign of
 * whether the game is paused.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The pause screen, sound and music, the gallery, the graphics setting and the music, through
/// GameManager, Music_Controller, Gallery, CameraController and BackgroundSmartMat.
/// </summary>
public class PauseTests
{
	static Music_Controller Music
	{
		// Read afresh each time, so assertions made after a scene load see the controller that is
		// current then.
		get { return GameManager.Instance.GetComponentInChildren<Music_Controller>(); }
	}

	static bool Muffled
	{
		// Counts as muffled only when both of the first two entries of lows are enabled; one alone
		// does not.
		get { return Music.lows[0].enabled && Music.lows[1].enabled; }
	}

	/// <summary>
	/// The menu sets the language from "lng"; then a level loads as the menu's buttons load it.
	/// </summary>
	static void Play(int level, params string[] prefs)
	{
		Fresh.Open("menu", prefs);
		// The 1.5 s wait lets the menu finish starting before LoadLevel is called; the later 0.5 s
		// lets the level run briefly before the test acts.
		Host.Wait(1.5f);
		LevelLoader.Instance.LoadLevel(level);
		// With an empty diff, level 3 is the scene "level3"; with "h" it would be "hlevel3".
		Assert.True(Fresh.WaitFor(LevelLoader.diff + "level" + level, 1f));
		Host.Wait(0.5f);
	}

	[Fact]
	public void PauseStopsTimeShowsTheTitleAndMuffles_ResumeAndEscapeGoOn()
	{
		Play(3, "lng=1");
		Transform obstacle = GameObject.Find("Obstacle").transform;
		Host.Tap("Pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(GameManager.Instance.pauseUI.activeSelf);
		Assert.Equal("THE BRIDGE", GameObject.Find("PauseLevelName").GetComponent<PauseLevelName>().text.text);
		// With lng=1, level 3 is titled THE BRIDGE, and its number is padded to two digits.
		Assert.Equal("03", GameObject.Find("Number").GetComponent<TextMesh>().text);
		Assert.True(Muffled);
		// The obstacle's y is sampled and must stay put over a second of paused time, then change
		// within 0.5 s of Resume.
		float y = obstacle.position.y;
		Host.Wait(1f);
		Assert.Equal(y, obstacle.position.y);

		Host.Tap("Resume");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(GameManager.Instance.pauseUI.activeSelf);
		Assert.False(Muffled);
		Host.Wait(0.5f);
		Assert.NotEqual(y, obstacle.position.y);

		// Escape toggles the same pause as the buttons, in both directions.
		Host.Key(KeyCode.Escape);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(GameManager.Instance.pauseUI.activeSelf);
		Host.Key(KeyCode.Escape);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(GameManager.Instance.pauseUI.activeSelf);
	}

	[Fact]
	public void MenuGoesBackToTheMenuAndLevelsStraightToTheGrid()
	{
		Play(3, "lng=1", "level2_won=1");
		Host.Tap("Pause");
		Host.Tap("Menu");
		Assert.True(Fresh.WaitFor("menu", 0.5f));
		// Leaving through Menu must set timeScale back to 1; otherwise the menu would open with
		// time stopped.
		Assert.Equal(1f, Time.timeScale);
		Host.Wait(1f);
		// Menu returns to the main menu rather than the grid, so Level3 does nothing there; Levels
		// instead returns with the grid shown and Level3 visible and tappable.
		Host.Tap("Level3");
		Assert.Equal("menu", Application.loadedLevelName);

		LevelLoader.Instance.LoadLevel(3);
		Assert.True(Fresh.WaitFor("level3", 0.5f));
		Host.Tap("Pause");
		Host.Tap("Levels");
		Assert.True(Fresh.WaitFor("menu", 0.5f));
		Assert.Equal(1f, Time.timeScale);
		Host.Wait(1f);
		Assert.True(GameObject.Find("Level3").GetComponentInChildren<TextMesh>().color.a > 0.9f);
		Host.Tap("Level3");
		Assert.Equal("level3", Application.loadedLevelName);
	}

	[Fact]
	public void MuteButtonsMuteEverySoundOrTheMusicAndTheChoiceHoldsInTheNextLevel()
	{
		Play(3, "lng=1");
		AudioSource player = GameObject.Find("PlayerBody").GetComponent<AudioSource>();
		Host.Tap("Pause");
		// MuteSound mutes the player and button sounds but not the music; MuteMusic then mutes all
		// three music sources.
		Host.Tap("MuteSound");
		Assert.True(player.mute);
		Assert.True(GameManager.Instance.buttonSound.mute);
		Assert.False(Music.a_game_source.mute);
		Host.Tap("MuteMusic");
		Assert.True(Music.a_game_source.mute && Music.b_game_source.mute && Music.a_menu_source.mute);
		Host.Tap("Resume");

		// Both choices carry over into level 4, where the pause screen shows the UnMute buttons in
		// place of the Mute ones.
		LevelLoader.Instance.LoadLevel(4);
		Assert.True(Fresh.WaitFor("level4", 0.5f));
		Assert.True(GameObject.Find("PlayerBody").GetComponent<AudioSource>().mute);
		Assert.True(Music.a_game_source.mute);
		Host.Tap("Pause");
		Assert.Null(GameObject.Find("MuteSound"));
		Host.Tap("UnMuteSound");
		Host.Tap("UnMuteMusic");
		Assert.False(GameObject.Find("PlayerBody").GetComponent<AudioSource>().mute);
		Assert.False(Music.a_game_source.mute);
		// Unmuting plays the button sound, so isPlaying is already true right after the taps.
		Assert.True(GameManager.Instance.buttonSound.isPlaying);
		Assert.NotNull(GameObject.Find("MuteSound"));
		Assert.NotNull(GameObject.Find("MuteMusic"));
	}

	[Fact]
	public void TheGalleryOpensScrollsWithinItsPagesTurnsRedAndCloses()
	{
		Play(3, "lng=1");
		Host.Tap("Pause");
		Host.Tap("G_CALL");
		Gallery gallery = GameManager.Instance._gallery;
		Assert.True(gallery.gameObject.activeSelf);
		// G_UP at the top leaves the content at 0 and each G_DOWN adds 10, but two more downs from
		// 10 stop at 20, so the scroll stays between 0 and 20.
		Host.Tap("G_UP");
		Host.Wait(1f);
		Assert.Equal(0f, gallery.content.localPosition.y, 3);
		Host.Tap("G_DOWN");
		Host.Wait(1f);
		Assert.Equal(10f, gallery.content.localPosition.y, 3);
		Host.Tap("G_DOWN");
		Host.Tap("G_DOWN");
		Host.Wait(1f);
		Assert.Equal(20f, gallery.content.localPosition.y, 3);
		Host.Tap("G_UP");
		Host.Wait(1f);
		Assert.Equal(10f, gallery.content.localPosition.y, 3);

		Host.Tap("G_RED");
		Assert.All(gallery.pictures, p => Assert.Equal(Color.red, p.color));
		Host.Tap("G_BACK");
		Assert.False(gallery.gameObject.activeSelf);
		Assert.True(GameManager.Instance.pauseUI.activeSelf);
		// Escape inside the gallery closes it but keeps the game paused, unlike Escape on the
		// pause screen, which resumes.
		Host.Tap("G_CALL");
		Host.Key(KeyCode.Escape);
		Assert.False(gallery.gameObject.activeSelf);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void LowGraphicsSwitchesOffTheLightsAndSwapsTheBackgrounds()
	{
		// The tap toggles graph from 1 to 0, and the level reads the low setting when it loads.
		Fresh.Open("menu", "lng=1", "graph=1");
		Host.Tap("Graphics");
		LevelLoader.Instance.LoadLevel(3);
		Assert.True(Fresh.WaitFor("level3", 0.5f));
		Host.Wait(0.1f);
		// Low graphics disables the SFRenderer on the main camera and every SFLight, and every
		// renderer in backs shares the single matt material.
		Assert.False(Camera.main.GetComponent<SFRenderer>().enabled);
		Assert.All(Object.FindObjectsOfType<SFLight>(), l => Assert.False(l.enabled));
		BackgroundSmartMat backs = Object.FindObjectOfType<BackgroundSmartMat>();
		Assert.All(backs.backs, b => Assert.Same(backs.matt, b.sharedMaterial));
	}

	[Fact]
	public void TheMenuPlaysItsAmbientAndALevelCrossFadesItsTracks()
	{
		Fresh.Open("menu", "lng=1");
		Host.Wait(1.5f);
		Assert.True(Music.a_menu_source.isPlaying);
		Assert.Equal("menu_ambient", Music.a_menu_source.clip.name);
		Assert.Equal(0.4f, Music.a_menu_source.volume, 3);

		LevelLoader.Instance.LoadLevel(3);
		Assert.True(Fresh.WaitFor("level3", 0.5f));
		Host.Wait(1.5f);
		Assert.False(Music.a_menu_source.isPlaying);
		AudioSource a = Music.a_game_source, b = Music.b_game_source;
		Assert.True(a.isPlaying);
		Assert.StartsWith("level_track_", a.clip.name);
		// Source a must be at 0.29 volume or more by now, while b has not started yet.
		Assert.True(a.volume >= 0.29f);
		Assert.False(b.isPlaying);

		// Six seconds before the track ends the other source starts a different one.
		Host.Wait(a.clip.length - a.time - 5f);
		Assert.True(a.isPlaying && b.isPlaying);
		Assert.StartsWith("level_track_", b.clip.name);
		Assert.NotEqual(a.clip.name, b.clip.name);
		Host.Wait(5.5f);
		Assert.False(a.isPlaying);
		Assert.True(b.isPlaying);
	}

	[Fact]
	public void GoingToTheBackgroundAndBackKeepsAPausedGamePaused()
	{
		Play(3, "lng=1");
		// Going to the background stops time and coming back restarts it, unless the player had
		// paused first; then the pause screen stays up and time stays stopped until Resume.
		Host.Background(true);
		Assert.Equal(0f, Time.timeScale);
		Host.Background(false);
		Assert.Equal(1f, Time.timeScale);

		Host.Tap("Pause");
		Host.Background(true);
		Host.Background(false);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(GameManager.Instance.pauseUI.activeSelf);
		Host.Tap("Resume");
		Assert.Equal(1f, Time.timeScale);
	}
}
