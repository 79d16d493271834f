/*
 * Builds each scene and prefab in code from GameObjects and components, and registers the builders
 * by name with Engine. Register binds the menu-side scenes, one level scene per difficulty and
 * level number, and the prefab and sound assets, each to a delegate that Engine calls when that
 * scene or asset is loaded. Every builder goes through the helpers Make, Button, Text, Svg, Sound,
 * Anim and Clip, then fills the public fields of the game's scripts with the objects it made.
 * Objects that must start hidden are switched off last, after their fields are set.
 */
using SVGImporter;
using UnityEngine;

/// <summary>
/// Builds in code, for each scene and prefab, only the objects and fields that the scripts look
/// up or that the jobs need, as the editor's scene files would.
/// </summary>
public static partial class Scenes
{
	public static void Register()
	{
		Engine.AddScene("splash", Splash);
		Engine.AddScene("languages", Languages);
		Engine.AddScene("menu", Menu);
		Engine.AddScene("adScene", AdScene);
		Engine.AddScene("comingSoon", ComingSoonScene);
		// Scene names join a difficulty prefix, "level" and the number: "h" and 3 give "hlevel3",
		// and "" gives "level3". That makes three times LevelLoader.levels level scenes.
		foreach (string diff in new[] { "e", "", "h" })
			for (int i = 1; i <= LevelLoader.levels; i++)
			{
				// A for loop has one i for all its iterations, so a lambda that captured i would
				// build every level with the value left after the loop; n and d give each lambda
				// its own copy.
				int n = i;
				string d = diff;
				Engine.AddScene(diff + "level" + i, () => Level(d, n));
			}
		// Each asset path maps to a factory, so every load builds a fresh object rather than
		// sharing one.
		Engine.AddAsset("Prefabs/LevelEnd", LevelEndPrefab);
		Engine.AddAsset("Prefabs/Dead", () => Make("Dead"));
		Engine.AddAsset("Prefabs/CrossAnim", () => Make("CrossAnim"));
		Engine.AddAsset("Prefabs/Stars", () => Make<SpriteRenderer>("Stars").gameObject);
		Engine.AddAsset("Sounds/Switcher/H_switcher", () => Clip("H_switcher", 0.5f));
		Engine.AddAsset("Sounds/Switcher/K_switcher", () => Clip("K_switcher", 0.5f));
	}

	// ------------------------------------------------------------------ helpers

	public static GameObject Make(string name, Transform parent = null, float x = 0f, float y = 0f)
	{
		GameObject go = new GameObject(name);
		// SetParent with false keeps the local values, so the localPosition set next is relative
		// to the parent. z is always 0 here; callers that need depth set localPosition again
		// afterwards, as the pause screen and gallery do.
		if (parent != null)
			go.transform.SetParent(parent, false);
		go.transform.localPosition = new Vector3(x, y, 0f);
		return go;
	}

	/// <summary>
	/// Returns the added component, not the object; callers reach the object through its
	/// gameObject.
	/// </summary>
	public static T Make<T>(string name, Transform parent = null, float x = 0f, float y = 0f) where T : Component
	{
		return Make(name, parent, x, y).AddComponent<T>();
	}

	/// <summary>
	/// A tappable object: a box collider on the Default layer, tagged "Button", with a text.
	/// </summary>
	static GameObject Button(string name, Transform parent, float x, float y, string label = "", float size = 1.2f)
	{
		GameObject go = Make(name, parent, x, y);
		go.tag = "Button";
		// The collider is a square of side size, so the default 1.2 gives a 1.2 by 1.2 box and 0.8
		// gives the smaller arrow and bottom-row buttons.
		go.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
		Text("Label", go.transform, 0f, 0f, label);
		return go;
	}

	static TextMesh Text(string name, Transform parent, float x = 0f, float y = 0f, string text = "")
	{
		TextMesh t = Make<TextMesh>(name, parent, x, y);
		t.text = text;
		// The MeshRenderer is added beside the TextMesh so callers can fetch it, as RateButton and
		// PauseLevelName's mr do.
		t.gameObject.AddComponent<MeshRenderer>();
		return t;
	}

