using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using IFSCL;
using LyokoAPI.Events;
using LyokoAPI.Plugin;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

// A plug-in as a mod would ship it: the menu's loader creates and enables it, and it notes the tower events it hears.
public class PlatformTestPlugin : LyokoAPIPlugin
{
	public override string Name => "platform test plug-in";
	protected override bool OnEnable()
	{
		Environment.SetEnvironmentVariable("PLATFORM_TEST_PLUGIN", "enabled");
		TowerActivationEvent.Subscribe((tower, by) => Heard($"{tower.Sector} {tower.Number} activated by {by}"));
		TowerHijackEvent.Subscribe((tower, from, to) => Heard($"{tower.Sector} {tower.Number} {from} to {to}"));
		return true;
	}
	static void Heard(string e) => Environment.SetEnvironmentVariable("PLATFORM_TEST_PLUGIN", Environment.GetEnvironmentVariable("PLATFORM_TEST_PLUGIN") + "; " + e);
}

// Jobs 38-41 and the files no other group covers (energyStats.ini, PlayerPrefs keyboardInput_*).
public class PlatformTests
{
	// Job 38: the menu loads the plug-ins of StreamingAssets/LyokoAPI_UserFile~ when it starts; in the game they hear a tower's activation and deactivation.
	[Fact]
	public void MenuStartEnablesPluginsOfTheUserFolder()
	{
		Game.Load("LauncherScene");
		string folder = Path.Combine(Application.streamingAssetsPath, "LyokoAPI_UserFile~");
		Directory.CreateDirectory(folder);
		File.Copy(typeof(PlatformTestPlugin).Assembly.Location, Path.Combine(folder, "platformPlugin.dll"), true);
		Environment.SetEnvironmentVariable("PLATFORM_TEST_PLUGIN", null);
		try
		{
			Game.Load("MenuScene");
			Assert.Equal("enabled", Environment.GetEnvironmentVariable("PLATFORM_TEST_PLUGIN"));
		}
		finally { Directory.Delete(folder, true); }

		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		ActionsSuperscan scan = (ActionsSuperscan)Desktop.Window(ActionsF.superscan);
		scan.IDUniv_tour_aff = -1;
		// The scene's data: the superscan's 3D views; Lyoko's forest sector; its tower 3, activated by XANA; Aelita virtualised inside it.
		new GameObject("tourSuperscan", typeof(TourSuperscan)).GetComponent<TourSuperscan>().superscanMaterial = new Material((Shader)null);
		if (SuperscanTowerField3D.instance == null) new GameObject("superscanTowerField3D", typeof(SuperscanTowerField3D));
		Supercalculateur was = VarG.scLyoko;
		VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.nom = "forest";
		forest.superc = VarG.scLyoko;
		Tour.liste.Clear();
		Tour t = UnityEngine.Object.Instantiate(new GameObject("tour3", typeof(Tour), typeof(MeshRenderer))).GetComponent<Tour>();
		Tour.liste.Add(t);
		t.SetTerritoire(forest);
		t.ID_de_secteur = 2;
		t.energyProfile = new EnergieNeeder(DepensesEnergy.tour, 0);
		t.miniCarteT.gameObject.AddComponent<SpriteRenderer>();
		t.miniCarteT.SetTour(t);
		t.noVirtZone.gameObject.SetActive(false); // as NoVirtZone.CreateNew leaves it
		t.status = VirtualBuildStatus.created;
		t.activation = Camp.XANA;
		typeof(Tour).GetField("indispo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(t, false); // as Create leaves it
		LyokoGuide g = new GameObject("aelita").AddComponent<LyokoGuide>();
		g.inTour = true;
		g.id_UNIV_tourEntrable = 0;
		VarG.aelita.SetGuide(g);
		VarG.virtliste.Add("aelita");
		Camps.jeremie.energyManager.SetValue(5000);
		try
		{
			ActionsF.terminal.ClavierCMD("superscan.xana");
			Engine.RunSeconds(2f);
			new GameObject("events").AddComponent<AnimationEvents>().superscanFin(); // the search animation's end event
			Assert.Equal("enabled; forest 3 activated by XANA", Environment.GetEnvironmentVariable("PLATFORM_TEST_PLUGIN"));
			Camps.jeremie.DesactiverTour(0);
			Assert.Equal("enabled; forest 3 activated by XANA; forest 3 XANA to NONE", Environment.GetEnvironmentVariable("PLATFORM_TEST_PLUGIN"));
		}
		finally
		{
			Tour.liste.Clear();
			VarG.scLyoko = was;
			VarG.virtliste.Remove("aelita");
			VarG.aelita.SetGuide(null);
			UnityEngine.Object.Destroy(g.gameObject);
		}
	}

	// Job 39: the launcher reads the bug-report expiry date of StreamingAssets/dataD.dat; the shipped one is past, so bug reports are outdated.
	[Fact]
	public void LauncherMarksBugReportOutdatedFromExpiryDate()
	{
		LauncherScene.isBugReportOutdated = false;
		Game.Load("LauncherScene");
		Assert.True(LauncherScene.isBugReportOutdated);
	}

	// Job 39: holding one Alt key and pressing the other in the game scene writes a screenshot to the screenshots folder.
	[Fact]
	public void BothAltKeysWriteAScreenshot()
	{
		Desktop.Ready();
		string[] before = Directory.GetFiles(VarG.screenshotPath);
		GameScene.stageRef.AddComponent<Canvas>(); // the stage's canvas, which a focused window's shortcuts read
		// The game as CreateAll and the loading screen's click leave it, its timers held as after a game over (their windows' parts are scene content).
		ActionsF.allActionsLoaded = GameScene.initEnd = GameScene.gameOverCalled = true;
		var held = (HashSet<KeyCode>)typeof(Input).GetField("held", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		held.Add(KeyCode.RightAlt); // the right Alt held down while the left one is pressed
		Engine.PressKey(KeyCode.LeftAlt);
		Engine.RunSeconds(0.1f);
		held.Remove(KeyCode.RightAlt);
		ActionsF.allActionsLoaded = GameScene.initEnd = GameScene.gameOverCalled = false;
		string shot = Assert.Single(Directory.GetFiles(VarG.screenshotPath).Except(before));
		Assert.Matches("IFSCL" + VarG.followTxtVersion + "_.*\\.png$", shot);
		File.Delete(shot);
	}

	// Job 40: MSG reads the chosen language's column, falls back to English where it is blank, and names a missing row.
	[Theory]
	[InlineData("fr", "blocConfusion", "confus(e) :\nattaque impossible durant le premier tour")]
	[InlineData("es", "wanabeTransf", "going to a scanner")]
	[InlineData("en", "noSuchWordRow", "NOTFOUND : noSuchWordRow")]
	public void WordsComeFromTheChosenLanguage(string lang, string word, string expected)
	{
		VarG.langage = lang;
		try { Assert.Equal(expected, MSG.GetWord(word)); }
		finally { VarG.langage = "en"; }
	}

	// Job 41: a 2DxFX effect puts its own material on the sprite, feeds it every frame, and gives the default back when disabled.
	[Fact]
	public void SpriteEffectDrivesItsMaterialAndRestoresDefault()
	{
		var go = new GameObject("fx", typeof(SpriteRenderer));
		var fx = go.AddComponent<_2dxFX_Raw_Negative>();
		fx._Alpha = 0.25f;
		UnityEngine.StandIn.Engine.RunSeconds(0.1f);
		var material = go.GetComponent<SpriteRenderer>().sharedMaterial;
		Assert.Equal("2DxFX/Standard/Negative", material.shader.name);
		Assert.Equal(0.75f, material.GetFloat("_Alpha"));
		fx.enabled = false;
		Assert.Equal("Sprites/Default", go.GetComponent<SpriteRenderer>().sharedMaterial.shader.name);
		UnityEngine.Object.Destroy(go);
	}

	// Job 41: the golden effect builds its sprite's material from its own shader.
	[Fact]
	public void GoldenEffectGivesItsSpriteItsOwnShader()
	{
		var go = new GameObject("golden", typeof(SpriteRenderer));
		go.AddComponent<_2dxFX_AL_GoldenFX>();
		UnityEngine.StandIn.Engine.RunSeconds(0.1f);
		Assert.Equal("2DxFX/AL/GoldenFX", go.GetComponent<SpriteRenderer>().sharedMaterial.shader.name);
		UnityEngine.Object.Destroy(go);
	}

	// Job 41: the advanced-lighting effects write their values into their own material and follow the shadow options.
	[Fact]
	public void LightingEffectsFeedTheirMaterialAndFollowShadowOptions()
	{
		var iced = new GameObject("iced", typeof(SpriteRenderer));
		var ice = iced.AddComponent<_2dxFX_AL_IcedFX>();
		(ice._Alpha, ice.Iced) = (0.25f, 2f);
		var hsvObject = new GameObject("hsv", typeof(SpriteRenderer));
		var hsv = hsvObject.AddComponent<_2dxFX_AL_HSV>();
		hsv.AddShadow = false;
		UnityEngine.StandIn.Engine.RunSeconds(0.1f);
		var material = iced.GetComponent<SpriteRenderer>().sharedMaterial;
		Assert.Equal((0.75f, 2f), (material.GetFloat("_Alpha"), material.GetFloat("_Distortion")));
		Assert.False(hsvObject.GetComponent<SpriteRenderer>().receiveShadows);
		(hsv.AddShadow, hsv.ReceivedShadow) = (true, true);
		hsvObject.SendMessage("OnRenderObject", SendMessageOptions.RequireReceiver);
		Assert.True(hsvObject.GetComponent<SpriteRenderer>().receiveShadows);
		foreach (var go in new[] { iced, hsvObject }) UnityEngine.Object.Destroy(go);
	}

	// Job 41: a SpriteColorFX effect gives its image a material of its own with the shift shader, and gives the default one back when switched off.
	[Fact]
	public void ColorShiftGivesItsImageItsOwnMaterialUntilSwitchedOff()
	{
		var go = new GameObject("shift", typeof(Image));
		var before = go.GetComponent<Image>().material;
		var fx = go.AddComponent<SpriteColorFX.SpriteColorShiftLinear>();
		Assert.True(fx.enabled);
		Assert.NotSame(before, go.GetComponent<Image>().material);
		Assert.Equal("Sprite/SpriteColorShiftLinear", go.GetComponent<Image>().material.name);
		fx.enabled = false;
		Assert.Equal("Sprites/Default", go.GetComponent<Image>().material.shader.name);
		UnityEngine.Object.Destroy(go);
	}

	// Files: saveGame001/energyStats.ini holds one stamp per energy change, each written once, and is emptied by the results screen's reset.
	[Fact]
	public void EnergyStampsAreWrittenAndClearedInTheSave()
	{
		Game.Load("LauncherScene");
		string file = Path.Combine(XmlHandler.GetSaveGameFolder(), "energyStats.ini");
		EndGameStats.Raz();
		Assert.Equal(new[] { "" }, File.ReadAllLines(file));
		Camps.jeremie.energyManager ??= new EnergieFournisseur(Camp.JEREMIE);
		Camps.jeremie.energyManager.tauxACTUEL = 42;
		VarG.fictionalTime = new DateTime(2003, 5, 4, 10, 0, 0, DateTimeKind.Utc);
		EndGameStats.PrepareStampEnergyConsumption();
		EndGameStats.DoStampEnergyConsumption();
		Assert.False(EndGameStats.isEnergyFileDirty);
		Assert.Equal(new[] { "", "00042_" + VarG.fictionalTime.ToUniversalTime() }, File.ReadAllLines(file));
		Camps.jeremie.energyManager.tauxACTUEL = 41;
		EndGameStats.DoStampEnergyConsumption();
		Assert.Equal(new[] { "", "00042_" + VarG.fictionalTime.ToUniversalTime(), "00041_" + VarG.fictionalTime.ToUniversalTime() }, File.ReadAllLines(file));
		EndGameStats.Raz();
		Assert.Equal(new[] { "" }, File.ReadAllLines(file));
	}

	// Files: PlayerPrefs keyboardInput_* written by the keyboard choice (AZERTY/QWERTY) are the walking keys read back.
	[Fact]
	public void KeyboardChoiceIsStoredAndReadBackAsWalkingKeys()
	{
		var player = new GameObject("player", typeof(CustomFpsController)).AddComponent<RealPlayerParameters>();
		var screen = new GameObject("info").AddComponent<RealInfoScreen>();
		screen.Btn = new[] { NewButton(), NewButton(), NewButton() };
		screen.BtnTxt = new[] { screen.TXT, screen.TXT, screen.TXT, screen.TXT };
		screen.TXT.gameObject.AddComponent<Shadow>();
		screen.currentScreen = RealInfoScreenType.keyboardChoice;
		screen.DoClick_Btn0();
		Assert.Equal("Z", PlayerPrefs.GetString("keyboardInput_Up"));
		Assert.Equal((KeyCode.Z, KeyCode.Q), (CustomFpsController.keyUp, CustomFpsController.keyLeft));
		Assert.Equal(RealInfoScreenType.tutoMove, screen.currentScreen);
		screen.currentScreen = RealInfoScreenType.keyboardChoice;
		screen.DoClick_Btn1();
		Assert.Equal((KeyCode.W, KeyCode.A), (CustomFpsController.keyUp, CustomFpsController.keyLeft));
		UnityEngine.Object.Destroy(screen.gameObject);
		UnityEngine.Object.Destroy(player.gameObject);
	}

	static Button NewButton() => new GameObject("btn", typeof(Button)).GetComponent<Button>();
}
