using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Does the host's part of Unity for the game's scripts: opens the first scene, runs frames and
/// turns typed commands into touches, keys and waits.
/// </summary>
public static class Host
{
	public const float Step = 1f / 60f;

	/// <summary>
	/// Starts the game as a fresh launch would: the scenes and prefabs are registered, the prefs
	/// file is read and the splash scene opens.
	/// </summary>
	public static void Start(string prefsPath)
	{
		Engine.Reset();
		DOTween.KillAll();
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Screen.width = 1280;
		Screen.height = 720;
		Scenes.Register();
		Engine.LoadPrefs(prefsPath);
		Engine.LoadScene("splash");
		Engine.Frame(Step);
	}

	public static void Wait(float seconds)
	{
		int frames = Math.Max(1, (int)Math.Round(seconds / Step));
		for (int i = 0; i < frames; i++)
			Engine.Frame(Step);
	}

	/// <summary>
	/// A press and release over the collider of the active object of that name.
	/// </summary>
	public static bool Tap(string name)
	{
		GameObject go = null;
		foreach (GameObject g in Engine.All)
			if (g.name == name && g.activeInHierarchy)
				go = g;
		if (go == null || Camera.main == null)
		{
			Console.WriteLine("no such object: " + name);
			return false;
		}
		Collider2D col = go.GetComponent<Collider2D>();
		Vector3 screen = Camera.main.WorldToScreenPoint(col != null ? col.bounds.center : go.transform.position);
		Engine.Press(screen);
		Engine.Frame(Step);
		Engine.Release();
		Engine.Frame(Step);
		return true;
	}

	/// <summary>
	/// A finger held on the left or right half of the screen.
	/// </summary>
	public static void Hold(bool right, float seconds)
	{
		Engine.Press(new Vector2(Screen.width * (right ? 0.75f : 0.25f), Screen.height * 0.5f));
		Wait(seconds);
		Engine.Release();
		Engine.Frame(Step);
	}

	public static void Key(KeyCode key)
	{
		Engine.SetKey(key, true);
		Engine.Frame(Step);
		Engine.SetKey(key, false);
		Engine.Frame(Step);
	}

	/// <summary>
	/// Sends OnApplicationPause to every live object, as the phone does when the game leaves or
	/// comes back to the screen.
	/// </summary>
	public static void Background(bool away)
	{
		foreach (GameObject go in Engine.All)
			if (go.activeInHierarchy)
				go.SendMessage("OnApplicationPause", away, SendMessageOptions.DontRequireReceiver);
		Engine.Frame(Step);
	}

	/// <summary>
	/// The scene's name, then each active object with its texts, indented under its parent.
	/// </summary>
	public static string Look()
	{
		StringBuilder sb = new StringBuilder("scene " + Application.loadedLevelName + "\n");
		foreach (GameObject go in Engine.All)
			if (go.transform.parent == null && go.activeInHierarchy)
				Describe(go, 1, sb);
		return sb.ToString();
	}

	static void Describe(GameObject go, int depth, StringBuilder sb)
	{
		sb.Append(new string(' ', depth * 2)).Append(go.name);
		TextMesh t = go.GetComponent<TextMesh>();
		if (t != null && t.text != "")
			sb.Append(" \"").Append(t.text.Replace("\n", " ")).Append('"');
		UnityEngine.UI.Text ut = go.GetComponent<UnityEngine.UI.Text>();
		if (ut != null && ut.text != "")
			sb.Append(" \"").Append(ut.text).Append('"');
		List<string> marks = new List<string>();
		foreach (Component c in go.GetComponents<Component>())
		{
			AudioSource a = c as AudioSource;
			string mark = null;
			if (a != null && a.isPlaying)
				mark = "plays " + a.clip.name + " at " + a.volume.ToString("0.##", CultureInfo.InvariantCulture);
			if (a != null && a.mute)
				mark = (mark == null ? "" : mark + ", ") + "muted";
			else if (c is Behaviour && !((Behaviour)c).enabled)
				mark = c.GetType().Name + " off";
			else if (c is Renderer && !((Renderer)c).enabled)
				mark = "hidden";
			if (mark != null && !marks.Contains(mark))
				marks.Add(mark);
		}
		foreach (string mark in marks)
			sb.Append(" (").Append(mark).Append(')');
		sb.Append('\n');
		foreach (Transform child in go.transform)
			if (child.gameObject.activeSelf)
				Describe(child.gameObject, depth + 1, sb);
	}

	public static string Prefs()
	{
		StringBuilder sb = new StringBuilder();
		foreach (string line in Engine.PrefsLines())
			sb.Append(line).Append('\n');
		return sb.ToString();
	}

	/// <summary>
	/// Runs one typed command; false once the game should end.
	/// </summary>
	public static bool Command(string line)
	{
		string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return true;
		float seconds;
		switch (w[0])
		{
			case "tap":
				if (w.Length > 1) Tap(w[1]);
				break;
			case "hold":
				if (w.Length > 2 && float.TryParse(w[2], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
					Hold(w[1] == "right", seconds);
				break;
			case "key":
				KeyCode key;
				if (w.Length > 1 && Enum.TryParse(w[1], true, out key)) Key(key);
				else Console.WriteLine("keys: " + string.Join(", ", Enum.GetNames(typeof(KeyCode))));
				break;
			case "wait":
				if (w.Length > 1 && float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
					Wait(seconds);
				break;
			case "look":
				Console.Write(Look());
				break;
			case "prefs":
				Console.Write(Prefs());
				break;
			case "load":
				if (w.Length > 1) Engine.LoadScene(w[1]);
				Engine.Frame(Step);
				break;
			case "net":
				Application.internetReachability = w.Length > 1 && w[1] == "off" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
				break;
			case "background":
				Background(true);
				break;
			case "foreground":
				Background(false);
				break;
			case "quit":
				return false;
			default:
				Console.WriteLine("commands: tap NAME, hold left|right SECONDS, key NAME, wait SECONDS, look, prefs, load SCENE, net on|off, background, foreground, quit");
				break;
		}
		return true;
	}
}
