/*
 * Runs the main menu screen. Awake gathers the tile, tab, parameter and mission buttons, and Start
 * loads plugins, settings, sprite sheets and music before entering main mode. Each mode change
 * goes through InitialisationContinued, which picks which layout group is shown and then
 * re-initialises every gathered button. Update keeps the custom game warning in step with whether
 * a custom game can start. The credits panel, the circle image cycling and the mission page
 * counter are driven by callers through the public and static methods.
 */
using System.IO;
using IFSCL;
using LyokoAPI.Events;
using LyokoPluginLoader;
using UnityEngine;
using UnityEngine.UI;

public class MenuBaseMain : MenuBase
{
	/// <summary>
	/// Sprite sheets loaded in Start; static so that any instance can look up circle images by
	/// name.
	/// </summary>
	[Header("Specifics MainMenu")]
	public static Sprite[] cerclePicture_sp;

	[Header("Specifics MainMenu")]
	public static Sprite[] cercleMiniaturesGames_sp;

	[Header("Specifics MainMenu")]
	public static Sprite[] cercleOtherGames_sp;

	/// <summary>
	/// Static copies of the serialized panels below, assigned in Start.
	/// </summary>
	public static MenuInsideOtherGame graphInsideOG;

	public static MenuCredits graphCredits;

	public Text StartupLine;

	public static MenuBaseMain MainInstance;

	public MenuCredits graphCreditsLoad;

	public MenuInsideOtherGame graphInsideOGLoad;

	public GameObject customGameWarningContainer;

	public GameObject flagSelection;

	public GameObject MainMenu3D;

	/// <summary>
	/// Index of the circle image being shown, kept from 0 to 3 by ChangeImage and reset to 0 by
	/// ShowImage.
	/// </summary>
	private static int currentImageID = 0;

	private ButtonBloc[] listeButtonBlocsMission;

	private ButtonBloc[] listeButtonBlocsParameters;

	private ButtonBloc[] listeButtonBlocsParametersPRO;

	private ButtonLine[] listeButtonMainTiles;

	private ButtonLine[] listeButtonCustomGameTab;

	/// <summary>
	/// Mission page index, kept by NextMissions and PrevMissions between 0 and pageMissionMAX.
	/// </summary>
	private static int pageMission = 0;

	private static int pageMissionMAX = 1;

	public GameObject layoutMainTiles;

	public GameObject layoutBlocsMission;

	public GameObject layoutCustomGamesTabs;

	public GameObject layoutBlocsParameters;

	public GameObject layoutBlocsParametersPRO;

	public bool proMode;

	public override void Awake()
	{
		MainInstance = this;
		isPAUSEMENU = false;
		// includeInactive is needed because several of these layouts are hidden later. Buttons
		// that start inactive would otherwise never be gathered or initialised.
		listeButtonBlocsParameters = layoutBlocsParameters.GetComponentsInChildren<ButtonBloc>(includeInactive: true);
		listeButtonBlocsParametersPRO = layoutBlocsParametersPRO.GetComponentsInChildren<ButtonBloc>(includeInactive: true);
		listeButtonBlocsMission = layoutBlocsMission.GetComponentsInChildren<ButtonBloc>(includeInactive: true);
		listeButtonMainTiles = layoutMainTiles.GetComponentsInChildren<ButtonLine>(includeInactive: true);
		listeButtonCustomGameTab = layoutCustomGamesTabs.GetComponentsInChildren<ButtonLine>(includeInactive: true);
		layoutCustomGamesTabs.SetActive(value: false);
		layoutLines.SetActive(value: true);
		base.Awake();
		// Set after base.Awake so that MenuBase.Instance ends up pointing at this main menu.
		MenuBase.Instance = this;
		VarG.modePause = false;
	}

	public override void Start()
	{
		// Plugins are loaded from the streaming assets folder before events are locked and
		// settings are read.
		new PluginLoader(Path.Combine(Application.streamingAssetsPath, "LyokoAPI_UserFile~"));
		Events.LockAll();
		XmlHandler.ChargerSettingsOptions();
		XmlHandler.ChargerGameOptions();
		FiltresSystem.instance._loadingScreen.Complete(TransitionType.initMenu);
		MenuColorBlock.InitBlocksAnims();
		BanqueSonore.StartAUDIO();
		// Panels are copied into the static fields and then hidden until credits or another game
		// view are asked for.
		graphCredits = graphCreditsLoad;
		graphInsideOG = graphInsideOGLoad;
		graphCredits.gameObject.SetActive(value: false);
		graphInsideOG.gameObject.SetActive(value: false);
		cerclePicture_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenu");
		cercleMiniaturesGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuMiniatures");
		cercleOtherGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuGames");
		BanqueSonore.PlayMusic(BanqueSonore.Instance.musicMenuScene, true);
		base.Start();
		// Parameter blocs are null-checked here; the other lists are initialised without a check.
		// Every button gets InitFirst before Initialisation runs the first Initialiser pass.
		foreach (ButtonBloc bloc in listeButtonBlocsParameters)
		{
			if (bloc != null)
			{
				bloc.InitFirst();
			}
		}
		foreach (ButtonBloc blocPro in listeButtonBlocsParametersPRO)
		{
			if (blocPro != null)
			{
				blocPro.InitFirst();
			}
		}
		foreach (ButtonLine mainTile in listeButtonMainTiles)
		{
			mainTile.InitFirst();
		}
		foreach (ButtonLine customTab in listeButtonCustomGameTab)
		{
			customTab.InitFirst();
		}
		foreach (ButtonBloc mission in listeButtonBlocsMission)
		{
			mission.InitFirst();
		}
		Initialisation(MenuBaseModes.main, simpleReset: false);
	}

