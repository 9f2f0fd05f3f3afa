// Stand-in for Unity's cloud bug/user reporting (Unity.Cloud.BugReporting, Unity.Cloud.UserReporting): reports are built locally and never sent; every send says it failed.
using System;
using System.Collections;
using System.Collections.Generic;
using Unity.Cloud.BugReporting;
using Unity.Cloud.UserReporting.Client;

namespace Unity.Cloud.BugReporting
{
	public class BugReportNamedValue
	{
		public string Name, Value;
		public BugReportNamedValue() { }
		public BugReportNamedValue(string name, string value) { Name = name; Value = value; }
	}

	public class BugReportAttachment
	{
		public string Name, FileName, ContentType;
		public byte[] Data;
		public BugReportAttachment(string name, string fileName, string contentType, byte[] data) { Name = name; FileName = fileName; ContentType = contentType; Data = data; }
	}

	/// <summary>No screen is captured, so a screenshot holds no image data.</summary>
	public class BugReportScreenshot
	{
		public int Width, Height;
		public string DataBase64 = "";
	}

	public class BugReport
	{
		public string ProjectIdentifier, Summary;
		public BugReportScreenshot Thumbnail;
		public List<BugReportScreenshot> Screenshots = new List<BugReportScreenshot>();
		public List<BugReportAttachment> Attachments = new List<BugReportAttachment>();
		public List<BugReportNamedValue> DeviceMetadata = new List<BugReportNamedValue>(), Dimensions = new List<BugReportNamedValue>(), Fields = new List<BugReportNamedValue>();
	}

	public class BugReportingClient
	{
		public bool IsSelfReporting, SendEventsToAnalytics;
		public readonly string ProjectIdentifier;
		readonly List<BugReportScreenshot> screenshots = new List<BugReportScreenshot>();
		public BugReportingClient(string projectIdentifier) { ProjectIdentifier = projectIdentifier; }

		public void TakeScreenshot(int maximumWidth, int maximumHeight, Action<BugReportScreenshot> callback)
		{
			var s = new BugReportScreenshot { Width = maximumWidth, Height = maximumHeight };
			screenshots.Add(s);
			callback?.Invoke(s);
		}

		/// <summary>Builds a report from the screenshots taken since the last one and this machine's platform.</summary>
		public void CreateBugReport(Action<BugReport> callback)
		{
			var r = new BugReport { ProjectIdentifier = ProjectIdentifier, Screenshots = new List<BugReportScreenshot>(screenshots) };
			r.Thumbnail = screenshots.Count > 0 ? screenshots[screenshots.Count - 1] : new BugReportScreenshot();
			r.DeviceMetadata.Add(new BugReportNamedValue("Platform", Environment.OSVersion.Platform.ToString()));
			r.DeviceMetadata.Add(new BugReportNamedValue("Version", Environment.OSVersion.Version.ToString()));
			screenshots.Clear();
			callback?.Invoke(r);
		}

		public void SendBugReport(BugReport report, Action<bool, BugReport> callback) { callback?.Invoke(false, report); }
	}
}

namespace Unity.Cloud.BugReporting.Plugin
{
	public static class UnityBugReporting
	{
		static BugReportingClient current;
		public static BugReportingClient CurrentClient { get { if (current == null) Configure(); return current; } }
		/// <summary>No cloud project is set up, so the client has no project identifier.</summary>
		public static void Configure() { current = new BugReportingClient(null); }
	}

	/// <summary>The coroutine that runs the client's pending work; callbacks already ran, so it ends at once.</summary>
	public class UnityBugReportingUpdater : IEnumerator
	{
		public object Current => null;
		public bool MoveNext() => false;
		public void Reset() { }
	}
}

namespace Unity.Cloud.UserReporting
{
	/// <summary>A user report being made; the game only holds it while its form is open.</summary>
	public class UserReport { }
}

namespace Unity.Cloud.UserReporting.Client
{
	public class UserReportingClient
	{
		public readonly List<KeyValuePair<string, string>> DeviceMetadata = new List<KeyValuePair<string, string>>();
		/// <summary>Per metric: number of samples and their sum.</summary>
		public readonly Dictionary<string, (int Count, double Sum)> Metrics = new Dictionary<string, (int, double)>();
		public void AddDeviceMetadata(string name, string value) { DeviceMetadata.Add(new KeyValuePair<string, string>(name, value)); }
		public void SampleMetric(string name, double value) { Metrics.TryGetValue(name, out var m); Metrics[name] = (m.Count + 1, m.Sum + value); }
	}
}

namespace Unity.Cloud.UserReporting.Plugin
{
	public static class UnityUserReporting
	{
		static UserReportingClient current;
		public static UserReportingClient CurrentClient => current ??= new UserReportingClient();
	}
}
