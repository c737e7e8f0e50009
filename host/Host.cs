/*
 * Runs a text script against the game, one line at a time: each line is split into a command word
 * and its arguments, then sent either to the engine or to helpers that find scene objects and call
 * game methods by reflection. Objects are looked up by name, then by tag, with an optional "#n"
 * index. Buttons come from Scenes.clicks, which the scene builders fill; when no button matches, a
 * press falls back to any enabled script with a public method of that name. Argument, format and
 * missing-key errors are printed instead of thrown, so a bad line does not end the run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// The engine's part, driven by typed commands: scenes, button presses, animation events,
/// triggers, joystick axes, frames, and a print of the UI and of the saved preferences.
/// </summary>
public class Host
{
	const string Help = @"commands:
  load <scene>                 load a scene ({0})
  press <handler>[#n] [args]   press a button: the scene's button for that handler (the n-th of several,
                               else the first that can be pressed),
                               else a public method of a component in the scene
  event <object>[#n] <method> [args]   animation event: the method on the animated object's components
                                       (the object by name, else by tag, e.g. Boss)
  trigger <object>[#n] <tag|object>    OnTriggerEnter2D on the object, from a collider of that tag or object
  axis <Horizontal|Vertical> <value>   set a joystick axis (-1..1)
  run <frames> | wait <seconds>        run frames ({1} s each) or that much game time
  seed <n>                     seed Random, so a run repeats
  ui [filter]                  print texts, sliders, canvases and shown panels (names containing filter)
  anim <object>[#n]            print the animation the object plays (its animator's last trigger,
                               its parameters and where it stands), to send the events that follow
  prefs                        print the saved preferences
  quit";

	/// <summary>The scenes register their builders with the engine.</summary>
	static Host() { RuntimeHelpers.RunClassConstructor(typeof(Scenes).TypeHandle); }

	/// <summary>Runs one command; false on quit.</summary>
	public bool Execute(string line)
	{
		line = line.Trim();
		// Blank lines and lines starting with "#" return before the echo, so a script can hold
		// comments that never reach the output.
		if (line.Length == 0 || line.StartsWith("#")) return true;
		Engine.Print("> " + line);
		// A null separator array splits on any whitespace, and RemoveEmptyEntries folds runs of
		// spaces. The line is non-empty after the trim, so words[0] always exists.
		var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		var rest = words.Skip(1).ToArray();
		try {
			switch (words[0]) {
			case "quit": return false;
			// {0} becomes the registered scene names, filled by Scenes' static constructor, and
			// {1} becomes the engine's frame step.
			case "help": Engine.Print(string.Format(Help, string.Join(", ", Engine.scenes.Keys), Engine.frameStep)); break;
			case "load": Need(rest, 1); Engine.LoadScene(rest[0]); break;
			case "press": Need(rest, 1); Press(rest[0], rest.Skip(1).ToArray()); break;
			case "event": Need(rest, 2); Event(Find(rest[0]), rest[1], rest.Skip(2).ToArray()); break;
			case "trigger": Need(rest, 2); Trigger(Find(rest[0]), rest[1]); break;
			case "axis": Need(rest, 2); CrossPlatformInputManager.SetAxis(rest[0], Number(rest[1])); break;
			case "run": Need(rest, 1); Engine.Run(int.Parse(rest[0])); break;
			case "wait": Need(rest, 1); Engine.RunSeconds(Number(rest[0])); break;
			case "seed": Need(rest, 1); UnityEngine.Random.InitState(int.Parse(rest[0])); break;
			case "ui": PrintUI(rest.FirstOrDefault() ?? ""); break;
			case "anim": Need(rest, 1); PrintAnimator(Find(rest[0])); break;
			case "prefs": foreach (var p in PlayerPrefs.All) Engine.Print(p.Key + "=" + p.Value); break;
			default: throw new ArgumentException("unknown command " + words[0] + " (help lists them)");
			}
		} catch (Exception e) when (e is ArgumentException || e is FormatException || e is KeyNotFoundException) {
			// Only these three exception types are caught. ArgumentOutOfRangeException derives
			// from ArgumentException and is caught too. Others, such as OverflowException from a
			// number too large for int.Parse or InvalidCastException from Convert, leave Execute.
			Engine.Print("error: " + e.Message);
		}
		return true;
	}

	static void Need(string[] args, int n)
	{
		// This checks only a lower bound. Extra words are ignored by commands that read fixed
		// positions, so "load Menu x" loads Menu.
		if (args.Length < n) throw new ArgumentException("missing arguments");
	}

	/// <summary>
	/// The invariant culture makes "0.5" parse on any system locale, while "0,5" throws
	/// FormatException.
	/// </summary>
	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static (string name, int n) Nth(string spec)
	{
		var i = spec.IndexOf('#');
		// "Boss#2" gives ("Boss", 2) and "Boss" gives ("Boss", 1). "Boss#" or "Boss#a" throws
		// FormatException from int.Parse.
		return i < 0 ? (spec, 1) : (spec.Substring(0, i), int.Parse(spec.Substring(i + 1)));
	}

	/// <summary>The n-th object of that name (or else that tag) in the scene, active ones first.</summary>
	static GameObject Find(string spec)
	{
		var (name, n) = Nth(spec);
		var all = Engine.Objects(false).Where(g => g.name == name).ToList();
		// The tag is searched only when no object has that exact name, so a name match always
		// hides tag matches.
		if (all.Count == 0) all = Engine.Objects(false).Where(g => g.tag == name).ToList();
		// OrderBy is stable, so engine order is kept within the active and the inactive groups.
		// With three objects where the first is inactive, "#1" is the second one listed.
		all = all.OrderBy(g => g.activeInHierarchy ? 0 : 1).ToList();
		if (all.Count < n) throw new ArgumentException("no object " + spec);
		// An n of 0 or less passes the count check and fails at the indexer with
		// ArgumentOutOfRangeException, which Execute prints.
		return all[n - 1];
	}

	static void Press(string spec, string[] args)
	{
		var (name, n) = Nth(spec);
		if (Scenes.clicks.TryGetValue(name, out var buttons)) {
			if (buttons.Count < n) throw new ArgumentException("no button " + spec);
			// Without a number, the first of them that can be pressed.
			var click = spec.Contains("#") ? buttons[n - 1] : buttons.FirstOrDefault(b => Clickable(b.button));
			// When no button is clickable, FirstOrDefault returns a default tuple whose target is
			// null. The first button is then taken, fails Clickable below, and the refusal is
			// printed.
			if (click.target == null) click = buttons[0];
			if (!Clickable(click.button)) {
				Engine.Print("button " + spec + " can't be pressed (disabled or hidden)");
				return;
			}
			// Any arguments typed on the line replace the button's stored ones entirely. Otherwise
			// the stored ones are used, such as a level number given to Load_Level.
			Invoke(click.target, name, args.Length > 0 ? args : click.args);
			return;
		}
		// This is the fallback when no button is registered for the name. Its "#n" counts the
		// matching enabled scripts in the order Engine.Components returns them.
		var targets = Engine.Components<MonoBehaviour>().Where(c => c.enabled && PublicMethod(c, name) != null).ToList();
		if (targets.Count < n) throw new ArgumentException("no button or public method " + spec);
		Invoke(targets[n - 1], name, args);
	}

	/// <summary>Active, enabled, and under no disabled canvas.</summary>
	public static bool Clickable(Button button)
	{
		if (!button.enabled || !button.gameObject.activeInHierarchy) return false;
		// The walk covers the button's own object and every ancestor, so a disabled canvas at any
		// level above refuses the press.
		for (var t = button.transform; t != null; t = t.parent) {
			var canvas = t.GetComponent<Canvas>();
			if (canvas != null && !canvas.enabled) return false;
		}
		return true;
	}

	static MethodInfo PublicMethod(Component c, string name)
	{
		// Methods declared in the engine's own assembly are excluded, so only the game's methods
		// can be pressed.
		return c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(m => m.Name == name && m.DeclaringType.Assembly != typeof(Component).Assembly);
	}

	/// <summary>The store's and the ad network's callbacks: neither is here, so every purchase is unpaid.</summary>
	static readonly Regex store = new Regex("^(Purchasing_Gem|Buy_No_Ads|Buy_[0-9]+_Dollar|Video_Ads_Rewards)$");

	static void Invoke(Component target, string method, string[] args)
	{
		// The store check runs before the method lookup, so a store handler prints "not paid" even
		// when given the wrong number of arguments.
		if (store.IsMatch(method)) {
			Engine.Print("store: " + method + " not paid (no store or ad network here), nothing credited");
			return;
		}
		var m = Engine.Method(target.GetType(), method, args.Length);
		if (m == null) throw new ArgumentException(target.GetType().Name + "." + method + " takes other arguments");
		Engine.Call(target, method, Convert(m, args));
	}

	static object[] Convert(MethodInfo m, string[] args)
	{
		var ps = m.GetParameters();
		// Each string is converted to the parameter type at the same position, and extra strings
		// are dropped by Take. The button string "5000" becomes the int 5000 for an int parameter.
		return args.Take(ps.Length).Select((a, i) => System.Convert.ChangeType(a, ps[i].ParameterType, CultureInfo.InvariantCulture)).ToArray();
	}

	static void Event(GameObject go, string method, string[] args)
	{
		// An inactive object or one with no Animator is rejected, since an animation event needs
		// an animator on an active object.
		if (!go.activeInHierarchy) throw new ArgumentException(go.name + " is not active");
		if (go.GetComponent<Animator>() == null) throw new ArgumentException(go.name + " has no animator to send events");
		var targets = go.GetComponents().Where(c => Engine.Method(c.GetType(), method, args.Length) != null).ToList();
		if (targets.Count == 0) throw new ArgumentException("no " + method + " on " + go.name);
		// Every component with a matching method receives the event, in component order.
		foreach (var c in targets) Invoke(c, method, args);
	}

	static void Trigger(GameObject go, string other)
	{
		// A named object is preferred as the source. It gets a Collider2D only if it lacks one.
		var source = Engine.Objects(true).FirstOrDefault(g => g.name == other);
		Collider2D collider;
		if (source != null) collider = source.GetComponent<Collider2D>() ?? source.AddComponent<Collider2D>();
		else {
			// Otherwise a new object is made whose name and tag are both the argument, so handlers
			// that compare the other collider's tag see that value.
			var sender = new GameObject(other) { tag = other };
			collider = sender.AddComponent<Collider2D>();
			UnityEngine.Object.Destroy(sender);
		}
		// ToList takes a snapshot first, so components added or removed by the handlers do not
		// change this loop.
		foreach (var c in go.GetComponents().OfType<MonoBehaviour>().ToList()) Engine.Call(c, "OnTriggerEnter2D", collider);
	}

	static void PrintAnimator(GameObject go)
	{
		var animator = go.GetComponent<Animator>();
		if (animator == null) throw new ArgumentException(go.name + " has no animator");
		// Parameters print as key=value pairs joined by ", ", and a missing last trigger prints as
		// "none".
		Engine.Print(go.name + " at " + go.transform.position + ": last trigger " + (animator.lastTrigger ?? "none") + "; "
			+ string.Join(", ", animator.parameters.Select(p => p.Key + "=" + p.Value)));
	}

	static void PrintUI(string filter)
	{
		Engine.Print("scene " + Engine.sceneName + ", time scale " + Time.timeScale);
		// Objects that share a name are told apart as the commands find them: name#n.
		var seen = new Dictionary<string, int>();
		var all = Engine.Objects(false).ToList();
		var count = all.GroupBy(o => o.name).ToDictionary(n => n.Key, n => n.Count());
		string Name(GameObject g)
		{
			// Name runs for every object before the filter and activity check at the skip, so
			// numbering does not depend on the filter. Three objects named "Text" print as Text#1,
			// Text#2 and Text#3, while a unique name stays bare.
			seen[g.name] = seen.TryGetValue(g.name, out var k) ? k + 1 : 1;
			return count[g.name] > 1 ? g.name + "#" + seen[g.name] : g.name;
		}
		var lines = new List<string>();
		foreach (var g in all) {
			var name = Name(g);
			// The filter is a case-insensitive substring test on the numbered name. An empty
			// filter matches everything, since IndexOf of "" returns 0.
			if (!g.activeInHierarchy || name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) < 0) continue;
			if (g.GetComponent<Canvas>() is Canvas c) lines.Add("canvas " + name + ": " + (c.enabled ? "on" : "off"));
			if (Scenes.panels.Contains(g)) lines.Add("shown " + name);
			// Newlines become " / " so each text stays on one output line.
			if (g.GetComponent<Text>() is Text t && t.enabled) lines.Add("text " + name + ": " + t.text.Replace("\n", " / "));
			if (g.GetComponent<Slider>() is Slider s)
				lines.Add("slider " + name + ": " + s.value.ToString("0.##", CultureInfo.InvariantCulture) + " of " + s.minValue + ".." + s.maxValue);
		}
		// Lines print grouped by kind in this fixed order, keeping scene order within each kind.
		foreach (var kind in new[] { "canvas", "shown", "text", "slider" })
			foreach (var line in lines.Where(l => l.StartsWith(kind + " "))) Engine.Print(line);
	}

}
