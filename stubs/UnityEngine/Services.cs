// Stand-in for UnityEngine.Networking, Analytics, Profiling, Assertions, Scripting (Unity engine core) and Gizmos: offline, nothing is sent.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.StandIn;

namespace UnityEngine.Networking
{
	public abstract class DownloadHandler : IDisposable
	{
		public byte[] data { get; internal set; }
		public string text => data == null ? null : System.Text.Encoding.UTF8.GetString(data);
		public bool isDone { get; internal set; }
		internal virtual void Receive(byte[] bytes) { data = bytes; isDone = true; }
		public void Dispose() { }
	}
	public sealed class DownloadHandlerTexture : DownloadHandler
	{
		public Texture2D texture { get; private set; }
		internal override void Receive(byte[] bytes)
		{
			base.Receive(bytes);
			// PNG: width and height are the big-endian ints at bytes 16 and 20.
			if (bytes.Length >= 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
				texture = new Texture2D((bytes[16] << 24) | (bytes[17] << 16) | (bytes[18] << 8) | bytes[19], (bytes[20] << 24) | (bytes[21] << 16) | (bytes[22] << 8) | bytes[23]);
		}
	}

	public sealed class UnityWebRequestAsyncOperation : AsyncOperation { public UnityWebRequest webRequest { get; internal set; } }

	/// <summary>No network: a request to a remote URL completes on the next frame with a connection error; a local file (path or file://) is read.</summary>
	public class UnityWebRequest : IDisposable
	{
		public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }
		public UnityWebRequest() { }
		public UnityWebRequest(string url) { this.url = url; }
		public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
		public string url { get; set; }
		public string method { get; set; } = "GET";
		public DownloadHandler downloadHandler { get; set; }
		public int timeout { get; set; }
		public bool isDone { get; private set; }
		public Result result { get; private set; }
		public string error { get; private set; }
		public long responseCode { get; private set; }
		public UnityWebRequestAsyncOperation SendWebRequest()
		{
			var op = new UnityWebRequestAsyncOperation { webRequest = this };
			Engine.Later(() => { Finish(); op.Complete(); });
			return op;
		}
		void Finish()
		{
			string path = url != null && url.StartsWith("file://") ? url.Substring(7) : url;
			bool local = path != null && !path.Contains("://") && File.Exists(path);
			if (local) { result = Result.Success; responseCode = 200; downloadHandler?.Receive(File.ReadAllBytes(path)); }
			else { result = Result.ConnectionError; error = "Cannot connect to destination host"; }
			isDone = true;
		}
		public void Dispose() { }
	}
}

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok, NotInitialized, AnalyticsDisabled, TooManyItems, SizeLimitReached, TooManyRequests, InvalidData, UnsupportedPlatform }
	public static class Analytics
	{
		public static bool enabled { get; set; } = true;
		/// <summary>
		/// Neither overload looks at its arguments, so while enabled the result is always Ok and
		/// the other results in the enum never come back; Unity can refuse an event, for instance
		/// for too many parameters.
		/// </summary>
		public static AnalyticsResult CustomEvent(string customEventName) => enabled ? AnalyticsResult.Ok : AnalyticsResult.AnalyticsDisabled;
		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData) => enabled ? AnalyticsResult.Ok : AnalyticsResult.AnalyticsDisabled;
	}
}

namespace UnityEngine.Profiling
{
	public static class Profiler
	{
		/// <summary>
		/// These figures come from the managed .NET heap, whereas Unity reports memory that the
		/// engine itself has reserved and allocated.
		/// </summary>
		public static long GetTotalReservedMemoryLong() => GC.GetGCMemoryInfo().HeapSizeBytes;
		public static long GetTotalAllocatedMemoryLong() => GC.GetTotalMemory(false);
		public static long GetTotalUnusedReservedMemoryLong() => Math.Max(0L, GetTotalReservedMemoryLong() - GetTotalAllocatedMemoryLong());
	}
}

namespace UnityEngine.Assertions
{
	/// <summary>
	/// The class is empty here, while Unity's Assert offers checks such as IsTrue and AreEqual.
	/// </summary>
	public static class Assert { }
}

namespace UnityEngine.Scripting
{
	[AttributeUsage(AttributeTargets.All, Inherited = false)]
	public class PreserveAttribute : Attribute { }
}

namespace UnityEngine
{
	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		/// <summary>
		/// Nothing is drawn, whereas Unity draws the line in the Scene view.
		/// </summary>
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}
}
