using System;
using System.IO;
using IFSCL;
using LyokoAPI.Plugin;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// A plug-in as a mod would ship it: the menu's loader creates and enables it.
public class PlatformTestPlugin : LyokoAPIPlugin
{
	public override string Name => "platform test plug-in";
	protected override bool OnEnable() { Environment.SetEnvironmentVariable("PLATFORM_TEST_PLUGIN", "enabled"); return true; }
}

// Jobs 38-41 and the files no other group covers (energyStats.ini, PlayerPrefs keyboardInput_*).
public class PlatformTests
{
	// Job 38: the menu loads the plug-ins of StreamingAssets/LyokoAPI_UserFile~ when it starts.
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
	}

	// Job 39: the launcher reads the bug-report expiry date of StreamingAssets/dataD.dat (the shipped one is past).
	[Theory]
	[InlineData(null, true)]
	[InlineData("01/01/2999", false)]
	public void LauncherMarksBugReportOutdatedFromExpiryDate(string date, bool outdated)
	{
		Game.Load("LauncherScene");
		string file = Path.Combine(Application.streamingAssetsPath, "dataD.dat");
		string shipped = File.ReadAllText(file);
		try
		{
			if (date != null) File.WriteAllText(file, date);
			LauncherScene.isBugReportOutdated = !outdated;
			Game.Load("LauncherScene");
			Assert.Equal(outdated, LauncherScene.isBugReportOutdated);
		}
		finally { File.WriteAllText(file, shipped); }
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

	// Job 41: a SpriteColorFX effect whose shader asset is missing switches itself off and leaves the image's material alone.
	[Fact]
	public void ColorShiftWithoutItsShaderDisablesItself()
	{
		var go = new GameObject("shift", typeof(Image));
		var before = go.GetComponent<Image>().material;
		var fx = go.AddComponent<SpriteColorFX.SpriteColorShiftLinear>();
		Assert.False(fx.enabled);
		Assert.Same(before, go.GetComponent<Image>().material);
		UnityEngine.Object.Destroy(go);
	}

	// Files: saveGame001/energyStats.ini holds one stamp per energy change and is emptied by the results screen's reset.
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
