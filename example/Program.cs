using System;
using UnityEngine;

/// <summary>
/// The host program: dotnet run --project example [-- PREFS_FILE]. Reads one command a line from
/// standard input; the prefs file is saved when the input ends or on quit.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		string prefs = args.Length > 0 ? args[0] : "game.prefs";
		Host.Start(prefs);
		Console.WriteLine("scene " + Application.loadedLevelName + " (type a command, e.g. wait 8, look, quit)");
		string line;
		while ((line = Console.ReadLine()) != null)
			if (!Host.Command(line))
				break;
		Engine.SavePrefs();
		return 0;
	}
}
