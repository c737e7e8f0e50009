using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scenes, built in code as the engine's scene files would hold them: the game's components,
/// every object reference they read filled with a blank placeholder named after its field, and
/// the numbers and names the scripts need. Each scene's builder is in its own file.
/// </summary>
public static partial class Scenes
{
	public const string First = "Menu";

	/// <summary>The loaded scene's buttons, by the handler they call.</summary>
	public static readonly Dictionary<string, List<(Component target, Button button, string[] args)>> clicks = new Dictionary<string, List<(Component, Button, string[])>>();
	/// <summary>Placeholders of GameObject fields: the panels the UI print lists while shown.</summary>
	public static readonly HashSet<GameObject> panels = new HashSet<GameObject>();

	static Scenes()
	{
		foreach (var m in typeof(Scenes).GetMethods(BindingFlags.Static | BindingFlags.NonPublic).Where(m => m.Name.StartsWith("Scene_"))) {
			var build = (Action)m.CreateDelegate(typeof(Action));
			Engine.scenes[m.Name.Substring("Scene_".Length)] = () => { clicks.Clear(); panels.Clear(); Main_Camera(); build(); };
		}
	}

	/// <summary>Every scene has the main camera.</summary>
	static Camera Main_Camera()
	{
		return Obj("Main_Camera", "MainCamera").AddComponent<Camera>();
	}

	static GameObject Obj(string name, string tag = null, GameObject parent = null)
	{
		var go = new GameObject(name);
		if (tag != null) go.tag = tag;
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>An object with component T, its engine-typed fields filled (arrays as long as given).</summary>
	static T Make<T>(string name, string tag = null, GameObject parent = null, params (string field, int length)[] arrays) where T : Component, new()
	{
		return Fill(Obj(name, tag, parent).AddComponent<T>(), arrays);
	}

	/// <summary>
	/// Fills each empty public field of an engine type with a blank placeholder named after it, a
	/// child of the component's object; arrays get the lengths given. Fields of the game's own
	/// types are left for the scene to join.
	/// </summary>
	static T Fill<T>(T c, params (string field, int length)[] arrays) where T : Component
	{
		foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			if (f.GetValue(c) != null) continue;
			if (f.FieldType.IsArray) {
				var len = arrays.Where(a => a.field == f.Name).Select(a => a.length).FirstOrDefault();
				var element = f.FieldType.GetElementType();
				var array = Array.CreateInstance(element, len);
				for (int i = 0; i < len; i++) array.SetValue(Blank(element, f.Name + "[" + i + "]", c.gameObject), i);
				f.SetValue(c, array);
			} else f.SetValue(c, Blank(f.FieldType, f.Name, c.gameObject));
		}
		return c;
	}

	static object Blank(Type type, string name, GameObject parent)
	{
		if (type == typeof(string)) return "";
		if (!typeof(UnityEngine.Object).IsAssignableFrom(type) || type.Assembly != typeof(Component).Assembly) return null;
		if (type == typeof(GameObject)) { var go = Obj(name, null, parent); panels.Add(go); return go; }
		if (type == typeof(Transform)) return Obj(name, null, parent).transform;
		if (typeof(Component).IsAssignableFrom(type)) {
			var go = Obj(name, null, parent);
			var add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
			return add.Invoke(go, null);
		}
		var o = (UnityEngine.Object)Activator.CreateInstance(type);
		o.name = name;
		return o;
	}

	/// <summary>A button on the given canvas or panel that loads the menu (UIButton's scene handler).</summary>
	static void Menu_Button(GameObject on)
	{
		var back = Make<UIButton>("Menu_Button", null, on);
		back.levelLoadScene.SetActive(false);
		Click(back, "Load_Scene", on, null, First);
	}

	/// <summary>A button on the given parent (a canvas or panel) that calls the handler on the target.</summary>
	static Button Click(Component target, string handler, GameObject on, Button button = null, params object[] args)
	{
		button = button ?? Obj(handler, null, on).AddComponent<Button>();
		if (on != null) button.transform.parent = on.transform;
		if (!clicks.TryGetValue(handler, out var list)) clicks[handler] = list = new List<(Component, Button, string[])>();
		list.Add((target, button, args.Select(a => Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture)).ToArray()));
		return button;
	}
}
