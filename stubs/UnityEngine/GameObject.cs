// Stand-in for UnityEngine (Unity engine core): GameObject, its components, active state, tags, layers, Find and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf_ = true;
		internal Engine.SceneData sceneData;
		/// <summary>Made by the stand-in for content that isn't written (a scene root, a blank serialized reference, a Resources asset, their clones and children): it grows the parts asked of it.</summary>
		internal bool placeholder;
		/// <summary>A placeholder for a plain scene object that the code finds by name: the game's own classes on it are the game's to add, so it grows only engine and library ones.</summary>
		internal bool named;
		/// <summary>
		/// Any string is accepted here as a tag, and the tag lookups simply compare strings,
		/// whereas Unity throws when a tag not defined in the project is set or searched for.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public bool isStatic { get; set; }
		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			name_ = name;
			components.Add(new Transform { gameObject = this });
			Engine.Register(this);
		}
		public GameObject(string name, params Type[] components) : this(name) { foreach (var t in components) AddComponent(t); }
		internal Component AddComponentInternal(Type t)
		{
			var c = (Component)Activator.CreateInstance(t, true);
			c.gameObject = this;
			components.Add(c);
			Engine.Register(c);
			return c;
		}
		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		public Scene scene => new Scene(transform.root.gameObject.sceneData);
		public bool activeSelf => activeSelf_;
		public bool activeInHierarchy { get { for (Transform t = transform; t != null; t = t.parent_) if (!t.gameObject.activeSelf_) return false; return !destroyed; } }
		public void SetActive(bool value)
		{
			if (activeSelf_ == value) return;
			bool was = activeInHierarchy;
			activeSelf_ = value;
			if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
		}
		public bool CompareTag(string t) => tag == t;
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		/// <summary>
		/// DisallowMultipleComponent is not checked, so a second copy of such a class is added,
		/// whereas Unity refuses it and returns null.
		/// </summary>
		public Component AddComponent(Type t)
		{
			if (t == null || !typeof(Component).IsAssignableFrom(t) || t.IsAbstract) { Debug.LogError("AddComponent asking for invalid type " + t); return null; }
			if (t == typeof(Transform)) return null;
			if (t == typeof(RectTransform)) return transform as RectTransform ?? Engine.MakeRectTransform(this);
			foreach (RequireComponent r in t.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (var need in new[] { r.m_Type0, r.m_Type1, r.m_Type2 })
					if (need != null && !need.IsAbstract && Has(need) == null) AddComponent(need);
			var c = AddComponentInternal(t);
			if (Engine.deferred != null) Engine.deferred.Add(c); else Engine.Wire(c);
			if (c is MonoBehaviour mb && activeInHierarchy) Engine.Awaken(mb);
			return c;
		}
		internal Component Has(Type t) => components.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destroyed);
		/// <summary>A placeholder answers a concrete component class that it lacks by adding it.</summary>
		internal Component Grow(Type t)
		{
			if (!placeholder || !typeof(Component).IsAssignableFrom(t) || t.IsAbstract || t == typeof(Transform) || named && Engine.IsGameType(t)) return null;
			var c = AddComponent(t);
			if (c is Renderer r && r.sharedMaterial == null) r.sharedMaterial = new Material((Shader)null) { name = name_ }; // the part's material: blank art
			return c;
		}
		/// <summary>
		/// Unity returns null for a component the object lacks, but here a placeholder object adds
		/// one instead. GetComponentInChildren does the same when nothing in the hierarchy matches.
		/// </summary>
		public Component GetComponent(Type t) => Has(t) ?? Grow(t);
		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public T[] GetComponents<T>() => components.Where(c => c is T && !c.destroyed).Cast<T>().ToArray();
		public Component[] GetComponents(Type t) => components.Where(c => t.IsInstanceOfType(c) && !c.destroyed).ToArray();
		public T GetComponentInChildren<T>(bool includeInactive = false) { var found = GetComponentsInChildren<T>(includeInactive); return found.Length > 0 || !includeInactive && !activeInHierarchy ? found.FirstOrDefault() : (T)(object)Grow(typeof(T)); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { var list = new List<T>(); GetComponentsInChildren(includeInactive, list); return list.ToArray(); }
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
		{
			var l = new List<Component>(); results.Clear();
			Collect(this, includeInactive, l, typeof(T));
			results.AddRange(l.Cast<T>());
		}
		static void Collect(GameObject g, bool includeInactive, List<Component> list, Type t)
		{
			if (!includeInactive && !g.activeInHierarchy) return;
			list.AddRange(g.GetComponents(t));
			foreach (var child in g.transform.children.ToArray()) Collect(child.gameObject, includeInactive, list, t);
		}
		public T GetComponentInParent<T>() => GetComponentInParent<T>(false);
		public T GetComponentInParent<T>(bool includeInactive) { for (Transform t = transform; t != null; t = t.parent_) if (includeInactive || t.gameObject.activeInHierarchy) { var c = t.gameObject.GetComponent<T>(); if (c != null) return c; } return default; }

		public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!Engine.SendMessage(this, methodName, value) && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			foreach (var g in Engine.AllObjects())
			{
				if (!g.activeInHierarchy) continue;
				if (name.IndexOf('/') < 0) { if (g.name_ == name) return g; continue; }
				string path = name.TrimStart('/');
				if (name.StartsWith("/") && g.transform.parent_ != null) continue;
				if (g.transform.Find(path.Substring(path.IndexOf('/') + 1), false) is Transform t && g.name_ == path.Split('/')[0] && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			return null;
		}
		public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
		public static GameObject FindGameObjectWithTag(string tag) => Engine.AllObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
	}
}
