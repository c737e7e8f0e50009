// Stand-in of the game engine's built-in components and services: they keep what the scripts set
// (no rendering, no sound, no physics but Rigidbody2D velocity), PlayerPrefs in a plain file,
// Resources from what the host registers, Time, Debug and Application.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Sprite : Object { }
	public class AudioClip : Object { }
	public class RuntimeAnimatorController : Object { }

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class Camera : Behaviour
	{
		public float aspect = 16f / 9f;

		/// <summary>The enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get { return Engine.Components<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera"); }
		}
	}

	public class Collider2D : Behaviour { }

	public class Rigidbody2D : Component
	{
		/// <summary>Moves the object on each fixed step.</summary>
		public Vector2 velocity;
	}

	/// <summary>Keeps its parameters and controller; plays no clips, so animation events come from the host.</summary>
	public class Animator : Behaviour
	{
		public readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		public string lastTrigger;
		public RuntimeAnimatorController runtimeAnimatorController;

		public void SetBool(string name, bool value) { parameters[name] = value; }
		public void SetInteger(string name, int value) { parameters[name] = value; }
		public void SetTrigger(string name) { lastTrigger = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying;

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public Color startColor = Color.white;
		public bool isPlaying;

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Canvas : Behaviour { }

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get { return Engine.frameStep * timeScale; } }
	}

	/// <summary>Whole-number preferences, written to a plain file (one "key=value" a line) on Save.</summary>
	public static class PlayerPrefs
	{
		static string file = "playerprefs.txt";
		static Dictionary<string, int> data;

		/// <summary>The file the preferences live in; setting it reads that file on the next access.</summary>
		public static string path { get { return file; } set { file = value; data = null; } }

		static Dictionary<string, int> Data
		{
			get {
				if (data != null) return data;
				data = new Dictionary<string, int>();
				if (File.Exists(file))
					foreach (var line in File.ReadAllLines(file)) {
						var i = line.LastIndexOf('=');
						if (i > 0 && int.TryParse(line.Substring(i + 1), out var v)) data[line.Substring(0, i)] = v;
					}
				return data;
			}
		}

		public static IEnumerable<KeyValuePair<string, int>> All { get { return Data.OrderBy(p => p.Key, StringComparer.Ordinal); } }

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Data.TryGetValue(key, out var v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { Data[key] = value; }
		public static void DeleteAll() { Data.Clear(); }

		public static void Save()
		{
			File.WriteAllLines(file, All.Select(p => p.Key + "=" + p.Value));
		}
	}

	/// <summary>What the host registered under a path; prefabs so registered are templates.</summary>
	public static class Resources
	{
		static readonly Dictionary<string, Object> registry = new Dictionary<string, Object>();

		public static void Register(string path, Object obj)
		{
			if (obj is GameObject go) {
				if (go.transform.parent == null) Engine.roots.Remove(go);
				go.template = true;
			}
			registry[path] = obj;
		}

		public static Object Load(string path)
		{
			return registry.TryGetValue(path, out var o) ? o : null;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print("log: " + message); }
	}

	public static class Application
	{
		/// <summary>No browser here: prints the address.</summary>
		public static void OpenURL(string url) { Engine.Print("open URL: " + url); }
	}
}
