using System;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

// The engine stand-in is one global player loop, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Boots the game once per test run the way the start does, in a data folder of its own.</summary>
public static class Game
{
	static bool booted;

	/// <summary>Loads a scene from the start's table and runs a second of frames.</summary>
	public static void Load(string scene)
	{
		if (!booted)
		{
			Environment.SetEnvironmentVariable("UNITY_STANDIN_DATA", Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId));
			Start.Boot(scene);
			booted = true;
		}
		else SceneManager.LoadScene(scene);
		Engine.RunSeconds(1f);
	}
}