	public override void Update()
	{
		if (!base.isActiveAndEnabled)
		{
			return;
		}
		// The warning shows, and the startup line turns red, only in custom game mode when
		// CanStartCustomGameCheck fails. Otherwise the line is reset to white.
		if ((bool)customGameWarningContainer)
		{
			if (MenuBase.IsCurrentPartyPersoMode() && !MenuBase.CanStartCustomGameCheck(testProgram: false))
			{
				StartupLine.color = ColorParameterList.instance.menuBlocRed;
				customGameWarningContainer.SetActive(value: true);
			}
			else
			{
				StartupLine.color = Color.white;
				customGameWarningContainer.SetActive(value: false);
			}
		}
		else if ((bool)StartupLine)
		{
			StartupLine.color = Color.white;
		}
		base.Update();
	}

	public override void InitialisationContinued(MenuBaseModes newMainMenuMode, bool simpleReset = false)
	{
		// A simple reset keeps the current layout visibility and only re-initialises the buttons.
		if (!simpleReset)
		{
			switch (newMainMenuMode)
			{
			// Campaign modes show only the mission blocs.
			case MenuBaseModes.campagne:
			case MenuBaseModes.campagnePart1:
			case MenuBaseModes.campagnePart2:
			case MenuBaseModes.campagnePart3:
			case MenuBaseModes.campagnePart4:
				layoutMainTiles.SetActive(value: false);
				layoutCustomGamesTabs.SetActive(value: false);
				layoutBlocsParameters.SetActive(value: false);
				layoutBlocsMission.SetActive(value: true);
				layoutLines.SetActive(value: false);
				break;
			// Custom game and config modes show the tabs plus the parameter blocs.
			case MenuBaseModes.partieperso:
			case MenuBaseModes.config_startup:
			case MenuBaseModes.config_generale:
			case MenuBaseModes.config_xanaLyoko:
			case MenuBaseModes.config_xanaEarth:
				layoutMainTiles.SetActive(value: false);
				layoutCustomGamesTabs.SetActive(value: true);
				layoutBlocsParameters.SetActive(value: true);
				layoutBlocsMission.SetActive(value: false);
				layoutLines.SetActive(value: false);
				break;
			case MenuBaseModes.main:
				layoutMainTiles.SetActive(value: true);
				layoutCustomGamesTabs.SetActive(value: false);
				layoutBlocsParameters.SetActive(value: false);
				layoutBlocsMission.SetActive(value: false);
				layoutLines.SetActive(value: false);
				break;
			// Any other mode hides every block layout and falls back to the line layout.
			default:
				layoutMainTiles.SetActive(value: false);
				layoutCustomGamesTabs.SetActive(value: false);
				layoutBlocsParameters.SetActive(value: false);
				layoutBlocsMission.SetActive(value: false);
				layoutLines.SetActive(value: true);
				break;
			}
		}
		base.InitialisationContinued(newMainMenuMode, simpleReset);
		// The shared counter is reset to 0 before each group, so numbering restarts for the
		// parameters, the PRO parameters and the missions.
		ButtonBloc.idb = 0;
		foreach (ButtonBloc bloc in listeButtonBlocsParameters)
		{
			bloc.Initialiser(false);
		}
		ButtonBloc.idb = 0;
		foreach (ButtonBloc blocPro in listeButtonBlocsParametersPRO)
		{
			blocPro.Initialiser(false);
		}
		ButtonBloc.idb = 0;
		foreach (ButtonBloc mission in listeButtonBlocsMission)
		{
			// Only the mission blocs receive simpleReset; all other buttons are always
			// re-initialised with false.
			mission.Initialiser(simpleReset);
		}
		foreach (ButtonLine mainTile in listeButtonMainTiles)
		{
			mainTile.Initialiser(false);
		}
		foreach (ButtonLine customTab in listeButtonCustomGameTab)
		{
			customTab.Initialiser(false);
		}
	}

