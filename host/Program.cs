// The start: does the engine's part for the game's scripts in the engine stand-in (stubs/UnityEngine).
// It fills the scene table, boots, loads the first scene, runs the player loop, types each line of
// standard input into the focused field followed by Return, then prints the screen as text.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

static class Start
{
	static readonly Assembly game = Assembly.Load("Program");

	// Scene name -> its root objects, as the code loads and finds them: "Class" is a root named
	// after a game class holding it; "Name=Class" a root of that name holding the class (a game
	// class or an engine one); roots of one name are one object.
	static readonly (string scene, string[] roots)[] table =
	{
		("LauncherScene", new[] { "LauncherScene" }),
		("IntroScene", new[] { "IntroScene", "FiltresSystem", "BanqueSonore" }),
		("MenuScene", new[] { "MenuBaseMain" }),
		("LoadingScene", new string[0]),
		("GameScene", new[] { "GameScene" }),
		("ResultsScene", new[] { "Results" }),
		("ReadmeScene", new[] { "ReadmeOverlay", "TutorialManager" }),
	};

	static int Main(string[] args)
	{
		string first = args.Length > 0 ? args[0] : "LauncherScene";
		foreach (var (scene, roots) in table)
		{
			var found = roots.Select(r => (name: r.Split('=')[0], type: Find(r.Split('=').Last()))).Where(r => r.type != null).ToArray();
			Engine.Scenes[scene] = found.Select(r => r.type).ToArray();
			Engine.RootNames[scene] = found.Select(r => r.name).ToArray();
		}
		Engine.Boot(game);
		SceneManager.LoadScene(first);
		Engine.RunSeconds(2f);
		string line;
		while (!Engine.QuitRequested && (line = Console.In.ReadLine()) != null)
		{
			Engine.TypeLine(line);
			Engine.RunSeconds(1f);
		}
		Engine.RunSeconds(3f);
		PrintScreen();
		Engine.Shutdown();
		return 0;
	}

	static Type Find(string name)
	{
		Type t = game.GetType(name) ?? game.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x))
			?? typeof(GameObject).Assembly.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
		if (t == null) Console.WriteLine("host: no class " + name + " in the build");
		return t;
	}

	// The text of every active UI text object, by its path in the scene.
	static void PrintScreen()
	{
		Console.WriteLine("---- screen ----");
		foreach (GameObject go in Engine.AllObjects().Where(g => g.activeInHierarchy))
			foreach (Component c in go.GetComponents<Component>())
			{
				if (c is Behaviour b && !b.enabled) continue;
				PropertyInfo p = c.GetType().GetProperty("text", typeof(string));
				if (p == null || !(c is UnityEngine.UI.Graphic || c is TMPro.TMP_Text || c is TextMesh)) continue;
				string text = p.GetValue(c) as string;
				if (!string.IsNullOrEmpty(text)) Console.WriteLine(Path(go.transform) + ": " + text.Replace("\n", "\\n"));
			}
	}

	static string Path(Transform t) => t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
}
