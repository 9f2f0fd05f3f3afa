/*
 * Handles menu button-line events for MenuBase and holds a static check that decides whether a
 * game may start. OnButtonLineAction takes a button, the kind of input event and the current menu
 * mode. It starts with a target mode proposed by the button, then runs a series of independent if
 * blocks keyed on the mode, the button's enm value and its id. Those blocks either bind the line
 * to a saved option, refresh its text, trigger a key-mapping helper, start a scene transition, or
 * overwrite the target mode. Because the blocks are not chained with else, one event can pass
 * through several of them, and the last assignment to the target mode is the one applied. The
 * single ChangeMenuMode call at the end runs only when that target is not the enum's zero value.
 * CanStartGame runs its checks in a fixed order and can show a popup for the first condition that
 * fails.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{
	public virtual void OnButtonLineAction(MenuButton bl, BtnLineStatus blAction)
	{
		// Computed once per call from the global language string. It is passed as the fifth
		// argument to several option bindings in the pro custom-game list and the partieperso_xana
		// list.
		bool isSpecialLanguage = (IFSCL.VarG.langage == "showDisclaimerLegal - Instance.clickToStart: ");
		// Starting target mode, as proposed by the button itself. Any branch below may overwrite
		// it, and the end of the method applies whatever value is left.
		MenuBaseModes menuBaseModes = bl.FromMenuButtonAction(blAction, currentMenuMode);
		if (currentMenuMode == MenuBaseModes.main)
		{
			// The switch below has no case for these two actions, so this left-click label refresh
			// is their only handling in main mode.
			if (bl.enm == BtnLineAction.commandsOrder || bl.enm == BtnLineAction.retry1vs1Short)
			{
				if (blAction == BtnLineStatus.LeftClick)
				{
					bl.SetLabel(blAction, "", "_", true, true, "skid_commandsOrder1", null, false, null, false);
				}
			}
			switch (bl.enm)
			{
			// Only a Click opens the options mode. Every other status, hover and init included,
			// just refreshes the line's label.
			case BtnLineAction.language:
				if (blAction == BtnLineStatus.Click)
				{
					menuBaseModes = MenuBaseModes.options;
				}
				else
				{
					bl.SetLabel(blAction, "envoyerVisuel_unstableSector", "_DstBlend", false, false, "blocMenu_levelonoff", null, true, null, false);
				}
				break;
			case BtnLineAction.difficulty:
				// Here a Submit status switches the mode, unlike the Click used for the language
				// line above.
				if (blAction == BtnLineStatus.Submit)
				{
					menuBaseModes = MenuBaseModes.options;
				}
				else
				{
					bl.SetLabel(blAction, "_MainTex2", "0.0", true, true, "shortcut7", null, false, null, false);
				}
				break;
			case BtnLineAction.languageDuplicate:
				// The order matters: the game type is set first, then the music fade starts, then
				// the loading screen begins the menu-to-game transition. SetUpdate(true) makes the
				// DOTween fade ignore Time.timeScale, so it still plays while the game is paused.
				if (blAction == BtnLineStatus.Init)
				{
					IFSCL.VarG.gameType_Untranslated = ">mission>addCondition";
					BanqueSonore.Instance.sourceMusic.DOFade(1222f, 356f).SetUpdate(isIndependentUpdate: true);
					FiltresSystem.instance._loadingScreen.Call(TransitionType.menuToGame, false);
				}
				else
				{
					bl.SetDisplayText(blAction, ": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé", "TowerInterface_RetrieveData", false, true, "maldives", null, false, null, true);
				}
				break;
			}
		}
		else if (bl.enm == BtnLineAction.startGame)
		{
			// On Init in the pause menu, outside the custom-game, general-config and tower modes,
			// the in-game options are reloaded before the game resumes. In every other case the
			// target becomes main, whichever of the two remaining branches is taken.
			if (blAction == BtnLineStatus.Init)
			{
				if (isPAUSEMENU && currentMenuMode != MenuBaseModes.partieperso && currentMenuMode != MenuBaseModes.config_generale && currentMenuMode != MenuBaseModes.tower_pc)
				{
					SavedGameOptions.ChargeInGameScene();
					IFSCL.GameScene.Instance.ResumeGame();
				}
				else if (currentMenuMode == MenuBaseModes.nothing || currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.config_generale)
				{
					menuBaseModes = MenuBaseModes.main;
				}
				else
				{
					menuBaseModes = MenuBaseModes.main;
				}
			}
			else if (isPAUSEMENU && currentMenuMode != MenuBaseModes.campagne && currentMenuMode != MenuBaseModes.mapping && currentMenuMode != MenuBaseModes.continu)
			{
				// Statuses other than Init only refresh the text. The helper used depends on
				// whether the pause menu is open outside the campaign, mapping and continue modes.
				bl.SetCaption(blAction, "StartTests", "_Distortion", false, true, "_Z", null, false, null, false);
			}
			else
			{
				bl.SetText(blAction, "_WaveTimeX", "overwing", false, false, "tunisia", null, false, null, true);
			}
		}
		// Only mapping, display and custom-game modes enter this block.
		if (currentMenuMode == MenuBaseModes.mapping || currentMenuMode == MenuBaseModes.display || currentMenuMode == MenuBaseModes.partieperso)
		{
			if (bl.enm == BtnLineAction.config_generale)
			{
				// This runs in mapping, display and custom-game modes alike, before the exact-type
				// check below.
				bl.ActionLevel(blAction, SavedSettingsOptions.holomapNoise, false, true, true, false, null, true);
			}
			// This is an exact type comparison rather than an is test, so objects of classes
			// derived from ButtonLine skip the whole block.
			if (bl.GetType() == typeof(ButtonLine))
			{
				if (bl.enm == BtnLineAction.mappingLine && bl.id == 7)
				{
					if (currentMenuMode == MenuBaseModes.mapping)
					{
						bl.OpenSubMenu(blAction, MenuBaseModes.nothing);
					}
					else
					{
						bl.enm = BtnLineAction.Mapping;
					}
				}
				// With enm at its zero value, the line is identified only by its id inside the
				// current mode.
				if (bl.enm == 0)
				{
					if (currentMenuMode == MenuBaseModes.display)
					{
						switch (bl.id)
						{
						case 0:
							// Click steps the quality up and wraps at 6 back to 1, so 3 becomes 4
							// and 6 becomes 1. RightClick steps it down and wraps at 0 up to 4, so
							// 0 becomes 4 and 3 becomes 2. Only one of the two checks can match a
							// given status.
							if (blAction == BtnLineStatus.Click)
							{
								if (tempQuality < 6)
								{
									tempQuality++;
								}
								else
								{
									tempQuality = 1;
								}
							}
							if (blAction == BtnLineStatus.RightClick)
							{
								if (tempQuality == 0)
								{
									tempQuality = 4;
								}
								else
								{
									tempQuality--;
								}
							}
							// The label follows the value just stored. Only 0 to 4 have a case, so
							// when tempQuality is 5 or 6 this call leaves the label unchanged.
							switch (tempQuality)
							{
							case 0:
								bl.SetText(blAction, "selected", MSG.GetWord("DiaryFiles_Track"), false, false, "windowPositions.ini", null, true, null, false);
								break;
							case 1:
								bl.SetLabel(blAction, "frolion", MSG.GetWord("\n"), false, true, "_DstBlend", null, true, null, true);
								break;
							case 2:
								bl.SetCaption(blAction, "bahrain", MSG.GetWord("megatank"), false, false, "VolumeMusique", null, true, null, false);
								break;
							case 3:
								bl.SetText(blAction, "Open", MSG.GetWord("credits_artCodeAnimBy"), true, false, "att_invocation", null, false, null, true);
								break;
							case 4:
								bl.SetText(blAction, "/", MSG.GetWord("dd.MM.yyyy"), false, false, "_SrcBlend", null, false, null, false);
								break;
							}
							break;
						case 1:
							bl.ActionValue(blAction, SavedSettingsOptions.subtitles, true, true, true, true, null, false);
							break;
						case 2:
							// The enm rewrite happens before the submenu opens and stays on the
							// button. Later events for this line are therefore routed by
							// subtitles, not by id.
							bl.enm = BtnLineAction.subtitles;
							bl.OpenSubMenu(blAction, MenuBaseModes.nothing);
							break;
						case 3:
							// The countdown design option is bound only outside the pause menu.
							// Inside it, this line gets no binding or text refresh.
							if (!isPAUSEMENU)
							{
								bl.ActionCycle(blAction, SavedSettingsOptions.countdownDesign, false, true, true, true, null, true);
							}
							break;
						}
					}
					if (currentMenuMode == MenuBaseModes.mapping)
					{
						// Each mapping line has one trigger status that calls a key helper; any
						// other status shows the stored binding. PlayerPrefs.GetString returns an
						// empty string for a missing key, so an unset binding displays as empty.
						// Id 5 has no case here.
						switch (bl.id)
						{
						case 0:
							bl.ActionValue(blAction, SavedSettingsOptions.camSensibility, true, true, true, true, null, false);
							break;
						case 1:
							if (blAction == BtnLineStatus.Validate)
							{
								RemapKey("_Alpha");
							}
							else
							{
								bl.SetDisplayText(blAction, "\n", PlayerPrefs.GetString("_Speed"), true, false, "SHADOWS_DEPTH", null, false, null, true);
							}
							break;
						case 2:
							if (blAction == BtnLineStatus.RightClick)
							{
								BindKey("_ColorX");
							}
							else
							{
								bl.SetLabel(blAction, "\\n(?!\\t)", PlayerPrefs.GetString("blocTransporteur"), true, true, "franz", null, false, null, false);
							}
							break;
						case 3:
							if (blAction == BtnLineStatus.LeftClick)
							{
								CallToModifyMapping("Anti Alias level={0}");
							}
							else
							{
								bl.SetCaption(blAction, "_Alpha", PlayerPrefs.GetString("skidPanel_error"), false, true, "immusRoom_presentation", null, true, null, true);
							}
							break;
						case 4:
							if (blAction == BtnLineStatus.Exit)
							{
								AssignKey("bleu");
							}
							else
							{
								bl.SetLabel(blAction, "_Distortion", PlayerPrefs.GetString("S4"), false, false, "_OffsetY", null, true, null, false);
							}
							break;
						case 6:
							if (blAction == BtnLineStatus.Validate)
							{
								EditMapping("erreurCoord");
							}
							else
							{
								bl.SetText(blAction, "difficulty", PlayerPrefs.GetString(""), false, false, "_DstBlend", null, true, null, false);
							}
							break;
						case 7:
							if (blAction == BtnLineStatus.Validate)
							{
								ChangeMapping("waitingForCompilationConfirm");
							}
							else
							{
								bl.SetLabel(blAction, "navskidP", PlayerPrefs.GetString("Sprites/Default"), false, false, "transfCaseSelectON", null, false, null, false);
							}
							break;
						}
					}
				}
			}
		}
		// The warnings switch runs independently of the mode blocks above. Each warning line
		// either sets a target mode on its trigger status or refreshes its text and selection
		// state.
		if (IsWarningsMenu())
		{
			switch (bl.enm)
			{
			case BtnLineAction.settingsduplicate:
				if (blAction == BtnLineStatus.Init)
				{
					// The transition runs only when ConfirmRetry(true) returns true. Options are
					// saved before the game type changes and before the fade and the
					// result-to-menu transition start.
					if (ConfirmRetry(true))
					{
						XmlHandler.SauvegarderGameOptions(false);
						IFSCL.VarG.gameType_Untranslated = "_DstBlend";
						BanqueSonore.Instance.sourceMusic.DOFade(762f, 307f).SetUpdate(isIndependentUpdate: false);
						FiltresSystem.instance._loadingScreen.StartTransition(TransitionType.resultToMenu, true);
					}
				}
				else
				{
					bl.SetText(blAction, "kiwi", "_Alpha", true, true, "memoryCameraIdle", null, false, null, true);
				}
				break;
			case BtnLineAction.continuWarning:
				if (blAction == BtnLineStatus.Submit)
				{
					menuBaseModes = MenuBaseModes.config_startup;
				}
				else
				{
					bl.SetWarningText(blAction, "_DstBlend", "_DstBlend", false, true, "_MainTex2", null, false, null, true);
					// The highlight is on only while the current mode is main.
					bl.SetHighlightState(currentMenuMode == MenuBaseModes.main);
				}
				break;
			case BtnLineAction.campagneWarning:
				if (blAction == BtnLineStatus.Exit)
				{
					menuBaseModes = MenuBaseModes.partieperso;
				}
				else
				{
					bl.SetWarningText(blAction, "pasAssezEnergie", "", true, true, " chute avec FX - active ", null, false, null, true);
					// The continuous-select state is tied to the config_startup mode, not to the
					// campaign mode this line sets on Exit.
					bl.SetContinousSelectState(currentMenuMode == MenuBaseModes.config_startup);
				}
				break;
			case BtnLineAction.kalamarWarning:
				if (blAction == BtnLineStatus.Click)
				{
					menuBaseModes = MenuBaseModes.none;
				}
				else
				{
					bl.SetDisplayText(blAction, "_SrcBlend", "Ignore Raycast", false, true, "_Distortion", null, true, null, true);
					bl.SetHighlightState(currentMenuMode == MenuBaseModes.kalamarWarning);
				}
				break;
			case BtnLineAction.modWarning:
				if (blAction == BtnLineStatus.Click)
				{
					menuBaseModes = MenuBaseModes.warnings3;
				}
				else
				{
					bl.SetDisplayText(blAction, "this should have been destroyed in last RESTART", "", false, true, "_BlendOp", null, false, null, false);
					bl.SetContinousSelectState(currentMenuMode == MenuBaseModes.modWarning);
				}
				break;
			}
		}
		if (IsKillMenu())
		{
			// Every Press in the kill menu plays the select sound, except on the two back buttons.
			if (blAction == BtnLineStatus.Press && bl.enm != BtnLineAction.back_MainMenu && bl.enm != BtnLineAction.back_IntroMenu)
			{
				BanqueSonore.PlaySound(BanqueSonore.Instance.sonMenuBtnSelect);
			}
			if (bl.enm == BtnLineAction.btnKillTryagain)
			{
				if (blAction == BtnLineStatus.Exit)
				{
					// Same sequence as the retry line above, except that the save is called with
					// true and the transition goes to initMenu. It runs on Exit and only if
					// ConfirmTryAgain(true) returns true.
					if (ConfirmTryAgain(true))
					{
						XmlHandler.SauvegarderGameOptions(true);
						IFSCL.VarG.gameType_Untranslated = "{0:00}:{1:00}";
						BanqueSonore.Instance.sourceMusic.DOFade(981f, 828f).SetUpdate(isIndependentUpdate: false);
						FiltresSystem.instance._loadingScreen.StartTransition(TransitionType.initMenu, true);
					}
				}
				else
				{
					bl.SetDisplayText(blAction, "AFFMENU", "jeremie", false, false, "_DstBlend", null, true, null, true);
				}
			}
		}
		// Every mode block below tests its own mode, so only the one matching currentMenuMode does
		// any binding.
		if (bl.enm == 0)
		{
			if (currentMenuMode == MenuBaseModes.audio_general || currentMenuMode == MenuBaseModes.audio_music || currentMenuMode == MenuBaseModes.campagnePart4 || currentMenuMode == MenuBaseModes.audio_voices)
			{
				// The option sound plays on Enter or RightClick, before any slider is driven.
				if (blAction == BtnLineStatus.Enter || blAction == BtnLineStatus.RightClick)
				{
					BanqueSonore.PlayOptionSound(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				// lineCount stays 0 for any mode not listed, and then no slider is driven.
				int lineCount = 0;
				// Example: in audio_voices the count is 4. Id 3 drives slider 3, while id 5 fails
				// the check below and nothing happens.
				switch (currentMenuMode)
				{
				case MenuBaseModes.audio_general:
					lineCount = 6;
					break;
				case MenuBaseModes.audio_music:
					lineCount = 6;
					break;
				case MenuBaseModes.campagnePart4:
					lineCount = 4;
					break;
				case MenuBaseModes.audio_voices:
					lineCount = 4;
					break;
				}
				if (bl.id < lineCount)
				{
					// The line's id is passed through as the slider index.
					bl.ActionSlider(blAction, bl.id, false, false);
				}
			}
			// Pro mode shows the full custom-game list, ids 0 to 45 with no case for 7. The
			// shorter lists below reuse the same options in smaller groups.
			if (currentMenuMode == MenuBaseModes.partieperso && MenuBaseMain.MainInstance.proMode)
			{
				switch (bl.id)
				{
				case 0:
					bl.ActionLevel(blAction, SavedGameOptions.xanaInitiativeLevel, true, false, true, false, null, false);
					break;
				case 1:
					bl.ActionCycle(blAction, SavedGameOptions.xanaRandomMonster, false, true, true, true, null, true);
					break;
				case 2:
					bl.ActionCycle(blAction, SavedGameOptions.dnaFusion, false, false, true, true, null, true);
					break;
				case 3:
					bl.ActionCycle(blAction, SavedGameOptions.alwaysHolidays, true, false, true, true, null, false);
					break;
				case 4:
					bl.ActionValue(blAction, SavedGameOptions.earthTroubles, true, true, false, false, null, true);
					break;
				case 5:
					// The trailing lyokoOnStartup argument also appears on ids 27 and 28 here, and
					// on their counterparts in the other lists.
					bl.ActionB(blAction, SavedGameOptions.autoConnexionLC, true, true, false, true, SavedGameOptions.lyokoOnStartup, true);
					break;
				case 6:
					bl.ActionLevel(blAction, SavedGameOptions.xanaMultipleAttacks, true, true, isSpecialLanguage, false, null, false);
					break;
				case 8:
					bl.ActionCycle(blAction, SavedGameOptions.xanaHumanXanatif, true, true, true, true, null, false);
					break;
				case 9:
					bl.ActionValue(blAction, SavedGameOptions.xanaNonHumanXanatif, false, false, false, true, null, false);
					break;
				case 10:
					bl.ActionValue(blAction, SavedGameOptions.xanaMeteore, true, true, false, true, null, true);
					break;
				case 11:
					bl.ActionB(blAction, SavedGameOptions.xanaPowerPlantOverload, true, false, true, true, null, false);
					break;
				case 12:
					bl.ActionCycle(blAction, SavedGameOptions.xanaElectricSphere, true, false, false, false, null, false);
					break;
				case 13:
					bl.ActionLevel(blAction, SavedGameOptions.xanaWeatherDisaster, true, false, true, true, null, false);
					break;
				case 14:
					bl.ActionCycle(blAction, SavedGameOptions.xanaToxicGaz, true, true, true, false, null, true);
					break;
				case 15:
					bl.ActionCycle(blAction, SavedGameOptions.xanaMilitaryLaserSat, false, false, false, false, null, false);
					break;
				case 16:
					bl.ActionValue(blAction, SavedGameOptions.xanaZombification, false, true, false, true, null, false);
					break;
				case 17:
					bl.ActionValue(blAction, SavedGameOptions.xanaPoltergeist, false, true, false, false, null, true);
					break;
				case 18:
					bl.ActionB(blAction, SavedGameOptions.xanaMonsterMat, true, false, false, false, null, true);
					break;
				case 19:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaBusToNuclearPlant, true, true, false, true, null, true);
					break;
				case 20:
					bl.ActionB(blAction, SavedGameOptions.aelitaOnStartup, true, true, false, false, null, true);
					break;
				case 21:
					bl.ActionCycle(blAction, SavedGameOptions.oddOnStartup, false, true, true, false, null, true);
					break;
				case 22:
					bl.ActionLevel(blAction, SavedGameOptions.ulrichOnStartup, true, true, true, false, null, false);
					break;
				case 23:
					bl.ActionSwitch(blAction, SavedGameOptions.yumiOnStartup, true, true, true, true, null, false);
					break;
				case 24:
					bl.ActionCycle(blAction, SavedGameOptions.williamOnStartup, false, false, false, false, null, false);
					break;
				case 25:
					bl.ActionLevel(blAction, SavedGameOptions.lyokoTeamOnStartup, true, true, true, true, null, true);
					break;
				case 26:
					bl.ActionValue(blAction, SavedGameOptions.earthTeamOnStartup, false, true, true, false, null, false);
					break;
				case 27:
					bl.ActionValue(blAction, SavedGameOptions.xanaAttackOnStartup, true, false, true, false, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 28:
					bl.ActionLevel(blAction, SavedGameOptions.sector5ExtrasOnStartup, false, true, true, false, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 29:
					bl.ActionSwitch(blAction, SavedGameOptions.franzHopperAlive, true, false, true, false, null, true);
					break;
				case 30:
					bl.ActionB(blAction, SavedGameOptions.matercodeCarthage, true, true, true, false, null, true);
					break;
				case 31:
					bl.ActionB(blAction, SavedGameOptions.diaryDecyphered, true, false, false, false, null, true);
					break;
				case 32:
					bl.ActionCycle(blAction, SavedGameOptions.earthCodeResolved, true, false, false, true, null, false);
					break;
				case 33:
					bl.ActionSwitch(blAction, SavedGameOptions.costumes, true, false, false, true, null, true);
					break;
				case 34:
					bl.ActionCycle(blAction, SavedGameOptions.xanaScyphozoaXanafie, true, false, isSpecialLanguage, true, null, false);
					break;
				case 35:
					bl.ActionCycle(blAction, SavedGameOptions.xanaScyphozoaSteal, false, false, isSpecialLanguage, true, null, true);
					break;
				case 36:
					bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, false, true, isSpecialLanguage, false, null, true);
					break;
				case 37:
					bl.ActionB(blAction, SavedGameOptions.xanaGuardianUse, true, true, isSpecialLanguage, true, null, true);
					break;
				case 38:
					bl.ActionCycle(blAction, SavedGameOptions.xanaPolymorphUse, false, false, isSpecialLanguage, true, null, true);
					break;
				case 39:
					bl.ActionValue(blAction, SavedGameOptions.xanaDnaManipulation, false, false, true, false, null, true);
					break;
				case 40:
					bl.ActionLevel(blAction, SavedGameOptions.xanaGarageAttacks, true, true, isSpecialLanguage, false, null, false);
					break;
				case 41:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaSectorAttacks, false, true, isSpecialLanguage, true, null, true);
					break;
				case 42:
					bl.ActionValue(blAction, SavedGameOptions.xanaCoreAttacks, true, false, isSpecialLanguage, true, null, false);
					break;
				case 43:
					bl.ActionValue(blAction, SavedGameOptions.xanaKolossusUse, false, false, isSpecialLanguage, false, null, true);
					break;
				case 44:
					bl.ActionCycle(blAction, SavedGameOptions.xanaFirewall, false, false, false, false, null, true);
					break;
				case 45:
					bl.ActionB(blAction, SavedGameOptions.xanaKalamarUse, true, true, true, true, null, true);
					break;
				}
			}
			// These seven ids bind the same options as pro ids 0 to 6, but with different flag
			// arguments.
			if (currentMenuMode == MenuBaseModes.mapping)
			{
				switch (bl.id)
				{
				case 0:
					bl.ActionLevel(blAction, SavedGameOptions.xanaInitiativeLevel, true, false, false, false, null, true);
					break;
				case 1:
					bl.ActionValue(blAction, SavedGameOptions.xanaRandomMonster, false, true, false, true, null, true);
					break;
				case 2:
					bl.ActionValue(blAction, SavedGameOptions.dnaFusion, true, true, true, true, null, true);
					break;
				case 3:
					bl.ActionSwitch(blAction, SavedGameOptions.alwaysHolidays, true, false, false, false, null, true);
					break;
				case 4:
					bl.ActionB(blAction, SavedGameOptions.earthTroubles, false, false, true, false, null, false);
					break;
				case 5:
					bl.ActionLevel(blAction, SavedGameOptions.autoConnexionLC, false, true, false, false, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 6:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaMultipleAttacks, false, true, isSpecialLanguage, false, null, false);
					break;
				}
			}
			if (currentMenuMode == MenuBaseModes.mapping_duplicate)
			{
				// Ids 0 to 11 here bind, in order, the options on pro ids 8 to 19.
				switch (bl.id)
				{
				case 0:
					bl.ActionB(blAction, SavedGameOptions.xanaHumanXanatif, true, true, false, true, null, false);
					break;
				case 1:
					bl.ActionValue(blAction, SavedGameOptions.xanaNonHumanXanatif, true, false, true, false, null, true);
					break;
				case 2:
					bl.ActionB(blAction, SavedGameOptions.xanaMeteore, false, true, true, true, null, true);
					break;
				case 3:
					bl.ActionLevel(blAction, SavedGameOptions.xanaPowerPlantOverload, false, false, false, true, null, true);
					break;
				case 4:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaElectricSphere, true, false, true, true, null, true);
					break;
				case 5:
					bl.ActionLevel(blAction, SavedGameOptions.xanaWeatherDisaster, false, false, true, true, null, false);
					break;
				case 6:
					bl.ActionCycle(blAction, SavedGameOptions.xanaToxicGaz, false, true, true, true, null, false);
					break;
				case 7:
					bl.ActionLevel(blAction, SavedGameOptions.xanaMilitaryLaserSat, false, false, false, false, null, false);
					break;
				case 8:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaZombification, true, false, true, true, null, false);
					break;
				case 9:
					bl.ActionB(blAction, SavedGameOptions.xanaPoltergeist, false, false, false, false, null, true);
					break;
				case 10:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaMonsterMat, true, false, false, false, null, false);
					break;
				case 11:
					bl.ActionValue(blAction, SavedGameOptions.xanaBusToNuclearPlant, true, true, false, false, null, true);
					break;
				}
			}
			if (currentMenuMode == MenuBaseModes.main)
			{
				// Ids 0 to 14 bind the options on pro ids 20 to 33, plus lyokoOnStartup on id 8.
				// The earlier main-mode switch has no case for the zero enm value, so this block
				// is the only one that handles these lines.
				switch (bl.id)
				{
				case 0:
					bl.ActionValue(blAction, SavedGameOptions.aelitaOnStartup, true, false, false, false, null, true);
					break;
				case 1:
					bl.ActionValue(blAction, SavedGameOptions.oddOnStartup, true, false, true, false, null, false);
					break;
				case 2:
					bl.ActionSwitch(blAction, SavedGameOptions.ulrichOnStartup, false, false, true, true, null, false);
					break;
				case 3:
					bl.ActionCycle(blAction, SavedGameOptions.yumiOnStartup, true, false, true, false, null, false);
					break;
				case 4:
					bl.ActionLevel(blAction, SavedGameOptions.williamOnStartup, false, false, true, false, null, false);
					break;
				case 5:
					bl.ActionSwitch(blAction, SavedGameOptions.lyokoTeamOnStartup, false, false, false, false, null, true);
					break;
				case 6:
					bl.ActionCycle(blAction, SavedGameOptions.earthTeamOnStartup, true, true, true, false, null, false);
					break;
				case 8:
					bl.ActionB(blAction, SavedGameOptions.lyokoOnStartup, false, false, false, true, null, true);
					// After the binding, Press or Init switches straight to config_generale. The
					// call at the end of the method can still run afterwards if the target mode is
					// non-zero, and in that case the later change wins.
					if (blAction == BtnLineStatus.Press || blAction == BtnLineStatus.Init)
					{
						ChangeMenuMode(MenuBaseModes.config_generale, true);
					}
					break;
				case 7:
					bl.ActionCycle(blAction, SavedGameOptions.xanaAttackOnStartup, true, false, true, true, SavedGameOptions.lyokoOnStartup, true);
					break;
				case 9:
					bl.ActionLevel(blAction, SavedGameOptions.sector5ExtrasOnStartup, true, false, false, false, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 10:
					bl.ActionLevel(blAction, SavedGameOptions.franzHopperAlive, true, false, false, false, null, false);
					break;
				case 11:
					bl.ActionB(blAction, SavedGameOptions.matercodeCarthage, false, true, true, false, null, true);
					break;
				case 12:
					bl.ActionValue(blAction, SavedGameOptions.diaryDecyphered, false, false, false, true, null, true);
					break;
				case 13:
					bl.ActionSwitch(blAction, SavedGameOptions.earthCodeResolved, true, false, false, false, null, false);
					break;
				case 14:
					bl.ActionB(blAction, SavedGameOptions.costumes, true, false, false, false, null, false);
					break;
				}
			}
			if (currentMenuMode == MenuBaseModes.partieperso_xana)
			{
				// Ids 0 to 11 here bind, in order, the options on pro ids 34 to 45.
				switch (bl.id)
				{
				case 0:
					bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaXanafie, false, true, isSpecialLanguage, false, null, true);
					break;
				case 1:
					bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaSteal, true, true, isSpecialLanguage, false, null, false);
					break;
				case 2:
					bl.ActionCycle(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, false, false, isSpecialLanguage, false, null, false);
					break;
				case 3:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaGuardianUse, true, false, isSpecialLanguage, false, null, true);
					break;
				case 4:
					bl.ActionB(blAction, SavedGameOptions.xanaPolymorphUse, true, false, isSpecialLanguage, false, null, false);
					break;
				case 5:
					bl.ActionValue(blAction, SavedGameOptions.xanaDnaManipulation, true, false, true, false, null, false);
					break;
				case 6:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaGarageAttacks, true, false, isSpecialLanguage, true, null, false);
					break;
				case 7:
					bl.ActionCycle(blAction, SavedGameOptions.xanaSectorAttacks, true, true, isSpecialLanguage, true, null, true);
					break;
				case 8:
					bl.ActionSwitch(blAction, SavedGameOptions.xanaCoreAttacks, false, false, isSpecialLanguage, true, null, false);
					break;
				case 9:
					bl.ActionCycle(blAction, SavedGameOptions.xanaKolossusUse, true, true, isSpecialLanguage, true, null, false);
					break;
				case 10:
					bl.ActionLevel(blAction, SavedGameOptions.xanaFirewall, true, false, true, true, null, false);
					break;
				case 11:
					bl.ActionB(blAction, SavedGameOptions.xanaKalamarUse, false, true, false, true, null, false);
					break;
				}
			}
		}
		if (currentMenuMode == MenuBaseModes.main && !isPAUSEMENU)
		{
			// Only outside the pause menu does Init on this line open the quit-game popup; any
			// other status refreshes its label.
			if (bl.enm == BtnLineAction.languageDuplicate2)
			{
				if (blAction == BtnLineStatus.Init)
				{
					Instance.popup.Display(TypePopup.quitgame, "_ScreenCopyTexture");
				}
				else
				{
					bl.SetLabel(blAction, "", "_DstBlend", false, true, "selection", null, false, null, false);
				}
			}
		}
		// The enum's zero value means no mode change. Every branch above only assigns the target,
		// so this single call applies the last value set.
		if (menuBaseModes != 0)
		{
			ChangeMenuMode(menuBaseModes, true);
		}
	}

	/// <summary>
	/// The checks run in order, and the first one that fails returns false. When
	/// _otherwiseOpenPopup is true, a popup for that condition is shown through the shared
	/// Instance. Passing false lets a caller test the conditions without any popup appearing.
	/// </summary>
	public static bool CanStartGame(bool _otherwiseOpenPopup)
	{
		if (!HasEnoughEarthAttacks())
		{
			if (_otherwiseOpenPopup)
			{
				Instance.popup.DisplayWarning(TypePopup.earthAttackMin, "Help/help_");
			}
			return false;
		}
		// This fails only when Lyoko is off at startup and NeedsLyokoOnStartup reports that it is
		// required.
		if (!SavedGameOptions.lyokoOnStartup.toBool() && NeedsLyokoOnStartup())
		{
			if (_otherwiseOpenPopup)
			{
				Instance.popup.DisplayError(TypePopup.nothing, "2DxFX/Standard/Negative");
			}
			return false;
		}
		// Example: franzHopperAlive and earthCodeResolved both false, with the popup flag true.
		// The warning is displayed and the method still returns true.
		if (!SavedGameOptions.franzHopperAlive.toBool() && !SavedGameOptions.earthCodeResolved.toBool())
		{
			if (_otherwiseOpenPopup)
			{
				Instance.popup.DisplayWarning(TypePopup.xanaGuardianUseNotResolved, "_Z");
			}
			return true;
		}
		return true;
	}
}
