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
		Engine.RunSeconds(1.5f); // the loading screen's fade ends, as a player sees it before clicking
	}

	// A left click as the button's ButtonAsChild hands it on.
	static readonly UnityEngine.EventSystems.PointerEventData Left = new UnityEngine.EventSystems.PointerEventData(null);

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

	// Job 1: loading settings adds the games counted this session to the saved total once, then zeroes the session count.
	[Fact]
	public void SettingsLoadFoldsSessionGamesIntoTotalOnce()
	{
		Game.Load("LauncherScene");
		SavedSettingsOptions.totalGamesPlayed = 5;
		XmlHandler.SauvegarderSettingsOptions();
		VarG.gamePlayedcount = 2;
		XmlHandler.ChargerSettingsOptions();
		Assert.Equal(7, SavedSettingsOptions.totalGamesPlayed);
		Assert.Equal(0, VarG.gamePlayedcount);
		XmlHandler.ChargerSettingsOptions();
		Assert.Equal(5, SavedSettingsOptions.totalGamesPlayed);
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

	// Job 2: a returning player gets the click-to-start prompt instead of the flags; a click on the screen shows the disclaimer.
	[Fact]
	public void ReturningPlayerClicksStraightToDisclaimer()
	{
		LauncherScene.hasBeenLoadedOnce = true;
		SavedSettingsOptions.firstlaunchFinished.SetValue(1);
		Game.Load("IntroScene");
		var intro = IntroScene.Instance;
		Assert.False(intro.langageSelection.activeSelf);
		Assert.True(intro.clickToStart.gameObject.activeSelf);
		Assert.Equal(MSG.GetSentence("clickToStart"), intro.clickToStart.text);
		intro.clickScreen();
		Assert.True(intro.disclaimer.activeSelf);
		Assert.False(intro.clickToStart.gameObject.activeSelf);
		Assert.Equal(MSG.GetSentence("disclaimer").Replace("$", "\n"), intro.disclaimerTXT.text);
	}

	// Job 3: the main menu opens on its tiles; the credits tile shows the credits, Back returns to the tiles.
	[Fact]
	public void MainMenuTilesCreditsAndBack()
	{
		Menu();
		var menu = (MenuBaseMain)MenuBase.Instance;
		Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
		Assert.True(menu.layoutMainTiles.activeSelf);
		Btn(BtnLineAction.Credits).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.credits, MenuBase.currentMenuMode);
		Assert.True(MenuBaseMain.graphCredits.gameObject.activeSelf);
		Assert.Equal(MSG.GetWord("credits_createdBy"), MenuBaseMain.graphCredits.createdBy.text);
		Btn(BtnLineAction.Back).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
		Assert.False(MenuBaseMain.graphCredits.gameObject.activeSelf);
	}

	// Job 4: difficulty is cycled in the options, saved on leaving them and applied to the game's rules; reset asks first, then restores the game options.
	[Fact]
	public void OptionsDifficultySavedAppliedAndResetToDefaults()
	{
		Menu();
		SavedSettingsOptions.difficultyLevel.SetValue(1);
		Btn(BtnLineAction.Options).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
		var difficulty = Btn(BtnLineAction.Difficulty);
		difficulty.OnPointerClick(Left);
		Assert.Equal(2, SavedSettingsOptions.difficultyLevel.currentValue);
		Assert.Equal(MSG.GetWord("difficulty") + ": " + MSG.GetWord("hard") + "_", difficulty.texte.text);
		Btn(BtnLineAction.Back).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
		Assert.Contains("<difficultyLevel>2</difficultyLevel>", File.ReadAllText(Settings));
		SavedSettingsOptions.difficultyLevel.SetValue(0);
		XmlHandler.ChargerSettingsOptions();
		Assert.Equal(2, DifficultyManager.level);
		Assert.Equal(2, DifficultyManager.GetCoutPolymorphage());

		Btn(BtnLineAction.Options).OnPointerClick(Left);
		SavedGameOptions.lyokoOnStartup.SetValue(0);
		Btn(BtnLineAction.ResetAll).OnPointerClick(Left);
		var popup = MenuBase.Instance.popup;
		Assert.Equal(TypePopup.resetOptionsConfirm, popup.typePopup);
		Assert.Equal(0, SavedGameOptions.lyokoOnStartup.currentValue);
		popup.Confirm();
		Assert.Equal(1, SavedGameOptions.lyokoOnStartup.currentValue);
		Assert.Contains("<lyokoOnStartup>1</lyokoOnStartup>", File.ReadAllText(Path.Combine(XmlHandler.GetSavedGameOptionsFolder(), "params_default.xml")));
		Btn(BtnLineAction.Back).OnPointerClick(Left);
		SavedSettingsOptions.difficultyLevel.SetValue(1);
		DifficultyManager.level = 1;
	}

	// Job 4: the display screen's quality row wraps both ways, and Back from it returns to the options, not the main menu.
	[Fact]
	public void DisplayQualityWrapsAndBackReturnsToOptions()
	{
		Menu();
		Btn(BtnLineAction.Options).OnPointerClick(Left);
		Btn(BtnLineAction.Display).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.display, MenuBase.currentMenuMode);
		var quality = Btn(BtnLineAction.IdBased);
		quality.id = 0;
		MenuBase.tempQuality = 4;
		quality.OnPointerClick(Left);
		Assert.Equal(0, MenuBase.tempQuality);
		Assert.Equal(MSG.GetWord("quality") + ": " + MSG.GetWord("low_fem") + "_", quality.texte.text);
		MenuBase.Instance.MenuButtonAction(quality, BtnLineStatus.RightClick);
		Assert.Equal(4, MenuBase.tempQuality);
		Btn(BtnLineAction.Back).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
		Btn(BtnLineAction.Back).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
	}

	/// <summary>What the game's start hands to the restart that ends it: the transition window's countdown (DiffVirtManager).</summary>
	static void RestartsCountdown() => DiffVirtManager.Initialisation(((GameObject)Object.Instantiate(Resources.Load("FContentPrefab/FTransitionPrefab"))).GetComponent<FTransitionPrefab>());

	// Job 5: a custom game with no Earth attack is refused with its popup; with one, Start saves the options (its typed name too) to gameOptions/params_*.xml and loads the game through the loading screen.
	[Fact]
	public void CustomGameStartSavesParamsAndLoadsGame()
	{
		Menu();
		SavedGameOptions.ResetToDefault();
		Btn(BtnLineAction.CustomGame).OnPointerClick(Left);
		Assert.Equal(MenuBaseModes.config_startup, MenuBase.currentMenuMode);
		VarG.gameType_Untranslated = "";
		foreach (LevelableOption attack in SavedGameOptions.attackPrefList) attack.SetValue(0);
		Btn(BtnLineAction.Start).OnPointerClick(Left);
		Assert.Equal(TypePopup.earthAttackMin, MenuBase.Instance.popup.typePopup);
		Assert.Equal("", VarG.gameType_Untranslated);
		MenuBase.Instance.popup.Confirm();
		SavedGameOptions.xanaHumanXanatif.SetValue(1);
		SavedGameOptions.sector5ExtrasOnStartup.SetValue(3);
		SavedGameOptions.NAME_en.currentValue = "Odd & Ulrich <3"; // the custom mode's name, as typed
		XmlHandler.SauvegarderGameOptions();
		Btn(BtnLineAction.Start).OnPointerClick(Left);
		Assert.Equal("customgame", VarG.gameType_Untranslated);
		foreach (string f in new[] { "params_default.xml", "params_custom_001.xml" })
			Assert.Contains("<sector5ExtrasOnStartup>3</sector5ExtrasOnStartup>", File.ReadAllText(Path.Combine(XmlHandler.GetSavedGameOptionsFolder(), f)));
		SavedGameOptions.sector5ExtrasOnStartup.SetValue(0);
		SavedGameOptions.NAME_en.currentValue = "";
		XmlHandler.ChargerGameOptions();
		Assert.Equal(3, SavedGameOptions.sector5ExtrasOnStartup.currentValue);
		Assert.Equal("Odd & Ulrich <3", SavedGameOptions.NAME_en.currentValue);
		Engine.RunSeconds(3f);
		Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
		SavedGameOptions.ResetToDefault();
	}

	// Job 6: Escape pauses a game; quitting from the pause menu asks first, then saves the options and warriors to saveGame001 and ends the game.
	[Fact]
	public void PauseQuitSavesGameThenEndsIt()
	{
		Game.Load("GameScene");
		// The game scene's real-world canvas, which the cursor and popups read; its panels start hidden.
		var canvas = RealWorldCanvas.instance;
		canvas.realInteractivePanel.gameObject.SetActive(false);
		canvas.realGainOverlay.gameObject.SetActive(false);
		GameScene.gameOverCalled = false;
		Engine.PressKey(KeyCode.Mouse0); // the loading screen's click
		Engine.RunSeconds(0.1f);
		ActionsF.allActionsLoaded = GameScene.initEnd = true; // as ActionsF.CreateAll and that click leave them
		VarG.modePause = false;
		Engine.PressKey(KeyCode.Escape);
		Engine.RunSeconds(0.1f);
		ActionsF.allActionsLoaded = GameScene.initEnd = false;
		Assert.True(VarG.modePause);
		SavedGameOptions.sector5ExtrasOnStartup.SetValue(3);
		string folder = XmlHandler.GetSaveGameFolder();
		File.Delete(Path.Combine(folder, "gamedata.xml"));
		string defaults = Path.Combine(XmlHandler.GetSavedGameOptionsFolder(), "params_default.xml");
		XmlHandler.SauvegarderGameOptions();
		string before = File.ReadAllText(defaults);
		RestartsCountdown();
		Btn(BtnLineAction.Quit).OnPointerClick(Left);
		var popup = MenuBasePause.PauseInstance.popup;
		Assert.Equal(TypePopup.quitPConfirm, popup.typePopup);
		Assert.False(GameScene.gameOverCalled);
		popup.Confirm();
		Assert.True(GameScene.gameOverCalled);
		var saved = XmlGameOptionsManager.Load(Path.Combine(folder, "params_current.xml")).Content[0];
		Assert.Equal(3, saved.GetIntList()[saved.GetIntValue_NamesList().IndexOf("sector5ExtrasOnStartup")]);
		string data = File.ReadAllText(Path.Combine(folder, "gamedata.xml"));
		Assert.StartsWith("[LG]", data);
		Assert.Contains("\nID/" + (LyokoGuerrierUtilities.liste.Count - 1) + "/", data);
		Engine.RunSeconds(1f); // the end transition runs its course: the restart, then the results scene
		SavedGameOptions.ResetToDefault();
		GameScene.gameOverCalled = VarG.modePause = false;
		Time.timeScale = 1f;
	}

	// Jobs 5 and 6: quit ends a game and starts the next one in the same run; its restart empties the window registries, so each game's overvehicle windows take their vehicles again and its first four scan cards form the scan pool.
	[Fact]
	public void EachNewGameBuildsItsWindowsAgain()
	{
		ActionsOvervehicule[] vehicles = { ActionsF.overbike, ActionsF.overboard, ActionsF.overwing };
		ActionsCarteScann[] cards = { ActionsF.carteScannTrans, ActionsF.carteScannDiffer0, ActionsF.carteScannDiffer1, ActionsF.carteScannDiffer2, ActionsF.carteDevirt0, ActionsF.carteDevirt1, ActionsF.carteDevirt2 };
		int dnaFusion = SavedGameOptions.dnaFusion.currentValue;
		try
		{
			for (int game = 0; game < 2; game++)
			{
				Desktop.Ready();
				// The windows' prefabs as the scene holds them: the overvehicle's build animator carries the link to its window; the scan card has two card faces.
				var vehicle = ((GameObject)Resources.Load("FContentPrefab/FOvervehiculePrefab")).GetComponent<FOvervehiculePrefab>();
				if (vehicle.overvAnm.GetComponent<CurrentActionLink>() == null) vehicle.overvAnm.gameObject.AddComponent<CurrentActionLink>();
				var card = ((GameObject)Resources.Load("FContentPrefab/FCarteScannPrefab")).GetComponent<FCarteScannPrefab>();
				if (card.carteChoixBase.GetComponent<UnityEngine.UI.Image>() == null) { card.carteChoixBase.gameObject.AddComponent<UnityEngine.UI.Image>(); card.carteDechargement.gameObject.AddComponent<UnityEngine.UI.Image>(); }
				RestartsCountdown();
				Scanner.liste.Clear(); // the scanners of earlier scenes
				RealObjectif spot = new GameObject("lastGameSpot").AddComponent<RealObjectif>(); // its Awake registers it
				// What else a game leaves behind: Odd's DNA fused by the fusion option, Odd under XANA's control with his memory spent, a cutscene's panel, the Lyoko shell connected.
				LyokoGuerrier odd = LyokoGuerrier.GetByName("odd");
				SavedGameOptions.dnaFusion.currentValue = 5; // the fusion always happens
				ActionsTransition.CheckDnaManip("odd", "");
				Assert.Equal(DnaModes.fusion, odd.Dna_getState());
				odd.controleXana = true;
				odd.memoire = 100;
				GameObject panel = new GameObject("lastGamePanel").AddComponent<Displayable>().gameObject;
				ActionsVirtualShell shell = (ActionsVirtualShell)Desktop.Window(ActionsF.virtualShell0);
				shell.isConnected = true;
				Engine.Step(); // the panel's Start registers it
				ActionsF.terminal.ClavierCMD("quit");
				Engine.RunSeconds(1f);
				Assert.DoesNotContain(spot, RealObjectif.listeObj); // the restart emptied the last game's objectives
				// The next game starts from a new game's state.
				Assert.Equal(DnaModes.nothing, odd.Dna_getState());
				Assert.False(odd.controleXana);
				Assert.Equal(5000, odd.memoire);
				Assert.False(VarG.fusionDnaTriggered);
				Assert.DoesNotContain(panel, Displayable.displayables);
				Assert.False(shell.isConnected);
				// The next game's set-up has built its windows: its battle windows and picture viewers are registered afresh.
				Assert.Equal(0, ActionsF.combat0.numero);
				Assert.Same(ActionsF.pictureViewer0, ActionsPictureViewer.liste[0]);
				// The next game's windows, built as ActionsF.CreateAll builds them, in its order.
				foreach (ActionsOvervehicule w in vehicles) Desktop.Window(w);
				Assert.Equal(new[] { "overbike", "overboard", "overwing" }, System.Array.ConvertAll(vehicles, w => w.nom));
				foreach (ActionsCarteScann c in cards) Desktop.Window(c);
				Assert.Equal(cards[..4], ActionsCarteScann.listeScan);
				Assert.Equal(cards[4..], ActionsCarteScann.listeDevirt);
			}
		}
		finally { ActionsOvervehicule.RazALL(); ActionsCarteScann.RazListe(); SavedGameOptions.dnaFusion.currentValue = dnaFusion; } // leave the registries and the option as a game's start finds them
	}

	// Job 7: the results screen shows the game's stats and reason; Menu clears the stats and the energy log and returns to the menu.
	[Fact]
	public void ResultsShowStatsThenMenuClearsThem()
	{
		Menu();
		// The results scene's menu camera.
		var cam = new GameObject("MainCameraMENU", typeof(Camera)) { tag = "MainCamera" };
		Object.DontDestroyOnLoad(cam);
		Sound();
		EndGameStats.nbVirt = 7;
		EndGameStats.gameOverReason = "why";
		File.WriteAllText(Path.Combine(XmlHandler.GetSaveGameFolder(), "energyStats.ini"), "00042_x\n");
		Game.Load("ResultsScene");
		Engine.RunSeconds(1.5f);
		var results = Object.FindObjectOfType<Results>();
		Assert.Contains(MSG.GetWord("virtTotal") + ": 7\n", results.resultats.text);
		Assert.True(results.gameOverReason.enabled);
		Assert.EndsWith(": why", results.gameOverReason.text);

		results.btnToMenu();
		Assert.Equal(0, EndGameStats.nbVirt);
		Assert.Equal("", EndGameStats.gameOverReason);
		Assert.Equal("", File.ReadAllText(Path.Combine(XmlHandler.GetSaveGameFolder(), "energyStats.ini")).Trim());
		Sound();
		Engine.RunSeconds(3f);
		Object.Destroy(cam);
		Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
	}

	// Job 8: the quit tile asks for confirmation; confirming runs the transition that quits the program.
	[Fact]
	public void QuitTileConfirmQuitsProgram()
	{
		Menu();
		Btn(BtnLineAction.QuitGame).OnPointerClick(Left);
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