	static TextMesh Label(GameObject button)
	{
		// Button puts no TextMesh on the button itself, so for a Button this finds the child
		// "Label".
		return button.GetComponentInChildren<TextMesh>();
	}

	// A blank clip: the art and sound are not in the repository, only a name and a length.
	static AudioClip Clip(string name, float length)
	{
		return new AudioClip(name, length);
	}

	public static AudioSource Sound(GameObject go, string clip, float length)
	{
		AudioSource s = go.AddComponent<AudioSource>();
		// Sources never start on their own when a scene is built; Splash starts its one sound
		// explicitly.
		s.playOnAwake = false;
		s.clip = Clip(clip, length);
		return s;
	}

	static Animation Anim(GameObject go, string clip, float length)
	{
		Animation a = go.AddComponent<Animation>();
		// The clip is both the default clip and the only entry in clips.
		a.playAutomatically = false;
		a.clip = new AnimationClip(clip, length);
		a.clips = new[] { a.clip };
		return a;
	}

	// A clip whose end sends a message to its object, as the art's animation events do.
	static AnimationClip EndEvent(AnimationClip clip, string message)
	{
		// The event sits at the clip's full length, so it fires at the end: a 0.5 second cube clip
		// sends its message at 0.5.
		clip.AddEvent(new AnimationEvent { time = clip.length, functionName = message });
		return clip;
	}

	static SVGRenderer Svg(string name, Transform parent, float x = 0f, float y = 0f)
	{
		return Make<SVGRenderer>(name, parent, x, y);
	}

	static Camera MainCamera()
	{
		Camera cam = Make<Camera>("Main Camera");
		// Camera.main finds the camera by this tag, and Host.Tap needs it to turn world positions
		// into screen points.
		cam.tag = "MainCamera";
		// At z -10 the camera sits behind objects at z 0, and behind the pause screen at -5 and
		// the gallery at -6.
		cam.transform.position = new Vector3(0f, 0f, -10f);
		return cam;
	}

	// ------------------------------------------------------------------ splash

	/// <summary>
	/// The first scene: the three splash images, and the objects that live across scenes.
	/// </summary>
	static void Splash()
	{
		MainCamera();

		SplashTimer timer = Make<SplashTimer>("SplashTimer");
		// One second in, one out, with half a second before the fade in.
		timer.inTime = 1f;
		timer.outTime = 1f;
		timer.fadeInDelay = 0.5f;
		timer.es = iTween.EaseType.linear;
		timer.splash1 = Make<SpriteRenderer>("Splash1", timer.transform);
		timer.splash2 = Make<SpriteRenderer>("Splash2", timer.transform);
		timer.splash3_1 = Make<SpriteRenderer>("Splash3", timer.transform);
		timer.splash3_2 = Svg("Splash3_Logo", timer.transform);
		timer.text = Text("Splash3_Text", timer.transform, 0f, -3f, "presents");
		timer.Disc = Make("Disc", timer.transform);

		SplashSound sound = Make<SplashSound>("SplashSound");
		sound.sound = Sound(sound.gameObject, "splash", 8f);
		// The splash sound is started during building, as its source does not play on awake.
		sound.sound.Play();

		// The game's managers, each alone on its own object.
		Make<MyAdsManager>("MyAdsManager");
		Make<LevelLoader>("LevelLoader");
		Make<MyAnalyticsManager>("MyAnalyticsManager");
		Make<AchievementManager>("AchievementManager");
		GameManagerObject();
	}

