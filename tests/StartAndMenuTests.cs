using System.IO;
using IFSCL;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

// Jobs 1-8: launcher, intro, menus, starting, pausing and saving a game, results, quitting.
public class StartAndMenuTests
{
	// The menu and results scenes' sound bank (their scene data; the start's table has none there).
	static void Sound()
	{
		if (BanqueSonore.Instance) return;
		var bank = new GameObject("BanqueSonore");
		bank.AddComponent<BanqueSonore>();
		Object.DontDestroyOnLoad(bank);
	}

	static void Menu()
	{
		Sound();
		MenuBase.currentMenuMode = MenuBaseModes.nothing;
		Game.Load("MenuScene");
	}

	static ButtonLine Btn(BtnLineAction action)
	{
		var b = new GameObject(action.ToString()).AddComponent<ButtonLine>();
		b.enm = action;
		return b;
	}

	static string Settings => Path.Combine(XmlHandler.GetSavedSettingsOptionsFolder(), "settings.xml");

	// Job 1: the launcher's resolution, quality and fullscreen choices go to settings.xml, come back from it, and Start opens the intro.
	[Fact]
	public void LauncherChoicesRoundTripThroughSettingsAndStartOpensIntro()
	{
		Game.Load("LauncherScene");
		var launcher = Object.FindObjectOfType<LauncherScene>();
		launcher.SetResolution(0);
		launcher.SetQuality(3);
		LauncherScene.fullscreenToggleST.isOn = false;
		launcher.SwitchFullscreen();
		Assert.Equal(3, QualitySettings.GetQualityLevel());

		SavedSettingsOptions.wantedResX = 0;
		SavedSettingsOptions.wantedQualityIndex.SetValue(0);
		SavedSettingsOptions.fullscreenMode.SetValue(1);
		XmlHandler.ChargerSettingsOptions();
		Assert.Equal(Screen.resolutions[0].width, SavedSettingsOptions.wantedResX);
		Assert.Equal(3, SavedSettingsOptions.wantedQualityIndex.currentValue);
		Assert.Equal(0, SavedSettingsOptions.fullscreenMode.currentValue);

		launcher.BtnClicStart();
		Engine.RunSeconds(0.5f);
		Assert.Equal("IntroScene", SceneManager.GetActiveScene().name);
		Assert.Equal(Screen.resolutions[0].width, Screen.width);
	}

	// Job 2: on a first launch the intro shows the flags; a flag sets and saves the language and shows the disclaimer; the next click goes to the menu.
	[Fact]
	public void FlagPicksLanguageThenDisclaimerThenMenu()
	{
		LauncherScene.hasBeenLoadedOnce = true;
		SavedSettingsOptions.firstlaunchFinished.SetValue(0);
		Game.Load("IntroScene");
		var intro = IntroScene.Instance;
		Assert.True(intro.langageSelection.activeSelf);
		Assert.False(intro.disclaimer.activeSelf);

		var flag = new GameObject("flag").AddComponent<FlagButton>();
		flag.SetupFlag(1);
		flag.OnClick();
		Assert.Equal(VarG.langagesListe[1], VarG.langage);
		Assert.False(intro.langageSelection.activeSelf);
		Assert.True(intro.disclaimer.activeSelf);
		Assert.Contains("<langageID>1</langageID>", File.ReadAllText(Settings));

		intro.clickButton();
		Engine.RunSeconds(2f);
		Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
		SavedSettingsOptions.langageID.SetValue(0);
		VarG.langage = VarG.langagesListe[0];
	}

	// Job 3: the main menu opens on its tiles; the credits tile shows the credits, Back returns to the tiles.
	[Fact]
	public void MainMenuTilesCreditsAndBack()
	{
		Menu();
		var menu = (MenuBaseMain)MenuBase.Instance;
		Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
		Assert.True(menu.layoutMainTiles.activeSelf);
		Btn(BtnLineAction.Credits).OnPointerClick();
		Assert.Equal(MenuBaseModes.credits, MenuBase.currentMenuMode);
		Assert.True(MenuBaseMain.graphCredits.gameObject.activeSelf);
		Assert.Equal(MSG.GetWord("credits_createdBy"), MenuBaseMain.graphCredits.createdBy.text);
		Btn(BtnLineAction.Back).OnPointerClick();
		Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
		Assert.False(MenuBaseMain.graphCredits.gameObject.activeSelf);
	}

