// Stand-in of the game engine's player loop: the loaded scene, the messages it sends to the
// scripts (Awake, Start, FixedUpdate, Update, LateUpdate), Invoke, coroutines, Destroy at the end
// of the frame and scene loading through the builders the host registers. Not the real engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Root objects of the loaded scene, in the order they were made.</summary>
		public static readonly List<GameObject> roots = new List<GameObject>();
		/// <summary>Scene builders by scene name; the host fills them.</summary>
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string sceneName = "";
		public static float frameStep = 0.02f;
		/// <summary>Scaled time since the start; Invoke waits on it.</summary>
		public static float time;
		public static int errors;
		public static Action<string> output = Console.WriteLine;

		static bool loading;
		static readonly List<(MonoBehaviour b, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly List<(MonoBehaviour b, IEnumerator e)> coroutines = new List<(MonoBehaviour, IEnumerator)>();
		static readonly List<Object> doomed = new List<Object>();
		static string pendingScene;
		static AsyncOperation pendingOp;

		public static void Print(string line) { output(line); }

		/// <summary>Drops the scene and builds the named one; its objects then get Awake, then Start, before any input.</summary>
		public static bool LoadScene(string name)
		{
			if (!scenes.TryGetValue(name, out var build)) {
				Print("error: no scene " + name);
				return false;
			}
			foreach (var go in roots.ToList()) Kill(go);
			roots.Clear(); invokes.Clear(); coroutines.Clear(); doomed.Clear();
			sceneName = name;
			loading = true;
			try { build(); } finally { loading = false; }
			foreach (var go in roots.ToList()) AwakeTree(go);
			Start(Components<MonoBehaviour>().ToList());
			return true;
		}

		internal static AsyncOperation RequestLoad(string name)
		{
			pendingScene = name;
			pendingOp = new AsyncOperation();
			return pendingOp;
		}

		/// <summary>One frame of frameStep seconds (scaled by Time.timeScale).</summary>
		public static void Step()
		{
			var live = Components<MonoBehaviour>().ToList();
			Start(live);
			if (Time.timeScale > 0) {
				foreach (var b in live) if (Runs(b)) Call(b, "FixedUpdate");
				foreach (var rb in Components<Rigidbody2D>().ToList())
					rb.transform.position += (Vector3)(rb.velocity * Time.deltaTime);
			}
			foreach (var b in live) if (Runs(b)) Call(b, "Update");
			time += Time.deltaTime;
			foreach (var inv in invokes.Where(i => i.due <= time).ToList()) {
				invokes.Remove(inv);
				if (!inv.b.destroyed) Call(inv.b, inv.method);
			}
			foreach (var co in coroutines.ToList()) {
				coroutines.Remove(co);
				if (co.b.destroyed || !co.b.gameObject.activeInHierarchy) continue;
				if (Advance(co.b, co.e)) coroutines.Add(co);
			}
			foreach (var b in live) if (Runs(b)) Call(b, "LateUpdate");
			foreach (var o in doomed.ToList()) Kill(o);
			doomed.Clear();
			if (pendingScene != null) {
				var name = pendingScene; var op = pendingOp;
				pendingScene = null;
				LoadScene(name);
				op.isDone = true;
			}
		}

		static void Start(List<MonoBehaviour> live)
		{
			foreach (var b in live)
				if (!b.started && Runs(b)) { b.started = true; Call(b, "Start"); }
		}

		public static void Run(int frames) { for (int i = 0; i < frames; i++) Step(); }

		/// <summary>Runs frames until this much scaled time has gone by (or, paused, that many frames).</summary>
		public static void RunSeconds(float seconds) { Run(Math.Max(1, (int)Math.Ceiling(seconds / frameStep - 1e-4))); }

		static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

		/// <summary>Every component of type T on active objects of the scene, depth first.</summary>
		public static IEnumerable<T> Components<T>() where T : class
		{
			foreach (var go in Objects(true))
				foreach (var c in go.components.ToList())
					if (c is T t) yield return t;
		}

		/// <summary>The scene's objects depth first; only those active in the hierarchy if asked.</summary>
		public static IEnumerable<GameObject> Objects(bool activeOnly)
		{
			var stack = new Stack<GameObject>(roots.AsEnumerable().Reverse());
			while (stack.Count > 0) {
				var go = stack.Pop();
				if (go.destroyed || (activeOnly && !go.active)) continue;
				yield return go;
				foreach (var t in go.transform.children.AsEnumerable().Reverse()) stack.Push(t.gameObject);
			}
		}

		internal static void Added(GameObject go)
		{
			if (!go.template) roots.Add(go);
		}

		internal static void Attached(Component c)
		{
			if (!loading && c is MonoBehaviour b && !c.gameObject.template && c.gameObject.activeInHierarchy) Wake(b);
		}

		internal static void AwakeTree(GameObject go)
		{
			if (loading || go.template || !go.activeInHierarchy) return;
			foreach (var c in go.components.ToList()) if (c is MonoBehaviour b) Wake(b);
			foreach (var t in go.transform.children.ToList()) AwakeTree(t.gameObject);
		}

		static void Wake(MonoBehaviour b)
		{
			if (b.awoken) return;
			b.awoken = true;
			Call(b, "Awake");
		}

		internal static void Destroy(Object o)
		{
			if ((object)o != null && !doomed.Contains(o)) doomed.Add(o);
		}

		static void Kill(Object o)
		{
			o.destroyed = true;
			if (o is GameObject go) {
				foreach (var t in go.transform.children.ToList()) Kill(t.gameObject);
				foreach (var c in go.components) c.destroyed = true;
				go.transform.parent = null;
			} else if (o is Component c) {
				c.gameObject.components.Remove(c);
			}
		}

		internal static void Invoke(MonoBehaviour b, string method, float delay)
		{
			invokes.Add((b, method, time + delay));
		}

		internal static Coroutine StartCoroutine(MonoBehaviour b, IEnumerator e)
		{
			if (Advance(b, e)) coroutines.Add((b, e));
			return new Coroutine();
		}

		static bool Advance(MonoBehaviour b, IEnumerator e)
		{
			try { return e.MoveNext(); }
			catch (Exception ex) { Report(b, "coroutine", ex); return false; }
		}

		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>The named method of the component's class (private too), taking that many arguments (the rest optional).</summary>
		public static MethodInfo Method(Type type, string name, int args)
		{
			if (methods.TryGetValue((type, name, args), out var m)) return m;
			for (var t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length >= args && x.GetParameters().Skip(args).All(p => p.IsOptional));
			return methods[(type, name, args)] = m;
		}

		/// <summary>Calls a message by reflection, as the engine does; an exception is printed and the run goes on.</summary>
		public static bool Call(Component c, string name, params object[] args)
		{
			var m = Method(c.GetType(), name, args.Length);
			if (m == null) return false;
			args = args.Concat(m.GetParameters().Skip(args.Length).Select(p => p.DefaultValue)).ToArray();
			try {
				var r = m.Invoke(c, args);
				if (r is IEnumerator e && c is MonoBehaviour b) StartCoroutine(b, e);
			} catch (TargetInvocationException ex) {
				Report(c, name, ex.InnerException);
			}
			return true;
		}

		static void Report(Component c, string name, Exception ex)
		{
			errors++;
			Print("exception in " + c.GetType().Name + "." + name + " (" + c.gameObject.name + "): " + ex.GetType().Name + ": " + ex.Message);
		}
	}

	public class Coroutine { }

	public class AsyncOperation
	{
		public bool isDone { get; internal set; }
	}
}
