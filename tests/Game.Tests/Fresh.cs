using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the host as a new launch would: the game's static fields go back to their values at
/// load, as in a new process, and the prefs come from a new file.
/// </summary>
static class Fresh
{
	static readonly List<KeyValuePair<FieldInfo, object>> initial = new List<KeyValuePair<FieldInfo, object>>();
	static StringWriter output = new StringWriter();

	/// <summary>
	/// What the game and the stand-ins wrote since the start.
	/// </summary>
	public static string Printed
	{
		get { return output.ToString(); }
	}

	/// <summary>
	/// A launch that goes on to a scene at once, as the editor opens it.
	/// </summary>
	public static void Open(string scene, params string[] prefs)
	{
		Start(prefs);
		Host.Command("load " + scene);
	}

	static Fresh()
	{
		foreach (Type t in typeof(GameManager).Assembly.GetTypes())
		{
			if (t.ContainsGenericParameters)
				continue;
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (!f.IsLiteral && !f.IsInitOnly)
					initial.Add(new KeyValuePair<FieldInfo, object>(f, f.GetValue(null)));
		}
	}

	/// <summary>
	/// Starts the game with a prefs file holding the given "key=int" or "key=\"text\"" entries.
	/// </summary>
	public static void Start(params string[] prefs)
	{
		Statics();
		output = new StringWriter();
		Console.SetOut(output);
		// The service stand-ins forget the last test, as a new process and account would.
		foreach (Type t in new[] { typeof(Social), typeof(Heyzap.HZIncentivizedAd) })
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			{
				object v = f.GetValue(null);
				if (v is System.Collections.IDictionary && !((System.Collections.IDictionary)v).IsReadOnly)
					((System.Collections.IDictionary)v).Clear();
				else if (v is System.Collections.IList)
					((System.Collections.IList)v).Clear();
				else if (!f.IsInitOnly && !f.IsLiteral)
					f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			}
		string path = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N") + ".prefs");
		List<string> lines = new List<string>();
		foreach (string p in prefs)
		{
			string[] kv = p.Split('=');
			lines.Add(kv[1].StartsWith("\"") ? kv[0] + "\ts\t" + kv[1].Trim('"') : kv[0] + "\ti\t" + kv[1]);
		}
		File.WriteAllLines(path, lines);
		Host.Start(path);
	}

	/// <summary>
	/// An empty engine with only the objects a test makes, made as a scene file would make them.
	/// </summary>
	public static void Bare(Action build)
	{
		Statics();
		Engine.Reset();
		DG.Tweening.DOTween.KillAll();
		Engine.Build(build);
	}

	static void Statics()
	{
		foreach (KeyValuePair<FieldInfo, object> p in initial)
			p.Key.SetValue(null, p.Value is Array ? ((Array)p.Value).Clone() : p.Value);
	}

	/// <summary>
	/// Runs frames until the scene of that name is loaded, at most the given seconds.
	/// </summary>
	public static bool WaitFor(string scene, float seconds)
	{
		for (float t = 0; t < seconds && Application.loadedLevelName != scene; t += Host.Step)
			Engine.Frame(Host.Step);
		return Application.loadedLevelName == scene;
	}
}