	/// <summary>
	/// GameManager with its sounds, Music_Controller, the pause screen and the gallery.
	/// </summary>
	static void GameManagerObject()
	{
		GameManager gm = Make<GameManager>("GameManager");
		gm.buttonSound = Sound(gm.gameObject, "button", 0.2f);
		gm.nextButtonSound = Sound(gm.gameObject, "next_button", 0.5f);
		gm.deathSound = Sound(gm.gameObject, "death", 0.8f);

		Music_Controller music = Make<Music_Controller>("Music_Controller", gm.transform);
		GameObject m = music.gameObject;
		music.a_menu_source = m.AddComponent<AudioSource>();
		music.b_menu_source = m.AddComponent<AudioSource>();
		music.a_game_source = m.AddComponent<AudioSource>();
		music.b_game_source = m.AddComponent<AudioSource>();
		// GetComponents returns the four sources just added, so every music source starts silent.
		foreach (AudioSource source in m.GetComponents<AudioSource>())
			source.volume = 0f;
		music.clips = new AudioClip[6];
		music.clips[0] = Clip("menu_ambient", 120f);
		for (int i = 1; i < 6; i++)
			music.clips[i] = Clip("level_track_" + i, 90f + 10f * i);
		music.lows = new AudioLowPassFilter[] { m.AddComponent<AudioLowPassFilter>(), m.AddComponent<AudioLowPassFilter>() };
		// Both low-pass filters start off.
		music.lows[0].enabled = false;
		music.lows[1].enabled = false;

		// The pause screen sits in front of the level (z -5), so its buttons win the taps.
		GameObject pause = Make("PauseUI", gm.transform);
		pause.transform.localPosition = new Vector3(0f, 0f, -5f);
		gm.pauseUI = pause;
		PauseLevelName title = Make<PauseLevelName>("PauseLevelName", pause.transform, 0f, 3.5f);
		title.text = Text("Title", title.transform);
		title.mr = title.text.GetComponent<MeshRenderer>();
		title.pause_txt = Text("PauseText", title.transform, 0f, 1f);
		title.levelNum = Make("LevelNum", title.transform, 0f, -1f);
		title.Lnum = Text("Number", title.levelNum.transform);
		title.tide1 = Make("Tide1", title.transform);
		title.tide2 = Make("Tide2", title.transform);
		Button("Resume", pause.transform, -6f, 1f, "RESUME");
		Button("Menu", pause.transform, -3f, 1f, "MENU");
		Button("Levels", pause.transform, 0f, 1f, "LEVELS");
		// Each mute button shares its spot with its unmute pair, so the two overlap.
		gm.soundMuter = Button("MuteSound", pause.transform, 3f, 1f, "SOUND ON");
		gm.soundUnMuter = Button("UnMuteSound", pause.transform, 3f, 1f, "SOUND OFF");
		gm.musicMuter = Button("MuteMusic", pause.transform, 6f, 1f, "MUSIC ON");
		gm.musicUnMuter = Button("UnMuteMusic", pause.transform, 6f, 1f, "MUSIC OFF");
		Button("Leaderboard", pause.transform, -6f, -2f, "LEADERBOARD");
		Button("Achievements", pause.transform, -3f, -2f, "ACHIEVEMENTS");
		Button("Facebook", pause.transform, 0f, -2f, "FACEBOOK");
		Button("Twitter", pause.transform, 3f, -2f, "TWITTER");
		Button("RateUs", pause.transform, 6f, -2f, "RATE US");
		Button("G_CALL", pause.transform, 0f, -4f, "GALLERY");
		// Hidden after its fields are set, so GameManager keeps the references while the screen is
		// off.
		pause.SetActive(false);

		// The gallery: three pages of pictures, in front of the pause screen.
		GameObject gallery = Make("Gallery", gm.transform);
		gallery.transform.localPosition = new Vector3(0f, 0f, -6f);
		gm.gallery = gallery;
		gm._gallery = gallery.AddComponent<Gallery>();
		gm._gallery.content = Make("Pages", gallery.transform).transform;
		gm._gallery.pictures = new SpriteRenderer[3];
		for (int i = 0; i < 3; i++)
			gm._gallery.pictures[i] = Make<SpriteRenderer>("Picture" + (i + 1), gm._gallery.content, 0f, -10f * i);
		Button("G_UP", gallery.transform, 7.5f, 2f, "UP");
		Button("G_DOWN", gallery.transform, 7.5f, -2f, "DOWN");
		Button("G_RED", gallery.transform, -7.5f, 2f, "RED");
		Button("G_BACK", gallery.transform, -7.5f, -2f, "BACK");
		gallery.SetActive(false);
	}

