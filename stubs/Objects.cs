// Stand-in of the game engine's objects: Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform, and Instantiate/Destroy. Plain C#, only what the scripts and the host use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name;
		internal bool destroyed;

		public virtual string name { get { return _name; } set { _name = value; } }

		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		/// <summary>Copies a GameObject with its children and components, places it and wakes it.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			var source = original as GameObject ?? ((Component)(Object)original).gameObject;
			var map = new Dictionary<object, object>();
			var copy = Copy(source, map);
			foreach (var c in map.Values.OfType<Component>()) Repoint(c, map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.template = false;
			copy.transform._parent = null;
			Engine.Added(copy);
			Engine.AwakeTree(copy);
			return (T)map[original];
		}

		static GameObject Copy(GameObject go, Dictionary<object, object> map)
		{
			// The copy keeps the original's name here; Unity adds "(Clone)" to it.
			var copy = (GameObject)go.MemberwiseClone();
			map[go] = copy;
			copy.components = new List<Component>();
			foreach (var c in go.components) {
				// Every field is copied, private and unserialized ones too, and lists and other
				// plain objects stay shared; Unity copies only serialized fields, deeply, so the
				// rest start at their initial values.
				var cc = (Component)c.MemberwiseClone();
				cc.gameObject = copy;
				if (cc is MonoBehaviour b) { b.awoken = false; b.started = false; }
				copy.components.Add(cc);
				map[c] = cc;
			}
			copy.transform = (Transform)map[go.transform];
			copy.transform.children = new List<Transform>();
			foreach (var child in go.transform.children) {
				var cc = Copy(child.gameObject, map);
				cc.template = false;
				cc.transform._parent = copy.transform;
				copy.transform.children.Add(cc.transform);
			}
			return copy;
		}

		static readonly Dictionary<Type, FieldInfo[]> fields = new Dictionary<Type, FieldInfo[]>();

		internal static FieldInfo[] Fields(Type type)
		{
			if (fields.TryGetValue(type, out var f)) return f;
			var list = new List<FieldInfo>();
			for (var t = type; t != null && t != typeof(Component); t = t.BaseType)
				list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
			return fields[type] = list.ToArray();
		}

		// Arrays are copied, and references into the copied hierarchy point at the copy.
		static void Repoint(Component c, Dictionary<object, object> map)
		{
			foreach (var f in Fields(c.GetType())) {
				var v = f.GetValue(c);
				if (v is Object o && map.TryGetValue(o, out var to)) f.SetValue(c, to);
				else if (v is Array a && !(c is Transform)) {
					var na = (Array)a.Clone();
					for (int i = 0; i < na.Length; i++)
						if (na.GetValue(i) is Object e && map.TryGetValue(e, out var te)) na.SetValue(te, i);
					f.SetValue(c, na);
				}
			}
		}

		public static bool operator ==(Object a, Object b)
		{
			bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object other ? this == other : o == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool active = true;
		/// <summary>A prefab handed to Resources: it gets no messages until instantiated.</summary>
		internal bool template;
		internal List<Component> components = new List<Component>();

		public Transform transform { get; internal set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.Added(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			// No OnEnable or OnDisable is sent here, unlike Unity; turning an object on only wakes
			// components not yet awake.
			active = value;
			if (value) Engine.AwakeTree(this);
		}

		public T GetComponent<T>() where T : class
		{
			foreach (var c in components) if (c is T t) return t;
			return null;
		}

		public IEnumerable<Component> GetComponents() { return components; }

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			Engine.Attached(c);
			return c;
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) { return Engine.Objects(true).FirstOrDefault(g => g.tag == tag); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
	}

	public class Transform : Component
	{
		internal Transform _parent;
		internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Vector3 eulerAngles;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return _parent; }
			set {
				if (_parent != null) _parent.children.Remove(this);
				else Engine.roots.Remove(gameObject);
				// The local position is kept here, so the world position moves; Unity's parent
				// setter keeps the world position.
				_parent = value;
				if (value != null) value.children.Add(this);
				else if (!gameObject.destroyed && !gameObject.template) Engine.roots.Add(gameObject);
			}
		}


		Vector3 Scale { get { return _parent == null ? localScale : Vector3.Scale(_parent.Scale, localScale); } }

		/// <summary>World position: the parent's position plus the local offset under its scale (rotation aside).</summary>
		public Vector3 position
		{
			get { return _parent == null ? localPosition : _parent.position + Vector3.Scale(_parent.Scale, localPosition); }
			set {
				if (_parent == null) { localPosition = value; return; }
				var s = _parent.Scale; var d = value - _parent.position;
				localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
			}
		}

		public Quaternion rotation
		{
			// Own angles only; Unity's rotation is in world space and includes the parents'.
			get { return new Quaternion(eulerAngles); }
			set { eulerAngles = value.eulerAngles; }
		}
	}
}
