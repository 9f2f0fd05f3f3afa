using System;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

// The engine stand-in is one global player loop, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Boots the game once per test run the way the start does, in a data folder of its own.</summary>
public static class Game
{
	static bool booted, played;

	/// <summary>Loads a scene from the start's table and runs a second of frames.</summary>
	public static void Load(string scene)
	{
		if (!booted)
		{
			Environment.SetEnvironmentVariable("UNITY_STANDIN_DATA", Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId));
			Start.Boot(scene);
			booted = true;
		}
		else
		{
			// A game the menu started (not through here) was played too, and its set-up stopped where the one below does.
			if (SceneManager.GetActiveScene().name == "GameScene") { played = true; IFSCL.VarG.jeuRestart = true; IFSCL.VarG.skidbladnir = null; }
			// The registries that the set-up's CreateAll and the scene's objectives fill again, reset as the end of the game before resets them (RAZ.ByRestart).
			if (scene == "GameScene" && played) { ActionsOvervehicule.RazALL(); ActionsCarteScann.RazListe(); ActionsCombat.RazALL(); ActionsPictureViewer.RazALL(); RealObjectif.RazALL_objectives(); }
			SceneManager.LoadScene(scene);
		}
		played |= scene == "GameScene";
		Engine.RunSeconds(1f);
		// The game scene's set-up stops on the data assets that aren't written (DatabaseRef) before its end, which marks the next game as a restart,
		// and before the skid it made is initialised.
		if (scene == "GameScene") { IFSCL.VarG.jeuRestart = true; IFSCL.VarG.skidbladnir = null; }
	}
}