	// ------------------------------------------------------------------ languages

	static readonly string[] languageNames = { "ENGLISH", "DEUTSCH", "FRANÇAIS", "РУССКИЙ", "ITALIANO", "ESPAÑOL", "PORTUGUÊS", "简体中文", "繁體中文", "한국어" };

	/// <summary>
	/// First run: ten language buttons, then the three difficulties.
	/// </summary>
	static void Languages()
	{
		MainCamera();
		SelectLanguage select = Make<SelectLanguage>("SelectLanguage");
		select.buttonSound = Sound(select.gameObject, "button", 0.2f);
		select.fader = Make<SpriteRenderer>("Fader", select.transform);
		select.fader.color = Color.clear;
		select.r = Make("R", select.transform);

		select.pack1 = Make("Languages", select.transform);
		select.languages = new TextMesh[10];
		for (int i = 0; i < 10; i++)
			select.languages[i] = Label(Button("L" + (i + 1), select.pack1.transform, -6f + 3f * (i % 5), i < 5 ? 1.5f : -1.5f, languageNames[i]));

		select.pack2 = Make("Difficulties", select.transform);
		select.difficulties = new TextMesh[3];
		string[] diffs = { "Easy", "Medium", "Hard" };
		for (int i = 0; i < 3; i++)
		{
			// Difficulty buttons at x -4, 0 and 4, with empty labels.
			select.difficulties[i] = Label(Button(diffs[i], select.pack2.transform, -4f + 4f * i, -4f));
			// Labels start invisible, with a clear color.
			select.difficulties[i].color = Color.clear;
		}
		select.explain = Text("Explain", select.pack2.transform, 0f, 4f);
		select.explain.color = Color.clear;
		select.d1 = Svg("D1", select.pack2.transform);
		select.d2 = Svg("D2", select.pack2.transform);
		select.d3 = Svg("D3", select.pack2.transform);
		// The difficulties stay hidden while the language buttons show.
		select.pack2.SetActive(false);
	}

	// ------------------------------------------------------------------ menu