	public void ManageCredits(MenuBaseModes newMainMenuMode)
	{
		// The credits panel is active only in credits mode. Its texts are refilled from MSG each
		// time it is shown, so they follow the current language.
		graphCredits.gameObject.SetActive(newMainMenuMode == MenuBaseModes.credits);
		if (graphCredits.gameObject.activeSelf)
		{
			graphCredits.pressKeyToSkip.text = MSG.GetSentence("skipKey");
			graphCredits.createdBy.text = MSG.GetWord("credits_createdBy");
			graphCredits.voiceBy.text = MSG.GetWord("credits_voice");
			graphCredits.artCodeAnimBy.text = MSG.GetWord("credits_artCodeAnimBy");
			graphCredits.leadTester.text = MSG.GetWord("credits_leadTester");
			graphCredits.storyModeScriptConsultant.text = MSG.GetWord("credits_storyModeScriptConsultant");
			graphCredits.testers.text = MSG.GetWord("credits_thanksEarly");
			graphCredits.thanksTranslators.text = MSG.GetWord("credits_thanksTranslators");
			graphCredits.englishDialogsConsultant.text = MSG.GetWord("credits_englishDialogsConsultant");
			graphCredits.thanksSpecialContent.text = "Fan Project One, Alex Sample " + MSG.GetWord("credits_staffCL");
			graphCredits.thanksSpecial.text = MSG.GetWord("credits_thanksSpecial");
			graphCredits.thanksAnonymous.text = MSG.GetWord("credits_thanksAnonymous");
			graphCredits.additionalResources.text = MSG.GetWord("credits_additionalResources");
			graphCredits.madeWith.text = MSG.GetWord("credits_madeWith");
			graphCredits.productionTime.text = MSG.GetWord("credits_production");
		}
	}

	public void ChangeImage(bool previous = false)
	{
		// Does nothing while a raw image fade is under way or when the other-game panel is not
		// shown.
		if (!hasRawImageFade && graphInsideOG.gameObject.activeInHierarchy)
		{
			if (previous)
			{
				// Wraps around the index. Going back from 0 gives 3, and going forward from 3
				// gives 0.
				if (currentImageID > 0)
				{
					currentImageID--;
				}
				else
				{
					currentImageID = 3;
				}
				// The new sprite name is built from the first three characters of the current
				// sprite's name followed by the new index. For example, a name beginning "abc"
				// with index 2 becomes "abc2".
				MenuBase.Instance.cercleImage.sprite = SpriteSheet.GetByName(cercleOtherGames_sp, MenuBase.Instance.cercleImage.sprite.name.Substring(0, 3) + currentImageID, true);
			}
			else
			{
				if (currentImageID < 3)
				{
					currentImageID++;
				}
				else
				{
					currentImageID = 0;
				}
				MenuBase.Instance.cercleImage.sprite = SpriteSheet.GetByName(cercleOtherGames_sp, MenuBase.Instance.cercleImage.sprite.name.Substring(0, 3) + currentImageID, true);
			}
		}
	}

	public void ShowImage(string imgName = "", Sprite[] sps = null)
	{
		// A non-empty name swaps the 3D view and raw image for the circle image. It resets the
		// index so that later ChangeImage calls start from 0.
		if (!(imgName == ""))
		{
			MenuBase.Instance.RAWimg.gameObject.SetActive(value: false);
			MainMenu3D.SetActive(value: false);
			MenuBase.Instance.cercleImage.gameObject.SetActive(value: true);
			currentImageID = 0;
			MenuBase.Instance.cercleImage.sprite = SpriteSheet.GetByName(sps, imgName, true);
		}
		else
		{
			MenuBase.Instance.RAWimg.gameObject.SetActive(value: true);
			MainMenu3D.SetActive(value: true);
			MenuBase.Instance.cercleImage.gameObject.SetActive(value: false);
		}
	}

	public static void NextMissions()
	{
		// With a maximum of 1, going forward from 0 gives 1, and further calls leave it at 1.
		if (pageMission != pageMissionMAX)
		{
			pageMission++;
		}
	}

	public static void PrevMissions()
	{
		// The page never goes below 0.
		if (pageMission != 0)
		{
			pageMission--;
		}
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void SetCurrentMainMenu(MenuBaseModes newMainMenuMode) { ManageCredits(newMainMenuMode); }
    public void SetMainMenuMode(MenuBaseModes newMainMenuMode) { ManageCredits(newMainMenuMode); }
    public void __BB_OBFUSCATOR_24(MenuBaseModes newMainMenuMode) { ManageCredits(newMainMenuMode); }
}
