// Stand-in for UnityEngine.SceneManagement (Unity engine core): scenes built from the host's scene table on the next frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public struct Scene : IEquatable<Scene>
	{
		readonly int m_Handle;
		internal Scene(Engine.SceneData d) { m_Handle = d?.handle ?? 0; }
		internal Engine.SceneData data => Engine.sceneTable.TryGetValue(m_Handle, out var d) ? d : null;
		public int handle => m_Handle;
		public string name => data?.name;
		/// <summary>
		/// The path is always made up under Assets/Scenes from the scene name, whereas Unity
		/// returns the scene asset's real path, in whatever folder it lies.
		/// </summary>
		public string path => data == null ? null : data.buildIndex < 0 ? "" : "Assets/Scenes/" + data.name + ".unity";
		public int buildIndex => data?.buildIndex ?? -1;
		public bool isLoaded => data != null && data.loaded;
		public static bool operator ==(Scene a, Scene b) => a.m_Handle == b.m_Handle;
		public static bool operator !=(Scene a, Scene b) => a.m_Handle != b.m_Handle;
		public bool Equals(Scene o) => m_Handle == o.m_Handle;
		public override bool Equals(object o) => o is Scene s && Equals(s);
		public override int GetHashCode() => m_Handle;
	}

	public static class SceneManager
	{
		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
		public static event UnityAction<Scene> sceneUnloaded;
		public static event UnityAction<Scene, Scene> activeSceneChanged;
		internal static void RaiseLoaded(Scene s, LoadSceneMode m) { if (sceneLoaded != null) foreach (UnityAction<Scene, LoadSceneMode> a in sceneLoaded.GetInvocationList()) Safe(() => a(s, m)); }
		internal static void RaiseUnloaded(Scene s) { if (sceneUnloaded != null) foreach (UnityAction<Scene> a in sceneUnloaded.GetInvocationList()) Safe(() => a(s)); }
		internal static void RaiseActiveChanged(Scene a, Scene b) { if (activeSceneChanged != null) foreach (UnityAction<Scene, Scene> h in activeSceneChanged.GetInvocationList()) Safe(() => h(a, b)); }
		static void Safe(Action a) { try { a(); } catch (Exception e) { Debug.LogException(e); } }

		public static int sceneCount => Engine.loaded.Count;
		public static Scene GetActiveScene() => new Scene(Engine.active);
		public static Scene GetSceneAt(int index) => new Scene(Engine.loaded[index]);
		public static Scene GetSceneByName(string name) => new Scene(Engine.loaded.FirstOrDefault(s => s.name == name || s.name == Engine.ResolveScene(name)));

		public static void LoadScene(string sceneName) => Engine.QueueLoad(sceneName, LoadSceneMode.Single);
		public static void LoadScene(string sceneName, LoadSceneMode mode) => Engine.QueueLoad(sceneName, mode);
		public static AsyncOperation LoadSceneAsync(string sceneName) => Engine.QueueLoad(sceneName, LoadSceneMode.Single);
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) => Engine.QueueLoad(sceneName, mode);

		public static AsyncOperation UnloadSceneAsync(string sceneName) => UnloadSceneAsync(GetSceneByName(sceneName));
		public static AsyncOperation UnloadSceneAsync(Scene scene)
		{
			var d = scene.data;
			if (d == null || !d.loaded) throw new ArgumentException("Scene to unload is invalid");
			if (Engine.loaded.Count == 1) { Debug.LogError("Unloading the last loaded scene " + scene.path + "(build index: " + scene.buildIndex + "), is not supported. Please use SceneManager.LoadScene()/EditorSceneManager.OpenScene() to switch to another scene."); return null; }
			return Engine.QueueUnload(d);
		}

		public static void MergeScenes(Scene sourceScene, Scene destinationScene)
		{
			var s = sourceScene.data; var d = destinationScene.data;
			if (s == null || d == null || !s.loaded || !d.loaded) throw new ArgumentException("MergeScenes: both scenes must be loaded and valid");
			Engine.MoveRoots(s, d);
			Engine.Unload(s);
		}
	}
}