	/// <summary>
	/// The menu: Play, Ways to the level grid, the language and difficulty arrows, the graphics
	/// switch, the difficulty warning, and 55 level buttons in eleven columns.
	/// </summary>
	static void Menu()
	{
		MainCamera();
		MenuManager menu = Make<MenuManager>("MenuManager");
		menu.buttonSound = Sound(menu.gameObject, "button", 0.2f);

		// The top row: language and difficulty.
		menu.scroller = Make<LanguageScroller>("LanguageScroller", menu.transform);
		// Each name text sits between its left and right arrows.
		Button("LanguageLeft", menu.transform, -7f, 4.4f, "<", 0.8f);
		menu.scroller.LanguageName = Text("LanguageName", menu.transform, -4.5f, 4.4f);
		Button("LanguageRight", menu.transform, -2f, 4.4f, ">", 0.8f);
		menu.difficultyText = Text("Difficulty", menu.transform, 0f, 4.4f);
		Button("DiffLeft", menu.transform, 2f, 4.4f, "<", 0.8f);
		menu.scroller.DiffName = Text("DiffName", menu.transform, 4.5f, 4.4f);
		Button("DiffRight", menu.transform, 7f, 4.4f, ">", 0.8f);

		// The bottom row: the main buttons, the grid's way back and the warning's answers.
		menu.playText = Label(Button("Play", menu.transform, -7f, -4.4f, "", 0.8f));
		menu.waysText = Label(Button("Ways", menu.transform, -5f, -4.4f, "", 0.8f));
		Button("Graphics", menu.transform, -3f, -4.4f, "GRAPHICS", 0.8f);
		Button("Back", menu.transform, -1f, -4.4f, "BACK", 0.8f);
		menu.ourGamesText = Text("OurGames", menu.transform, 1f, -4.4f);
		menu.comingSoonText = Text("ComingSoon", menu.transform, 3f, -4.4f);
		menu.warningPanel = Make("Warning", menu.transform);
		menu.warningText = Text("WarningText", menu.warningPanel.transform, 0f, 3.75f);
		menu.yesText = Label(Button("Yes", menu.warningPanel.transform, 5.5f, -4.4f, "", 0.8f));
		menu.noText = Label(Button("No", menu.warningPanel.transform, 7.5f, -4.4f, "", 0.8f));

		LevelPack pack = Make<LevelPack>("LevelPack", menu.transform, 0f, 3.75f);
		// LevelPack's count follows LevelLoader.levels, while the grid below is fixed at eleven by
		// five.
		pack.levels = LevelLoader.levels;
		Make<UnityEngine.UI.Text>("Counter", pack.transform).text = "LEVELS ";

		menu.columns = new Column[11];
		// Columns sit 1.5 apart from x -7.5 to 7.5.
		for (int c = 0; c < 11; c++)
		{
			Column column = Make<Column>("Column" + (c + 1), menu.transform, -7.5f + 1.5f * c, 0f);
			column.delay1 = column.delay2 = 0f;
			column.time1 = column.time2 = 0.5f;
			menu.columns[c] = column;
			for (int r = 0; r < 5; r++)
			{
				// Numbers run down each column: c 2 and r 3 give level 14 at y 3 - 4.5 = -1.5 in
				// the column at x -4.5.
				int n = c * 5 + r + 1;
				GameObject button = Make("Level" + n, column.transform, 0f, 3f - 1.5f * r);
				button.tag = "Button";
				// Level buttons use a circle of radius 0.5 rather than Button's box, and carry
				// their number in LevelState.current.
				button.AddComponent<CircleCollider2D>().radius = 0.5f;
				button.AddComponent<LevelState>().current = n;
				Text("Number", button.transform, 0f, 0f, n.ToString());
				Svg("Circle", button.transform);
				Svg("Won", button.transform);
			}
		}
	}

	// ------------------------------------------------------------------ adScene

	/// <summary>
	/// The ad scene: the texts, the ShowAd and AdSceneMenu buttons, the no-wifi hint and the
	/// loading indicator.
	/// </summary>
	static void AdScene()
	{
		MainCamera();
		adScene ad = Make<adScene>("adScene");
		ad.t1 = Text("T1", ad.transform, 0f, 4f);
		ad.t2 = Text("T2", ad.transform, 0f, 3f);
		ad.t3 = Text("T3", ad.transform, 0f, 2f);
		ad.t4 = Text("T4", ad.transform, 0f, -3f);
		ad.t5 = Text("T5", ad.transform, 0f, -4f);
		// ShowAd is built by hand with a circle collider and no label, unlike the Button helper.
		GameObject show = Make("ShowAd", ad.transform);
		show.tag = "Button";
		ad.buttonCol = show.AddComponent<CircleCollider2D>();
		ad.glow = Svg("Glow", show.transform);
		ad.liner = Svg("Liner", show.transform);
		ad.wifi = Svg("NoWifi", ad.transform, 3f, 0f);
		// The no-wifi hint and the loader start hidden.
		ad.wifi.enabled = false;
		ad.loader = Svg("Loading", ad.transform, -3f, 0f);
		ad.loader.enabled = false;
		Button("AdSceneMenu", ad.transform, -7f, -4f, "MENU");
	}

	// ------------------------------------------------------------------ coming soon

	static void ComingSoonScene()
	{
		MainCamera();
		ComingSoon soon = Make<ComingSoon>("ComingSoon");
		soon.Button = Button("ToBe", soon.transform, 0f, -3f, "TO BE CONTINUED");
		// The button and the TV start hidden, and only the COMING SOON text shows.
		soon.Button.SetActive(false);
		soon.Text = Text("Text", soon.transform, 0f, 2f, "COMING SOON").gameObject;
		soon.TV = Make("TV", soon.transform);
		soon.TV.SetActive(false);
	}
}
