// The start: does the engine's part for the game's scripts in the engine stand-in (stubs/UnityEngine).
// It fills the scene table, boots, loads the first scene, runs the player loop, types each line of
// standard input into the focused field followed by Return, then prints the screen as text.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

public static class Start
{
	static readonly Assembly game = Assembly.Load("Program");

	// Scene name -> its root objects, as the code loads and finds them: "Class" is a root named
	// after a game class holding it; "Name=Class" a root of that name holding the class (a game
	// class or an engine one); roots of one name are one object; "#Tag" tags it.
	static readonly (string scene, string[] roots)[] table =
	{
		("LauncherScene", new[] { "LauncherScene" }),
		("IntroScene", new[] { "IntroScene", "FiltresSystem", "BanqueSonore" }),
		("MenuScene", new[] { "FiltresSystem", "FiltresSystem=Canvas", "BanqueSonore", "MenuBaseMain", "MainCameraMENU=Camera#MainCamera" }),
		("LoadingScene", new string[0]),
		("GameScene", new[] { "FiltresSystem", "FiltresSystem=Canvas", "BanqueSonore", "LabRoomManager", "GameScene", "GameScene=OptimizationManager", "EventSystem", "RTCam_IFSCL=Camera", "Stage3D=Transform", "BossChancesCanvas",
			// the scene's single objects whose static instance its code reads and that nothing else makes
			"RealPlayerParameters", "RealWorldCanvas", "RealWorldStage", "Agenda", "BubbleThoughtManager", "CableInterior", "CameraPupitreSwitch", "CityMapObjects", "Clonage3D", "Elevator3D", "elevatorLockMap2D=ElevatorLockMap2D", "Embarquement3D",
			"FactoryAmbianceManager", "GameSpeedControl", "Holo3D_sc=Holo3D", "Holo3D_laptop=Holo3D", "Holo3D_lab=Holo3D", "Holo3D_locator=Holo3D", "Hyperscan3D", "InventoryRendering",
			"MazeGenerator", "MenuBasePause", "PupitreSupercalculateur", "ReloadLw3D", "ReplikaMap3D", "ScannerRoomManager",
			"Sensors3D", "ShieldShield3D", "SkidPanelManager", "SuperscanTowerField3D", "TourSuperscan", "TowerInterior3D",
			// the scene objects that the set-up and the windows' Initialisation find by name
			"Components=Transform", "FenetresTests=Transform", "lyokoMap=Transform", "brain3D=Transform", "fondDefilants=Transform", "CamLocator_parent=Transform",
			"grillesConnexion3D=Transform", "RTCam_GrilleConnexion=Camera", "journalVideoFranz3D=VideoFranz3D", "journalVideoJeremie3D=VideoJeremie3D",
			"analysisBasic3D=Transform", "analysisbugEarthCode3D=Transform", "analysisExchange3D=Transform", "analysisConfusion3D=Transform", "analysisFusion3D=Transform",
			"sectorMiniatureElements=Transform", "3D_sectorSeparated=Transform", "3D_sectorCarthage=Transform", "3D_sectorSkid=Transform", "transLG=TransLG", "RTCam_LG_virtComplete=Camera", "RTCam_LG_virt=Camera" }),
		("ResultsScene", new[] { "FiltresSystem", "FiltresSystem=Canvas", "BanqueSonore", "Results", "MainCameraMENU=Camera#MainCamera" }),
		("ReadmeScene", new[] { "ReadmeOverlay", "TutorialManager" }),
	};

	// Resources path -> the classes of the asset kept there, as the code loads it: a prefab's root
	// classes ("Part=Class" puts one on the part of that name), or one ScriptableObject class.
	// Every window is the FenetreX frame, and its content is the F*Prefab of FContentPrefab/.
	static readonly (string path, string[] classes)[] assets =
	{
		("Autres/FenetreX", new[] { "RectTransform", "AudioSource", "EventTrigger", "Fenetre", "txtf=Text" }),
		("BDD/ColorParametersList", new[] { "ColorParameterList" }),
		("BDD/LayerMaskList", new[] { "LayerMaskParameterList" }),
		("BDD/cursorParameterList", new[] { "CursorParameterList" }),
		("DatabaseDiaries/DiaryFolder", new[] { "DiaryFolder" }),
	};

	// "Class.field" -> how many slots of that list the prefab lays out, where the window's
	// Initialisation indexes them (the rest of a prefab's lists start empty).
	static readonly (string field, int count)[] slots =
	{
		("FHorlogePrefab.dangerBlock", 1), ("FHorlogePrefab.programWait", 6), ("FConnexionWebPrefab.buttons", 4), ("FConnexionWebPrefab.textButtons", 3),
		("GameScene.scanographes3D_LOAD", 3),
	};

	// Resources path -> how many parts of that sliced sprite sheet the code reads by their names
	// (file_0, file_1, ...); LoadAll<Sprite> answers the other sheets empty.
	static readonly (string path, int count)[] sheets =
	{
		("BitmapContent/Spritesheet/AP_PV_AnimBitmap", 34), ("BitmapContent/Spritesheet/sps_gaugeL", 100), ("BitmapContent/Spritesheet/sps_scanner_green", 100),
	};

	static int Main(string[] args)
	{
		Boot(args.Length > 0 ? args[0] : "LauncherScene");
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

	/// <summary>Fills the scene table, boots the engine and asks for the first scene.</summary>
	public static void Boot(string first)
	{
		Install();
		foreach (var (scene, roots) in table)
		{
			var found = roots.Select(r => (name: r.Split('=')[0] + (r.Contains('=') && r.Contains('#') ? r.Substring(r.IndexOf('#')) : ""), type: Find(r.Split('=').Last().Split('#')[0]))).Where(r => r.type != null).ToArray();
			Engine.Scenes[scene] = found.Select(r => r.type).ToArray();
			Engine.RootNames[scene] = found.Select(r => r.name).ToArray();
		}
		foreach (var (path, classes) in assets)
			Engine.Prefabs[path] = classes.Select(c => (part: c.Contains('=') ? c.Split('=')[0] : null, type: Find(c.Split('=').Last()))).Where(c => c.type != null).ToArray();
		foreach (var (field, count) in slots) Engine.Slots[field] = count;
		foreach (var (path, count) in sheets) Engine.Sheets[path] = count;
		foreach (Type content in game.GetTypes().Where(t => t.IsSubclassOf(game.GetType("FContentPrefab")) && !t.IsAbstract))
			Engine.Prefabs["FContentPrefab/" + content.Name] = new[] { ((string)null, typeof(RectTransform)), (null, content) };
		Engine.Boot(game);
		SceneManager.LoadScene(first);
	}

	// As a player build ships them: the game's StreamingAssets files go into the data folder.
	static void Install()
	{
		string from = System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
		System.IO.Directory.CreateDirectory(Application.streamingAssetsPath);
		foreach (string f in System.IO.Directory.GetFiles(from))
			System.IO.File.Copy(f, System.IO.Path.Combine(Application.streamingAssetsPath, System.IO.Path.GetFileName(f)), true);
	}

	static Type Find(string name)
	{
		Type t = game.GetType(name) ?? game.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x))
			?? typeof(GameObject).Assembly.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
		if (t == null) Console.WriteLine("host: no class " + name + " in the build");
		return t;
	}

	// The text of every active UI text object, by its path in the scene.
	public static void PrintScreen()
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
