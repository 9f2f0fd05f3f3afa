// Stand-in for UnityEngine (Unity engine core): Debug writes to standard output; Time advances by a fixed step a frame.
using System;

namespace UnityEngine
{
	public enum LogType { Error, Assert, Warning, Log, Exception }
	public enum StackTraceLogType { None, ScriptOnly, Full }

	public interface ILogger
	{
		bool logEnabled { get; set; }
		LogType filterLogType { get; set; }
		bool IsLogTypeAllowed(LogType logType);
		void Log(LogType logType, object message);
		void Log(object message);
	}

	public class Logger : ILogger
	{
		public bool logEnabled { get; set; } = true;
		public LogType filterLogType { get; set; } = LogType.Log;
		public bool IsLogTypeAllowed(LogType logType) => logEnabled && (logType == LogType.Exception || logType <= filterLogType);
		public void Log(object message) => Log(LogType.Log, message);
		public void Log(LogType logType, object message)
		{
			if (!IsLogTypeAllowed(logType)) return;
			string text = message is null ? "Null" : message.ToString();
			string prefix = logType == LogType.Log ? "" : logType == LogType.Warning ? "Warning: " : logType == LogType.Exception ? "Exception: " : "Error: ";
			// Writes one line with a type prefix and no stack trace to standard output, where
			// Unity writes to the player log with stack traces.
			Console.WriteLine(prefix + text);
		}
	}

	public static class Debug
	{
		public static ILogger unityLogger { get; } = new Logger();
		public static void Log(object message) => unityLogger.Log(LogType.Log, message);
		public static void Log(object message, Object context) => unityLogger.Log(LogType.Log, message);
		public static void LogWarning(object message) => unityLogger.Log(LogType.Warning, message);
		public static void LogWarning(object message, Object context) => unityLogger.Log(LogType.Warning, message);
		public static void LogError(object message) => unityLogger.Log(LogType.Error, message);
		public static void LogError(object message, Object context) => unityLogger.Log(LogType.Error, message);
		public static void LogException(Exception e) => unityLogger.Log(LogType.Exception, e);
		public static void LogErrorFormat(string format, params object[] args) => LogError(string.Format(format, args));
		public static void DrawLine(Vector3 start, Vector3 end, Color color = default, float duration = 0f, bool depthTest = true) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color = default, float duration = 0f, bool depthTest = true) { }
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1f;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float unscaledDeltaTime { get; internal set; }
		public static float deltaTime { get => inFixedTimeStep ? fixedDeltaTime : frameDelta; internal set => frameDelta = value; }
		static float frameDelta;
		public static float time { get => inFixedTimeStep ? fixedTime : frameTime; internal set => frameTime = value; }
		static float frameTime;
		public static float unscaledTime { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
		public static float timeSinceLevelLoad { get; internal set; }
		public static int frameCount { get; internal set; }
		public static float fixedTime { get; internal set; }
		public static bool inFixedTimeStep { get; internal set; }
		public static int captureFramerate { get; set; }
		/// <summary>
		/// Adds the same step to realtimeSinceStartup as to the other clocks, unlike Unity, where
		/// realtimeSinceStartup follows the real clock.
		/// </summary>
		internal static void Advance(float step)
		{
			frameCount++;
			unscaledDeltaTime = step;
			frameDelta = step * timeScale;
			frameTime += frameDelta;
			unscaledTime += step;
			realtimeSinceStartup += step;
			timeSinceLevelLoad += frameDelta;
		}
	}
}
