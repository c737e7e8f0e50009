using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Starts the game in its first scene, the menu, then reads one command a line from the file
/// named on the command line, or from standard input. "help" lists the commands.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		PlayerPrefs.path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
		var host = new Host();
		host.Execute("load " + Scenes.First);
		var input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
		string line;
		while ((line = input.ReadLine()) != null && host.Execute(line)) { }
		// The engine writes the preferences when the game quits.
		PlayerPrefs.Save();
		return 0;
	}
}
