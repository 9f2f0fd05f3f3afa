// Stand-in for UnityEngine (Unity engine core): GameObject, its components, active state, tags and layers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf_ = true;
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public GameObject() : this("New Game Object") { }
		public GameObject(string name) { this.name = name; AddComponentInternal(typeof(Transform)); }
		public GameObject(string name, params Type[] components) : this(name) { foreach (var t in components) AddComponent(t); }
		internal Component AddComponentInternal(Type t)
		{
			var c = (Component)Activator.CreateInstance(t, true);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			return c;
		}
		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		public bool activeSelf => activeSelf_;
		public bool activeInHierarchy => activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) { activeSelf_ = value; }
		public bool CompareTag(string t) => tag == t;
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type t) => AddComponentInternal(t);
		public Component GetComponent(Type t) => components.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destroyed);
		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public T[] GetComponents<T>() => components.Where(c => c is T && !c.destroyed).Cast<T>().ToArray();
		public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			Collect(this, includeInactive, list);
			return list.ToArray();
		}
		static void Collect<T>(GameObject g, bool includeInactive, List<T> list)
		{
			if (!includeInactive && !g.activeInHierarchy) return;
			list.AddRange(g.GetComponents<T>());
			foreach (Transform child in g.transform) Collect(child.gameObject, includeInactive, list);
		}
		public T GetComponentInParent<T>() { for (Transform t = transform; t != null; t = t.parent) { var c = t.gameObject.GetComponent<T>(); if (c != null) return c; } return default; }
		public T[] GetComponentsInParent<T>(bool includeInactive = false) { var l = new List<T>(); for (Transform t = transform; t != null; t = t.parent) l.AddRange(t.gameObject.GetComponents<T>()); return l.ToArray(); }
		public bool TryGetComponent<T>(out T c) { c = GetComponent<T>(); return c != null; }
	}
}
