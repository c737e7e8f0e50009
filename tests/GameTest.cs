using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the game through the host's scenes and commands, on a fresh save and a fixed
/// Random seed, and fails if a script threw or a command went wrong on the way.
/// </summary>
public abstract class GameTest : IDisposable
{
	readonly Host host = new Host();
	protected readonly StringWriter output = new StringWriter();
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

	protected GameTest()
	{
		PlayerPrefs.path = prefs;
		PlayerPrefs.DeleteAll();
		UnityEngine.Random.InitState(1);
		Time.timeScale = 1;
		Engine.output = output.WriteLine;
		Engine.errors = 0;
	}

	public void Dispose()
	{
		Engine.output = Console.WriteLine;
		File.Delete(prefs);
		Assert.True(Engine.errors == 0 && !output.ToString().Contains("error:"), output.ToString());
	}

	/// <summary>Runs host commands; returns what they printed.</summary>
	protected string Play(params string[] commands)
	{
		var start = output.ToString().Length;
		foreach (var c in commands) host.Execute(c);
		return output.ToString().Substring(start);
	}

	protected static void Save(params (string key, int value)[] prefs)
	{
		foreach (var p in prefs) PlayerPrefs.SetInt(p.key, p.value);
		PlayerPrefs.Save();
	}

	protected static int Pref(string key) { return PlayerPrefs.GetInt(key); }

	protected static T Get<T>(string name) where T : Component
	{
		return Engine.Objects(false).Where(g => g.name == name).Select(g => g.GetComponent<T>()).First(c => c != null);
	}

	protected static string Text(string name) { return Get<Text>(name).text; }
}
