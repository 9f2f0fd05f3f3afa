// Stand-in for UnityEngine (Unity engine core): Application, PlayerPrefs (a file in the data folder), Screen, QualitySettings, SystemInfo, Resources, JsonUtility.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17 }
	public enum SystemLanguage { Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown }

	public static class Application
	{
		/// <summary>The one data folder: $UNITY_STANDIN_DATA, or ./unity-data.</summary>
		internal static string DataRoot => Path.GetFullPath(Environment.GetEnvironmentVariable("UNITY_STANDIN_DATA") is string s && s.Length > 0 ? s : "unity-data");
		public static string dataPath => Path.Combine(DataRoot, "Data");
		public static string streamingAssetsPath => Path.Combine(dataPath, "StreamingAssets");
		public static bool isEditor => false;
		public static bool isPlaying => true;
		/// <summary>
		/// Fixed to LinuxPlayer, unlike Unity, which reports the platform the player actually runs
		/// on.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		public static string version => Engine.Version;
		public static SystemLanguage systemLanguage
		{
			get
			{
				var c = CultureInfo.CurrentUICulture;
				while (!c.IsNeutralCulture && !Equals(c.Parent, CultureInfo.InvariantCulture) && !Equals(c, CultureInfo.InvariantCulture)) c = c.Parent;
				return Enum.TryParse(c.EnglishName, out SystemLanguage l) ? l : SystemLanguage.Unknown;
			}
		}
		public static void Quit() => Engine.QuitRequested = true;
		/// <summary>
		/// The exit code is ignored, and nothing quits at once: this only sets the flag that
		/// RunSeconds checks, whereas Unity's player exits with the code.
		/// </summary>
		public static void Quit(int exitCode) => Engine.QuitRequested = true;
		/// <summary>
		/// Writes the URL to standard output instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL(string url) => Console.WriteLine("Application.OpenURL: " + url);
		static readonly Dictionary<LogType, StackTraceLogType> stackTraceTypes = new Dictionary<LogType, StackTraceLogType>();
		public static void SetStackTraceLogType(LogType logType, StackTraceLogType stackTraceType) => stackTraceTypes[logType] = stackTraceType;
		public static event Action quitting;
		internal static void RaiseQuitting() { try { quitting?.Invoke(); } catch (Exception e) { Debug.LogException(e); } }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> data;
		static bool dirty;
		static string FilePath => Path.Combine(Application.DataRoot, "playerprefs.json");
		static Dictionary<string, object> D
		{
			get
			{
				if (data != null) return data;
				data = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (var kv in JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(FilePath)))
						data[kv.Key] = kv.Value[0] == "int" ? int.Parse(kv.Value[1], CultureInfo.InvariantCulture) : kv.Value[0] == "float" ? float.Parse(kv.Value[1], CultureInfo.InvariantCulture) : (object)kv.Value[1];
				return data;
			}
		}
		static void Set(string key, object v) { D[key] = v; dirty = true; }
		public static void SetInt(string key, int value) => Set(key, value);
		public static void SetString(string key, string value) => Set(key, value ?? "");
		public static string GetString(string key, string defaultValue = "") => D.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
		public static bool HasKey(string key) => D.ContainsKey(key);
		public static void DeleteKey(string key) { if (D.Remove(key)) dirty = true; }
		public static void Save()
		{
			var o = D.ToDictionary(kv => kv.Key, kv => kv.Value is int i ? new[] { "int", i.ToString(CultureInfo.InvariantCulture) } : kv.Value is float f ? new[] { "float", f.ToString("R", CultureInfo.InvariantCulture) } : new[] { "string", (string)kv.Value });
			Directory.CreateDirectory(Application.DataRoot);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(o));
			dirty = false;
		}
		internal static void Flush() { if (dirty) Save(); }
	}

	public enum FullScreenMode { ExclusiveFullScreen, FullScreenWindow, MaximizedWindow, Windowed }
	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public int refreshRate { get; set; }
		public override string ToString() => width + " x " + height + " @ " + refreshRate + "Hz";
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;
		public static bool fullScreen { get => fullScreenMode != FullScreenMode.Windowed; set => fullScreenMode = value ? FullScreenMode.FullScreenWindow : FullScreenMode.Windowed; }
		public static FullScreenMode fullScreenMode { get; set; } = FullScreenMode.FullScreenWindow;
		/// <summary>
		/// Always 1920 x 1080 at 60 Hz, even after SetResolution, unlike Unity, which reports the
		/// display's current mode.
		/// </summary>
		public static Resolution currentResolution => new Resolution { width = 1920, height = 1080, refreshRate = 60 };
		public static Resolution[] resolutions => new[] { currentResolution };
		public static void SetResolution(int width, int height, bool fullscreen) => SetResolution(width, height, fullscreen ? FullScreenMode.FullScreenWindow : FullScreenMode.Windowed);
		public static void SetResolution(int width, int height, FullScreenMode fullscreenMode) { Screen.width = width; Screen.height = height; fullScreenMode = fullscreenMode; }
	}

	public static class QualitySettings
	{
		static int level = 3;
		public static string[] names => new[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
		public static int GetQualityLevel() => level;
		public static void SetQualityLevel(int index) => SetQualityLevel(index, true);
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = Mathf.Clamp(index, 0, names.Length - 1);
		public static int asyncUploadTimeSlice { get; set; } = 2;
	}

	public static class SystemInfo
	{
		/// <summary>
		/// Taken from the memory the .NET garbage collector reports as available, which can differ
		/// from the physical memory size that Unity reports.
		/// </summary>
		public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
		public static string operatingSystem => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
	}

	/// <summary>Loads the assets the start names in Engine.Prefabs; any other path finds nothing, as Unity answers for a missing path. LoadAll finds no art.</summary>
	public static class Resources
	{
		public static Object Load(string path) => Engine.LoadAsset(path);
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o = Engine.LoadAsset(path, systemTypeInstance);
			return o == null || systemTypeInstance.IsInstanceOfType(o) ? o : (o as GameObject)?.GetComponent(systemTypeInstance);
		}
		public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
		public static T[] LoadAll<T>(string path) where T : Object => Engine.LoadSheet<T>(path);
		public static void UnloadAsset(Object assetToUnload) { }
		public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Complete(); return op; }
	}

	public static class JsonUtility
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
		/// <summary>
		/// Uses System.Text.Json with public fields included, so a private [SerializeField] field
		/// stays unfilled, unlike Unity's JsonUtility.
		/// </summary>
		public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
	}
}
