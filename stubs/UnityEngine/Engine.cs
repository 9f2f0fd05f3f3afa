// Stand-in for UnityEngine (Unity engine core): the player loop, scene table, object registry and serialized-field wiring that the host drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine.StandIn
{
	public static class Engine
	{
		/// <summary>Scene name -> the MonoBehaviour classes at its root (one root GameObject each, named after the class). Build index = insertion order.</summary>
		public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>();
		/// <summary>Scene name -> the names of its root objects, in the order of Scenes (a null or missing name: the class's name). A Transform root is a plain object; consecutive roots of one name are one object holding each class; "Name#Tag" tags the object.</summary>
		public static readonly Dictionary<string, string[]> RootNames = new Dictionary<string, string[]>();
		/// <summary>Resources path -> the classes of the prefab kept there, each on the root (part null) or on the part of that name that wiring made
		/// (only classes, as in Scenes); or the one ScriptableObject class of the asset. Resources.Load answers a blank placeholder for any other path.</summary>
		public static readonly Dictionary<string, (string part, Type type)[]> Prefabs = new Dictionary<string, (string, Type)[]>();
		/// <summary>"Class.field" -> how many blank elements wiring puts in that list or array field (the slots that a prefab lays out and its code indexes); other lists start empty.</summary>
		public static readonly Dictionary<string, int> Slots = new Dictionary<string, int>();
		/// <summary>Unscaled seconds per frame.</summary>
		public static float FrameStep = 1f / 60f;
		/// <summary>How deep blank objects made for null serialized fields get their own fields wired.</summary>
		public static int WireDepth = 3;
		/// <summary>Application.version.</summary>
		public static string Version = "1.0.0";
		public static bool QuitRequested { get; internal set; }
		/// <summary>Raised once per frame, after Update and before LateUpdate.</summary>
		public static event Action OnFrame;

		internal sealed class SceneData { public int handle; public string name; public int buildIndex; public bool loaded; }
		sealed class PendingLoad { public string name; public LoadSceneMode mode; public AsyncOperation op; public SceneData unload; }
		sealed class InvokeEntry { public MonoBehaviour owner; public string name; public float time, rate; }

		const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static int nextHandle = 1;
		internal static readonly Dictionary<int, SceneData> sceneTable = new Dictionary<int, SceneData>();
		internal static readonly List<SceneData> loaded = new List<SceneData>();
		static readonly SceneData placeholder = NewScene("", -1, false);
		internal static SceneData active = placeholder;
		internal static readonly SceneData ddol = NewScene("DontDestroyOnLoad", -1, true);
		static readonly SceneData assets = NewScene("", -1, false);
		static readonly Dictionary<string, Object> assetCache = new Dictionary<string, Object>();
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<ScriptableObject> scriptables = new List<ScriptableObject>();
		static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly List<PendingLoad> pending = new List<PendingLoad>();
		static readonly List<Action> later = new List<Action>();
		static readonly List<MethodInfo> afterSceneLoad = new List<MethodInfo>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methodCache = new Dictionary<(Type, string, int), MethodInfo>();
		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
		static readonly Dictionary<string, int> seenErrors = new Dictionary<string, int>();
		static readonly List<Component> rootComponents = new List<Component>();
		internal static List<Component> deferred;
		static int suspended, wireLevel;
		static bool firstSceneDone;

		static SceneData NewScene(string name, int index, bool isLoaded)
		{
			var s = new SceneData { handle = nextHandle++, name = name, buildIndex = index, loaded = isLoaded };
			sceneTable[s.handle] = s;
			return s;
		}

		// ---- host API ----
		/// <summary>Runs the [RuntimeInitializeOnLoadMethod] methods of the given assemblies: the BeforeSceneLoad ones now, the AfterSceneLoad ones after the first scene loads.</summary>
		public static void Boot(params Assembly[] assemblies)
		{
			var found = new List<(MethodInfo m, RuntimeInitializeLoadType t)>();
			foreach (var a in assemblies)
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (var t in types)
				{
					if (t.ContainsGenericParameters) continue;
					foreach (var m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>() is RuntimeInitializeOnLoadMethodAttribute at && m.GetParameters().Length == 0) found.Add((m, at.loadType));
				}
			}
			foreach (var kind in new[] { RuntimeInitializeLoadType.SubsystemRegistration, RuntimeInitializeLoadType.AfterAssembliesLoaded, RuntimeInitializeLoadType.BeforeSplashScreen, RuntimeInitializeLoadType.BeforeSceneLoad })
				foreach (var f in found.Where(x => x.t == kind)) CallStatic(f.m);
			afterSceneLoad.AddRange(found.Where(x => x.t == RuntimeInitializeLoadType.AfterSceneLoad).Select(x => x.m));
		}

		/// <summary>Runs one frame.</summary>
		public static void Step()
		{
			// The step is fixed, whatever time the frame really took, while Unity measures each
			// frame unless captureFramerate is set.
			Time.Advance(Time.captureFramerate > 0 ? 1f / Time.captureFramerate : FrameStep);
			Input.BeginFrame();
			var now = later.ToArray(); later.Clear();
			foreach (var a in now) Guard(a, "callback");
			ProcessLoads();
			RunStarts();
			float fdt = Time.fixedDeltaTime;
			// Fixed steps catch up with Time.time with no limit, where Unity caps a frame's
			// advance at Time.maximumDeltaTime; for example, with timeScale 10 and a 1/60 s step,
			// a frame adds about 0.1667 s and runs 8 or 9 fixed steps of 0.02 s.
			while (fdt > 0f && Time.fixedTime + fdt <= Time.time)
			{
				Time.fixedTime += fdt;
				Time.inFixedTimeStep = true;
				try { ForEachActive(1); RunCoroutines(3); } finally { Time.inFixedTimeStep = false; }
			}
			ForEachActive(0);
			RunInvokes();
			RunCoroutines(0);
			if (OnFrame != null) foreach (Action a in OnFrame.GetInvocationList()) Guard(a, "OnFrame");
			ForEachActive(2);
			RunCoroutines(2);
			RunDestroys();
			objects.RemoveAll(o => o.destroyed);
			behaviours.RemoveAll(o => o.destroyed);
			running.RemoveAll(o => o.destroyed);
			scriptables.RemoveAll(o => o.destroyed);
			coroutines.RemoveAll(c => c.done);
			rootComponents.RemoveAll(c => c.destroyed);
			// Changed PlayerPrefs are written to disk at the end of every frame here, where Unity
			// writes them only on PlayerPrefs.Save or when the player quits.
			PlayerPrefs.Flush();
		}

		/// <summary>Runs frames for this many unscaled seconds (stops early once Application.Quit was called).</summary>
		public static void RunSeconds(float seconds)
		{
			int n = Math.Max(1, (int)Math.Ceiling(seconds / FrameStep - 1e-4));
			for (int i = 0; i < n && !QuitRequested; i++) Step();
		}

		/// <summary>Puts text into Input.inputString on the next frame and presses Return on the frame after.</summary>
		public static void TypeLine(string text) => Input.Enqueue(text, KeyCode.Return);
		/// <summary>Presses a key on the next frame and releases it on the frame after.</summary>
		public static void PressKey(KeyCode key) => Input.Enqueue(null, key);
		/// <summary>Sets the value Input.GetAxis answers for an axis name.</summary>
		public static void SetAxis(string axis, float value) => Input.axes[axis] = value;

		/// <summary>Live GameObjects of the loaded scenes (and DontDestroyOnLoad), roots in order, each followed by its children depth first.</summary>
		public static IEnumerable<GameObject> AllObjects()
		{
			var list = new List<GameObject>();
			foreach (var g in objects.ToArray())
				if (!g.destroyed && g.transform.parent_ == null && (g.sceneData.loaded || g.sceneData == active)) list.AddRange(Subtree(g));
			return list;
		}

		/// <summary>Quits as the player does: OnApplicationQuit, Application.quitting, then every object is destroyed; PlayerPrefs saved.</summary>
		public static void Shutdown()
		{
			foreach (var mb in behaviours.ToArray()) if (!mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnApplicationQuit");
			Application.RaiseQuitting();
			foreach (var g in AllObjects().Where(g => g.transform.parent_ == null).ToList()) DestroyNow(g);
			PlayerPrefs.Save();
		}

		// ---- registry ----
		internal static void Register(GameObject g) { g.sceneData = active; objects.Add(g); }
		internal static void Register(Component c) { if (c is MonoBehaviour mb) behaviours.Add(mb); }
		internal static void Later(Action a) => later.Add(a);

		internal static List<GameObject> Subtree(GameObject g)
		{
			var l = new List<GameObject>();
			void Walk(GameObject x) { l.Add(x); foreach (var c in x.transform.children.ToArray()) Walk(c.gameObject); }
			Walk(g);
			return l;
		}

		internal static int RootIndex(GameObject g) => objects.Where(o => !o.destroyed && o.transform.parent_ == null && o.sceneData == g.sceneData).ToList().IndexOf(g);
		internal static void MoveToEnd(GameObject g) { objects.Remove(g); objects.Add(g); }

		internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
		{
			if (typeof(ScriptableObject).IsAssignableFrom(type)) return scriptables.Where(s => !s.destroyed && type.IsInstanceOfType(s)).ToList();
			var res = new List<Object>();
			foreach (var g in AllObjects())
			{
				if (!includeInactive && !g.activeInHierarchy) continue;
				if (type.IsInstanceOfType(g)) res.Add(g);
				foreach (var c in g.components) if (!c.destroyed && type.IsInstanceOfType(c)) res.Add(c);
			}
			return res;
		}

		// ---- messages ----
		internal static MethodInfo FindMethod(Type t, string name, int argc)
		{
			if (methodCache.TryGetValue((t, name, argc), out var m)) return m;
			for (var c = t; m == null && c != null && c != typeof(MonoBehaviour) && c != typeof(object); c = c.BaseType)
				m = c.GetMethods(All).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc && !x.ContainsGenericParameters);
			return methodCache[(t, name, argc)] = m;
		}

		static object Invoke(object target, MethodInfo m, object[] args, string site)
		{
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { LogLoopException(e.InnerException ?? e, site); }
			catch (Exception e) { LogLoopException(e, site); }
			return null;
		}

		static object Call(MonoBehaviour mb, string name)
		{
			var m = FindMethod(mb.GetType(), name, 0);
			return m == null ? null : Invoke(mb, m, null, mb.GetType().Name + "." + name);
		}

		static void CallStatic(MethodInfo m) => Invoke(null, m, null, m.DeclaringType.Name + "." + m.Name);

		static void Guard(Action a, string site)
		{
			try { a(); } catch (Exception e) { LogLoopException(e, site); }
		}

		/// <summary>Logs an exception thrown by game code the loop called; repeats of the same one from the same place are counted and logged in short.</summary>
		internal static void LogLoopException(Exception e, string site)
		{
			string key = site + "|" + e.GetType().FullName + "|" + e.Message;
			seenErrors.TryGetValue(key, out int n);
			seenErrors[key] = ++n;
			// Unity logs every occurrence; here only the first is logged in full, and repeats from
			// the same site with the same type and message are reported briefly on the 2nd, 10th
			// and 100th time and every 1000th time.
			if (n == 1) Debug.LogException(e);
			else if (n == 2 || n == 10 || n == 100 || n % 1000 == 0) Debug.LogError(e.GetType().Name + ": " + e.Message + " (in " + site + ", " + n + " times)");
		}

		internal static bool SendMessage(GameObject g, string name, object value)
		{
			bool any = false;
			foreach (var mb in g.components.OfType<MonoBehaviour>().ToArray())
			{
				if (mb.destroyed) continue;
				var t = mb.GetType();
				var m1 = FindMethod(t, name, 1);
				if (m1 != null && value != null && !m1.GetParameters()[0].ParameterType.IsInstanceOfType(value)) m1 = null;
				var m = value == null ? FindMethod(t, name, 0) ?? m1 : m1 ?? FindMethod(t, name, 0);
				if (m == null) continue;
				any = true;
				object[] args = null;
				if (m.GetParameters().Length == 1) { var pt = m.GetParameters()[0].ParameterType; args = new[] { value ?? (pt.IsValueType ? Activator.CreateInstance(pt) : null) }; }
				if (Invoke(mb, m, args, t.Name + "." + name) is IEnumerator e && mb.gameObject.activeInHierarchy) StartCoroutine(mb, e, null);
			}
			return any;
		}

		// ---- lifecycle ----
		internal static void Awaken(MonoBehaviour mb)
		{
			if (suspended > 0 || mb.destroyed || !mb.gameObject.activeInHierarchy || mb.transform.root.gameObject.sceneData == assets) return;
			if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
			if (mb.enabled_ && !mb.onEnableCalled && !mb.destroyed && mb.gameObject.activeInHierarchy)
			{
				mb.onEnableCalled = true;
				Call(mb, "OnEnable");
				if (!mb.started) startQueue.Add(mb);
			}
		}

		static void Disable(MonoBehaviour mb, bool deactivated)
		{
			if (mb.onEnableCalled) { mb.onEnableCalled = false; Call(mb, "OnDisable"); }
			if (deactivated) StopCoroutines(mb, c => true);
		}

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			if (mb.destroyed || ReferenceEquals(mb.gameObject, null) || !mb.gameObject.activeInHierarchy) return;
			if (mb.enabled_) Awaken(mb); else Disable(mb, false);
		}

		/// <summary>g's activeInHierarchy changed: Awake/OnEnable or OnDisable for it and its children whose own active flag is set.</summary>
		internal static void ActiveChanged(GameObject g, bool nowActive)
		{
			if (suspended > 0 && nowActive) return;
			void Walk(GameObject x)
			{
				foreach (var mb in x.components.OfType<MonoBehaviour>().ToArray())
				{
					if (x.activeInHierarchy != nowActive) return;
					if (nowActive) Awaken(mb); else Disable(mb, true);
				}
				foreach (var c in x.transform.children.ToArray()) if (c.gameObject.activeSelf_) Walk(c.gameObject);
			}
			Walk(g);
		}

		static void RunStarts()
		{
			var list = startQueue.ToArray(); startQueue.Clear();
			foreach (var mb in list)
			{
				if (mb.started || mb.destroyed || !mb.isActiveAndEnabled) continue;
				mb.started = true;
				if (LoopMethods(mb.GetType()).Any(x => x.m != null)) Run(mb);
				if (Call(mb, "Start") is IEnumerator e) StartCoroutine(mb, e, "Start");
			}
		}

		static readonly string[] loopMessages = { "Update", "FixedUpdate", "LateUpdate" };
		static readonly Dictionary<Type, (MethodInfo m, string site)[]> loopCache = new Dictionary<Type, (MethodInfo, string)[]>();

		/// <summary>The started behaviours that have a loop message, in the order they were made.</summary>
		static readonly List<MonoBehaviour> running = new List<MonoBehaviour>();

		static (MethodInfo m, string site)[] LoopMethods(Type t)
		{
			if (!loopCache.TryGetValue(t, out var ms)) loopCache[t] = ms = loopMessages.Select(n => (FindMethod(t, n, 0), t.Name + "." + n)).ToArray();
			return ms;
		}

		static void Run(MonoBehaviour mb)
		{
			int i = running.BinarySearch(mb, Comparer<MonoBehaviour>.Create((a, b) => b.instanceId.CompareTo(a.instanceId)));
			running.Insert(i < 0 ? ~i : i, mb);
		}

		static bool Runs(MonoBehaviour mb, int which) => !mb.destroyed && mb.enabled_ && LoopMethods(mb.GetType())[which].m != null && mb.gameObject.activeInHierarchy;

		/// <summary>Calls loopMessages[which] on each started, enabled and active behaviour that has it; as in Unity, one enabled during the pass waits for the next.</summary>
		static void ForEachActive(int which)
		{
			foreach (var mb in running.Where(b => Runs(b, which)).ToArray())
				if (Runs(mb, which)) { var (m, site) = LoopMethods(mb.GetType())[which]; Invoke(mb, m, null, site); }
		}

		internal static void ScriptableCreated(ScriptableObject o)
		{
			scriptables.Add(o);
			Wire(o, null);
			foreach (var n in new[] { "Awake", "OnEnable" }) { var m = FindMethod(o.GetType(), n, 0); if (m != null) Invoke(o, m, null, o.GetType().Name + "." + n); }
		}

		// ---- destroy ----
		internal static void ScheduleDestroy(Object o, float t) => destroyQueue.Add(new KeyValuePair<Object, float>(o, t <= 0f ? -1f : Time.time + t));

		static void RunDestroys()
		{
			foreach (var e in destroyQueue.ToArray())
				if (e.Value < 0f || Time.time >= e.Value) { destroyQueue.Remove(e); DestroyNow(e.Key); }
		}

		internal static void DestroyNow(Object o)
		{
			if (ReferenceEquals(o, null) || o.destroyed) return;
			switch (o)
			{
				case GameObject g:
					var sub = Subtree(g);
					if (g.activeInHierarchy) foreach (var x in sub) if (x.activeInHierarchy) foreach (var mb in x.components.OfType<MonoBehaviour>().ToArray()) Disable(mb, true);
					foreach (var x in sub) foreach (var c in x.components.ToArray()) DestroyComponent(c);
					foreach (var x in sub) x.destroyed = true;
					g.transform.parent_?.children.Remove(g.transform);
					break;
				case Transform _:
					Debug.LogError("Destroying the transform component is not allowed.");
					break;
				case Component c:
					DestroyComponent(c);
					c.gameObject.components.Remove(c);
					break;
				case ScriptableObject so:
					foreach (var n in new[] { "OnDisable", "OnDestroy" }) { var m = FindMethod(so.GetType(), n, 0); if (m != null) Invoke(so, m, null, so.GetType().Name + "." + n); }
					so.destroyed = true;
					break;
				default:
					o.destroyed = true;
					break;
			}
		}

		static void DestroyComponent(Component c)
		{
			if (c.destroyed) return;
			if (c is MonoBehaviour mb)
			{
				if (mb.gameObject.activeInHierarchy) Disable(mb, true);
				StopCoroutines(mb, x => true);
				CancelInvokes(mb, null);
				if (mb.awoken) Call(mb, "OnDestroy");
			}
			c.destroyed = true;
		}

		internal static void DontDestroy(Object target)
		{
			var g = target as GameObject ?? (target as Component)?.gameObject;
			if (ReferenceEquals(g, null)) return;
			if (g.transform.parent_ != null) { Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects."); return; }
			g.sceneData = ddol;
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string name)
		{
			if (routine == null) throw new NullReferenceException("routine is null");
			if (!mb.gameObject.activeInHierarchy) { Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!"); return null; }
			var co = new Coroutine { owner = mb, root = routine, methodName = name };
			co.stack.Push(routine);
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour mb, Func<Coroutine, bool> which)
		{
			foreach (var c in coroutines) if (c.owner == (object)mb && !c.done && which(c)) c.done = true;
		}

		static void Advance(Coroutine co)
		{
			while (!co.done)
			{
				var top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { LogLoopException(e, co.owner.GetType().Name + " coroutine"); co.done = true; return; }
				if (co.done) return;
				if (!more) { co.stack.Pop(); if (co.stack.Count == 0) { co.done = true; return; } continue; }
				object y = top.Current;
				co.frame = Time.frameCount;
				co.waitOn = null;
				switch (y)
				{
					case WaitForSeconds w: co.kind = 1; co.until = Time.time + w.seconds; return;
					case WaitForEndOfFrame _: co.kind = 2; return;
					case WaitForFixedUpdate _: co.kind = 3; return;
					case Coroutine c: co.kind = 4; co.waitOn = c; return;
					case AsyncOperation op: co.kind = 5; co.waitOn = op; return;
					case IEnumerator e: co.stack.Push(e); continue;
					default: co.kind = 0; return;
				}
			}
		}

		static void RunCoroutines(int phase)
		{
			foreach (var co in coroutines.ToArray())
			{
				if (co.done) continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
				bool ready;
				switch (co.kind)
				{
					case 0: ready = phase == 0 && Time.frameCount > co.frame; break;
					case 1: ready = phase == 0 && Time.frameCount > co.frame && Time.time >= co.until; break;
					// WaitForEndOfFrame resumes right after LateUpdate, as nothing is rendered
					// here; Unity resumes it after the frame has been rendered.
					case 2: ready = phase == 2; break;
					case 3: ready = phase == 3; break;
					case 4: ready = phase == 0 && Time.frameCount > co.frame && ((Coroutine)co.waitOn).done; break;
					default: ready = phase == 0 && ((AsyncOperation)co.waitOn).isDone; break;
				}
				if (ready) Advance(co);
			}
		}

		// ---- Invoke ----
		internal static void AddInvoke(MonoBehaviour mb, string name, float time, float rate) => invokes.Add(new InvokeEntry { owner = mb, name = name, time = Time.time + time, rate = rate });
		internal static void CancelInvokes(MonoBehaviour mb, string name) => invokes.RemoveAll(e => e.owner == (object)mb && (name == null || e.name == name));

		static void RunInvokes()
		{
			foreach (var e in invokes.ToArray())
			{
				if (!invokes.Contains(e)) continue;
				if (e.owner.destroyed) { invokes.Remove(e); continue; }
				if (Time.time < e.time) continue;
				if (e.rate > 0f) e.time += e.rate; else invokes.Remove(e);
				var m = FindMethod(e.owner.GetType(), e.name, 0);
				if (m == null) Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.name + " couldn't be called.");
				else Invoke(e.owner, m, null, e.owner.GetType().Name + "." + e.name);
			}
		}

		// ---- scenes ----
		internal static string ResolveScene(string name)
		{
			if (name == null) return null;
			if (Scenes.ContainsKey(name)) return name;
			string shortName = System.IO.Path.GetFileNameWithoutExtension(name);
			return Scenes.ContainsKey(shortName) ? shortName : null;
		}

		internal static AsyncOperation QueueLoad(string name, LoadSceneMode mode)
		{
			string key = ResolveScene(name);
			if (key == null)
			{
				Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.\nTo add a scene to the build settings use the menu File->Build Settings...");
				return null;
			}
			var op = new AsyncOperation();
			pending.Add(new PendingLoad { name = key, mode = mode, op = op });
			return op;
		}

		internal static AsyncOperation QueueUnload(SceneData s)
		{
			var op = new AsyncOperation();
			pending.Add(new PendingLoad { unload = s, op = op });
			return op;
		}

		static void ProcessLoads()
		{
			for (int n = pending.Count; n > 0 && pending.Count > 0; n--)
			{
				var p = pending[0];
				if (!p.op.allowSceneActivation) { p.op.progress = 0.9f; break; }
				pending.RemoveAt(0);
				if (p.unload != null) { if (p.unload.loaded) Unload(p.unload); }
				else Load(p.name, p.mode);
				p.op.Complete();
			}
		}

		static void Load(string name, LoadSceneMode mode)
		{
			var prev = active;
			var sd = NewScene(name, Scenes.Keys.ToList().IndexOf(name), true);
			if (mode == LoadSceneMode.Single)
			{
				foreach (var s in loaded.ToArray()) Unload(s);
				foreach (var g in objects) if (g.sceneData == placeholder) g.sceneData = sd;
			}
			loaded.Add(sd);
			if (mode == LoadSceneMode.Single || !active.loaded) active = sd;
			if (mode == LoadSceneMode.Single) Time.timeSinceLevelLoad = 0f;
			var roots = new List<GameObject>();
			var keep = active;
			active = sd;
			suspended++;
			deferred = new List<Component>();
			try
			{
				RootNames.TryGetValue(name, out var names);
				for (int i = 0; i < Scenes[name].Length; i++)
				{
					var t = Scenes[name][i];
					string n = names != null && i < names.Length && names[i] != null ? names[i] : t.Name, tag = null;
					if (n.IndexOf('#') is int h && h >= 0) { tag = n.Substring(h + 1); n = n.Substring(0, h); }
					bool same = roots.Count > 0 && roots[roots.Count - 1].name == n;
					var g = same ? roots[roots.Count - 1] : new GameObject(n) { placeholder = true };
					var c = t == typeof(Transform) ? null : g.AddComponent(t);
					if (tag != null) g.tag = tag;
					if (!same) roots.Add(g);
					if (c != null) rootComponents.Add(c);
				}
				foreach (var g in roots) g.named = !g.components.Any(c => IsGameType(c.GetType()));
				var wire = deferred; deferred = null;
				foreach (var c in wire) Wire(c);
			}
			finally { suspended--; active = keep; deferred = null; }
			foreach (var g in roots) if (!g.destroyed && g.activeInHierarchy) ActiveChanged(g, true);
			if (prev != active) SceneManager.RaiseActiveChanged(new Scene(prev), new Scene(active));
			SceneManager.RaiseLoaded(new Scene(sd), mode);
			if (!firstSceneDone) { firstSceneDone = true; foreach (var m in afterSceneLoad) CallStatic(m); }
		}

		internal static void Unload(SceneData s)
		{
			foreach (var g in objects.ToArray()) if (!g.destroyed && g.sceneData == s && g.transform.parent_ == null) DestroyNow(g);
			s.loaded = false;
			loaded.Remove(s);
			if (active == s && loaded.Count > 0) { active = loaded[0]; SceneManager.RaiseActiveChanged(new Scene(s), new Scene(active)); }
			SceneManager.RaiseUnloaded(new Scene(s));
		}

		internal static void MoveRoots(SceneData from, SceneData to)
		{
			foreach (var g in objects) if (g.sceneData == from && g.transform.parent_ == null) g.sceneData = to;
		}

		internal static IEnumerable<GameObject> Roots(SceneData s) => objects.Where(g => !g.destroyed && g.sceneData == s && g.transform.parent_ == null);

		// ---- assets ----
		/// <summary>Resources path -> the number of sprites of the sheet kept there, for the sheets whose parts the code reads by their slice names.</summary>
		public static readonly Dictionary<string, int> Sheets = new Dictionary<string, int>();

		/// <summary>The asset at a Resources path, made once from Prefabs: a ScriptableObject, or a prefab in no scene that is never awoken and that Instantiate clones.
		/// A path that Prefabs doesn't name holds a blank placeholder of the asked type (a prefab when the type is GameObject, a component or none), named after the path's last part.</summary>
		internal static Object LoadAsset(string path, Type type = null)
		{
			if (path == null) return null;
			bool known = Prefabs.TryGetValue(path, out var types);
			// A path that Prefabs doesn't name still yields a blank asset: for GameObject, Object
			// or no type, an empty prefab named after the path's last part, and for a component
			// type, a prefab holding it; Unity's Resources.Load gives null for a path with no
			// asset.
			if (!known) types = type == null || type == typeof(Object) || type == typeof(GameObject) ? new (string, Type)[0] : new[] { ((string)null, type) };
			string key = known ? path : path + "|" + types.FirstOrDefault().type;
			if (assetCache.TryGetValue(key, out var o) && !o.destroyed) return o;
			string file = System.IO.Path.GetFileName(path);
			if (types.Length == 1 && typeof(ScriptableObject).IsAssignableFrom(types[0].type)) return assetCache[key] = ScriptableObject.CreateInstance(types[0].type);
			if (types.Length == 1 && !typeof(Component).IsAssignableFrom(types[0].type))
			{
				o = BlankAsset(types[0].type);
				if (o != null) o.name = file;
				return o == null ? null : assetCache[key] = o;
			}
			var keep = active;
			active = assets;
			suspended++;
			try
			{
				var g = new GameObject(file) { placeholder = true };
				foreach (var (part, t) in types) (part == null ? g : g.transform.Find(part).gameObject).AddComponent(t);
				o = g;
			}
			finally { suspended--; active = keep; }
			return assetCache[key] = o;
		}

		/// <summary>A blank art or sound asset of that type.</summary>
		static Object BlankAsset(Type t) => t == typeof(Texture2D) || t == typeof(Texture) ? new Texture2D(0, 0) : t == typeof(Material) ? new Material((Shader)null) : t == typeof(Shader) ? Shader.Find("") : TryCreate(t) as Object;

		/// <summary>LoadAll at a Resources path: a sheet that Sheets names is blank sprites named as Unity names a sliced sheet's parts (file_0, file_1, ...).</summary>
		internal static T[] LoadSheet<T>(string path) where T : Object
		{
			// Only sprites of a sheet listed in Sheets are returned, and an empty array for any
			// other type or path, where Unity returns every asset of the type found at the path.
			if (path == null || typeof(T) != typeof(Sprite) || !Sheets.TryGetValue(path, out int n)) return new T[0];
			string file = System.IO.Path.GetFileName(path);
			return Enumerable.Range(0, n).Select(i => (T)LoadAsset(path + "/" + file + "_" + i, typeof(Sprite))).ToArray();
		}

		internal static Transform PlaceholderChild(Transform parent, string name)
		{
			var g = new GameObject(name) { placeholder = true, named = parent.gameObject.named, sceneData = parent.gameObject.sceneData };
			if (parent is RectTransform) MakeRectTransform(g);
			g.transform.SetParent(parent, false);
			return g.transform;
		}

		// ---- serialized fields: wiring and cloning ----
		internal static bool IsGameType(Type t) => t.Assembly != typeof(Object).Assembly;

		static bool IsSerialized(FieldInfo f) => !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), true));

		/// <summary>Instance fields of the game's own classes in t's chain that Unity would serialize.</summary>
		static FieldInfo[] SerializedFields(Type t)
		{
			if (fieldCache.TryGetValue(t, out var r)) return r;
			var l = new List<FieldInfo>();
			for (var c = t; c != null && IsGameType(c); c = c.BaseType) l.AddRange(c.GetFields(All).Where(IsSerialized));
			return fieldCache[t] = l.ToArray();
		}

		static bool IsSerializableClass(Type t) => t.IsClass && !t.IsAbstract && t.IsSerializable && !typeof(Delegate).IsAssignableFrom(t) && !(t.Namespace ?? "").StartsWith("System");

		/// <summary>
		/// Every value type counts as serializable here, so Instantiate copies any struct field of
		/// a game class, where Unity copies only primitives, enums, its own structs and
		/// [Serializable] structs.
		/// </summary>
		static bool IsUnitySerializable(Type t) => t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || IsSerializableClass(t)
			|| t.IsArray && IsUnitySerializable(t.GetElementType()) || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && IsUnitySerializable(t.GetGenericArguments()[0]);

		static object TryCreate(Type t)
		{
			try { return t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(null); }
			catch (Exception e) { LogLoopException(e is TargetInvocationException ti ? ti.InnerException : e, t.Name + "..ctor"); return null; }
		}

		internal static void Wire(Component c) => Wire(c, c.gameObject);

		/// <summary>Fills the null serialized fields of a game object (component, ScriptableObject or plain serializable class) as a scene would: blank objects
		/// (a child GameObject with a RectTransform, so UI code finds one), empty lists and arrays, empty strings; a field of a scene-root class gets that root.</summary>
		static void Wire(object target, GameObject host)
		{
			if (!IsGameType(target.GetType()) || wireLevel >= WireDepth) return;
			wireLevel++;
			try
			{
				foreach (var f in SerializedFields(target.GetType()))
				{
					Slots.TryGetValue(target.GetType().Name + "." + f.Name, out int slots);
					if (f.GetValue(target) != null && !(slots > 0 && f.GetValue(target) is ICollection have && have.Count == 0)) continue;
					Type ft = f.FieldType;
					object v = null;
					if (ft == typeof(string)) v = "";
					else if (ft.IsArray && ft.GetArrayRank() == 1) { var a = Array.CreateInstance(ft.GetElementType(), slots); for (int i = 0; i < slots; i++) a.SetValue(Blank(ft.GetElementType(), f.Name + i, host), i); v = a; }
					else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) { var l = (IList)Activator.CreateInstance(ft); for (int i = 0; i < slots; i++) l.Add(Blank(ft.GetGenericArguments()[0], f.Name + i, host)); v = l; }
					else if (typeof(Object).IsAssignableFrom(ft)) v = Blank(ft, f.Name, host);
					else if (IsSerializableClass(ft)) { v = TryCreate(ft); if (v != null) Wire(v, host); }
					if (v != null) f.SetValue(target, v);
				}
			}
			finally { wireLevel--; }
		}

		static Object Blank(Type ft, string name, GameObject host)
		{
			if (ft.IsAbstract || ft == typeof(Object)) return null;
			if (IsGameType(ft) && Scenes.Values.Any(ts => ts.Any(ft.IsAssignableFrom)))
				return rootComponents.FirstOrDefault(c => !c.destroyed && ft.IsInstanceOfType(c));
			if (ft == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft))
			{
				var g = new GameObject(name) { placeholder = true };
				MakeRectTransform(g);
				if (ReferenceEquals(host, null)) g.sceneData = ddol; else g.transform.SetParent(host.transform, false);
				if (ft == typeof(GameObject)) return g;
				if (ft == typeof(Transform)) return g.transform;
				return g.AddComponent(ft);
			}
			if (typeof(ScriptableObject).IsAssignableFrom(ft)) return ScriptableObject.CreateInstance(ft);
			var o = TryCreate(ft) as Object;
			if (o != null && IsGameType(ft)) Wire(o, host);
			return o;
		}

		internal static RectTransform MakeRectTransform(GameObject g)
		{
			var old = g.transform;
			var rt = new RectTransform { gameObject = g, localPosition = old.localPosition, localRotation = old.localRotation, localScale = old.localScale };
			rt.parent_ = old.parent_;
			if (old.parent_ != null) old.parent_.children[old.parent_.children.IndexOf(old)] = rt;
			foreach (var c in old.children) { c.parent_ = rt; rt.children.Add(c); }
			g.components[0] = rt;
			old.destroyed = true;
			return rt;
		}

		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? pos, Quaternion? rot)
		{
			if (ReferenceEquals(original, null) || original.destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
			if (!(original is GameObject) && !(original is Component))
			{
				// A ScriptableObject or other asset is copied shallowly, so its lists and nested
				// objects stay shared with the original, where Unity's Instantiate copies the
				// serialized data.
				var copy = (Object)memberwiseClone.Invoke(original, null);
				copy.destroyed = false; copy.NewId(); copy.name_ = original.name_ + "(Clone)";
				if (copy is ScriptableObject so) ScriptableCreated(so);
				return copy;
			}
			var src = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root;
			suspended++;
			try
			{
				root = CloneTree(src, map);
				root.name_ = src.name_ + "(Clone)";
				foreach (var kv in map.ToArray()) if (kv.Key is Component sc && !(sc is Transform)) CopyFields(sc, kv.Value, map);
				Transform st = src.transform, rt = root.transform;
				rt.localPosition = st.position; rt.localRotation = st.rotation;
				if (parent != null)
				{
					rt.SetParent(parent, worldSpace);
					if (!worldSpace) { rt.localPosition = st.localPosition; rt.localRotation = st.localRotation; }
				}
				if (pos.HasValue) { rt.position = pos.Value; rt.rotation = rot.Value; }
				foreach (var c in map.Values.OfType<Component>().ToList()) Wire(c);
			}
			finally { suspended--; }
			if (root.activeInHierarchy) ActiveChanged(root, true);
			return original is Component oc ? map[oc] : root;
		}

		static GameObject CloneTree(GameObject s, Dictionary<Object, Object> map)
		{
			var g = new GameObject(s.name_) { tag = s.tag, layer = s.layer, isStatic = s.isStatic, hideFlags = s.hideFlags, placeholder = s.placeholder, named = s.named };
			g.activeSelf_ = s.activeSelf_;
			map[s] = g;
			Transform st = s.transform, t = st is RectTransform ? MakeRectTransform(g) : g.transform;
			t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
			if (st is RectTransform sr && t is RectTransform tr) { tr.anchorMin = sr.anchorMin; tr.anchorMax = sr.anchorMax; tr.pivot = sr.pivot; tr.sizeDelta = sr.sizeDelta; tr.anchoredPosition3D = sr.anchoredPosition3D; }
			map[st] = t;
			foreach (var c in s.components.Skip(1))
			{
				if (c.destroyed) continue;
				var n = g.AddComponentInternal(c.GetType());
				n.hideFlags = c.hideFlags;
				if (n is Behaviour nb) nb.enabled_ = ((Behaviour)c).enabled_;
				map[c] = n;
			}
			foreach (var child in st.children.ToArray())
			{
				if (child.gameObject.destroyed) continue;
				var cg = CloneTree(child.gameObject, map);
				cg.transform.parent_ = t;
				t.children.Add(cg.transform);
			}
			return g;
		}

		static bool IsEngineBase(Type c) => c == typeof(Object) || c == typeof(Component) || c == typeof(Behaviour) || c == typeof(MonoBehaviour) || c == typeof(object);

		static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
		{
			for (var c = src.GetType(); !IsEngineBase(c); c = c.BaseType)
				foreach (var f in c.GetFields(All))
					if (!IsGameType(c) || IsSerialized(f) && IsUnitySerializable(f.FieldType)) f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			switch (v)
			{
				case null: return null;
				case Object o: return map.TryGetValue(o, out var r) ? r : o;
				case string _: case ValueType _: case Delegate _: return v;
				case Array a:
					var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
					for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
					return na;
				case IList l when v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>):
					var nl = (IList)Activator.CreateInstance(v.GetType());
					foreach (var x in l) nl.Add(CopyValue(x, map, depth + 1));
					return nl;
				// A UnityEvent field becomes a new empty event on the clone, so persistent
				// listeners are lost, unlike Unity's Instantiate, which copies them.
				case Events.UnityEventBase _: return TryCreate(v.GetType()) ?? v;
			}
			// At a nesting depth above six, and for any class that isn't serializable, the clone
			// keeps the original's reference instead of a copy.
			if (depth > 6 || !IsSerializableClass(v.GetType())) return v;
			var copy = memberwiseClone.Invoke(v, null);
			for (var c = v.GetType(); c != typeof(object); c = c.BaseType)
				foreach (var f in c.GetFields(All)) f.SetValue(copy, CopyValue(f.GetValue(v), map, depth + 1));
			return copy;
		}
	}
}