	// Job 4: difficulty is cycled in the options, saved on leaving them and applied to the game's rules; reset asks first, then restores the game options.
	[Fact]
	public void OptionsDifficultySavedAppliedAndResetToDefaults()
	{
		Menu();
		SavedSettingsOptions.difficultyLevel.SetValue(1);
		Btn(BtnLineAction.Options).OnPointerClick();
		Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
		var difficulty = Btn(BtnLineAction.Difficulty);
		difficulty.OnPointerClick();
		Assert.Equal(2, SavedSettingsOptions.difficultyLevel.currentValue);
		Btn(BtnLineAction.Back).OnPointerClick();
		Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
		Assert.Contains("<difficultyLevel>2</difficultyLevel>", File.ReadAllText(Settings));
		SavedSettingsOptions.difficultyLevel.SetValue(0);
		XmlHandler.ChargerSettingsOptions();
		Assert.Equal(2, DifficultyManager.level);
		Assert.Equal(2, DifficultyManager.GetCoutPolymorphage());

		Btn(BtnLineAction.Options).OnPointerClick();
		SavedGameOptions.lyokoOnStartup.SetValue(0);
		Btn(BtnLineAction.ResetAll).OnPointerClick();
		var popup = MenuBase.Instance.popup;
		Assert.Equal(TypePopup.resetOptionsConfirm, popup.typePopup);
		Assert.Equal(0, SavedGameOptions.lyokoOnStartup.currentValue);
		popup.Confirm();
		Assert.Equal(1, SavedGameOptions.lyokoOnStartup.currentValue);
		Assert.Contains("<lyokoOnStartup>1</lyokoOnStartup>", File.ReadAllText(Path.Combine(XmlHandler.GetSavedGameOptionsFolder(), "params_default.xml")));
		Btn(BtnLineAction.Back).OnPointerClick();
		SavedSettingsOptions.difficultyLevel.SetValue(1);
		DifficultyManager.level = 1;
	}

	// Job 5: a custom game's Start saves the options to gameOptions/params_*.xml and loads the game through the loading screen.
	[Fact]
	public void CustomGameStartSavesParamsAndLoadsGame()
	{
		Menu();
		Btn(BtnLineAction.CustomGame).OnPointerClick();
		Assert.Equal(MenuBaseModes.config_startup, MenuBase.currentMenuMode);
		SavedGameOptions.sector5ExtrasOnStartup.SetValue(3);
		Btn(BtnLineAction.Start).OnPointerClick();
		Assert.Equal("customgame", VarG.gameType_Untranslated);
		foreach (string f in new[] { "params_default.xml", "params_custom_001.xml" })
			Assert.Contains("<sector5ExtrasOnStartup>3</sector5ExtrasOnStartup>", File.ReadAllText(Path.Combine(XmlHandler.GetSavedGameOptionsFolder(), f)));
		SavedGameOptions.sector5ExtrasOnStartup.SetValue(0);
		XmlHandler.ChargerGameOptions();
		Assert.Equal(3, SavedGameOptions.sector5ExtrasOnStartup.currentValue);
		Engine.RunSeconds(3f);
		Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
		SavedGameOptions.ResetToDefault();
	}

	// Job 8: the quit tile asks for confirmation; confirming runs the transition that quits the program.
	[Fact]
	public void QuitTileConfirmQuitsProgram()
	{
		Menu();
		Btn(BtnLineAction.QuitGame).OnPointerClick();
		var popup = MenuBase.Instance.popup;
		Assert.Equal(TypePopup.quitGConfirm, popup.typePopup);
		Assert.False(Engine.QuitRequested);
		popup.Confirm();
		try
		{
			Engine.RunSeconds(1.5f);
			Assert.True(Engine.QuitRequested);
		}
		finally { typeof(Engine).GetProperty("QuitRequested").SetValue(null, false); }
		Assert.Equal(TypePopup.nothing, popup.typePopup);
	}
}
