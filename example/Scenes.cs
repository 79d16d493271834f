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
		Engine.AddScene("languages", () => MainCamera());
		Engine.AddScene("menu", () => MainCamera());
	}

	// ------------------------------------------------------------------ helpers

	static GameObject Make(string name, Transform parent = null, float x = 0f, float y = 0f)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.SetParent(parent, false);
		go.transform.localPosition = new Vector3(x, y, 0f);
		return go;
	}

	static T Make<T>(string name, Transform parent = null, float x = 0f, float y = 0f) where T : Component
	{
		return Make(name, parent, x, y).AddComponent<T>();
	}

	/// <summary>
	/// A tappable object: a box collider on the Default layer, tagged "Button".
	/// </summary>
	static GameObject Button(string name, Transform parent, float x, float y, float size = 1.5f)
	{
		GameObject go = Make(name, parent, x, y);
		go.tag = "Button";
		go.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
		return go;
	}

	static TextMesh Text(string name, Transform parent, float x = 0f, float y = 0f, string text = "")
	{
		TextMesh t = Make<TextMesh>(name, parent, x, y);
		t.text = text;
		return t;
	}

	// A blank clip: the art and sound are not in the repository, only a name and a length.
	static AudioClip Clip(string name, float length)
	{
		return new AudioClip(name, length);
	}

	static AudioSource Sound(GameObject go, string clip, float length)
	{
		AudioSource s = go.AddComponent<AudioSource>();
		s.playOnAwake = false;
		s.clip = Clip(clip, length);
		return s;
	}

	static Camera MainCamera()
	{
		Camera cam = Make<Camera>("Main Camera", null, 0f, 0f);
		cam.tag = "MainCamera";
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
		timer.inTime = 1f;
		timer.outTime = 1f;
		timer.fadeInDelay = 0.5f;
		timer.es = iTween.EaseType.linear;
		timer.splash1 = Make<SpriteRenderer>("Splash1", timer.transform);
		timer.splash2 = Make<SpriteRenderer>("Splash2", timer.transform);
		timer.splash3_1 = Make<SpriteRenderer>("Splash3", timer.transform);
		timer.splash3_2 = Make<SVGRenderer>("Splash3_Logo", timer.transform);
		timer.text = Text("Splash3_Text", timer.transform, 0f, -3f, "presents");
		timer.Disc = Make("Disc", timer.transform);

		SplashSound sound = Make<SplashSound>("SplashSound");
		sound.sound = Sound(sound.gameObject, "splash", 8f);
		sound.sound.Play();

		Make<MyAdsManager>("MyAdsManager");
		Make<LevelLoader>("LevelLoader");
		Make<MyAnalyticsManager>("MyAnalyticsManager");
		Make<AchievementManager>("AchievementManager");
		GameManagerObject();
	}

	/// <summary>
	/// GameManager with its sounds and Music_Controller.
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
		music.clips = new AudioClip[6];
		music.clips[0] = Clip("menu_ambient", 120f);
		for (int i = 1; i < 6; i++)
			music.clips[i] = Clip("level_track_" + i, 90f + 10f * i);
		music.lows = new AudioLowPassFilter[] { m.AddComponent<AudioLowPassFilter>(), m.AddComponent<AudioLowPassFilter>() };
		music.lows[0].enabled = false;
		music.lows[1].enabled = false;
	}
}
