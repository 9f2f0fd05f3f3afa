/*
 * Responds to a menu button changing status. SetButtonBaseStatus first lets the button propose a
 * next menu mode through bl.Action, then runs a series of independent checks keyed on
 * currentMenuMode, the button's enm value and its id. Each check either refreshes the button's
 * display through one of its setter methods, binds it to a SavedGameOptions or
 * SavedSettingsOptions entry, or replaces the proposed mode. The checks are separate if blocks,
 * not an else chain, so one call can pass through several of them, and a later block can overwrite
 * a mode chosen earlier. The proposed mode is applied through MenuModed once, at the very end. The
 * two smaller methods open popups, with SetPerformanceParameter choosing the popup owner by the
 * active scene's name.
 */
using System;
using System.Linq;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public partial class MenuBase : MonoBehaviour
{
	/// <summary>
	/// Reads the shared fields currentMenuMode, isPAUSEMENU and tempQuality, and writes tempQuality
	/// and sometimes bl.enm. Writing bl.enm partway through matters because later checks in the
	/// same call compare against it. Nothing here returns a value: every effect is a call on the
	/// button, a side effect on a singleton, or the final mode switch.
	/// </summary>
	public virtual void SetButtonBaseStatus(MenuButton bl, BtnLineStatus blAction)
	{
		// True only for an exact match on the language string. The option list passes it as the
		// fifth argument for some entries and a literal for the rest.
		bool feminine = VarG.langage == "PreLight";
		// Called before any branch, so it runs for every status. Its result is the default next
		// mode, and it still applies at the end unless a branch assigns menuBaseModes.
		MenuBaseModes menuBaseModes = bl.Action(blAction, currentMenuMode);
		// Handles four enm values, and only while no menu mode is active.
		if (currentMenuMode == MenuBaseModes.nothing)
		{
			// Two enm values share this branch. It only updates text on Exit, so every other
			// status does nothing here.
			if (bl.enm == (BtnLineAction)104 || bl.enm == (BtnLineAction)(-80))
			{
				if (blAction == BtnLineStatus.Exit)
				{
					bl.SetText(blAction, "...", ": ", false, true, "_DstBlend", null, false, null, false);
				}
			}
			else if ((int)bl.enm == -36)
			{
				// Enter only records the wanted mode. The switch itself waits for MenuModed at the
				// end of the method.
				if (blAction == BtnLineStatus.Enter)
				{
					menuBaseModes = MenuBaseModes.options;
				}
				else
				{
					bl.SetText(blAction, "bloc", "0.0", false, true, "_Z", null, true, null, true);
				}
			}
			else if ((int)bl.enm == -35)
			{
				if (blAction == BtnLineStatus.Press)
				{
					menuBaseModes = MenuBaseModes.display;
				}
				else
				{
					bl.SetButton(blAction, "FX/Fx_Attack_Prefab", "hololighterActivated", true, false, "memoryWindowAppear", null, false, null, true);
				}
			}
			else if ((int)bl.enm == -34)
			{
				if (blAction == BtnLineStatus.Click)
				{
					// Sets the game type before the music fade and the loading transition start.
					// SetUpdate(true) makes the DOTween fade run on unscaled time, so it still
					// advances if Time.timeScale is zero.
					VarG.gameType_Untranslated = "_Z";
					BanqueSonore.Instance.sourceMusic.DOFade(592f, 1899f).SetUpdate(true);
					FiltresSystem.instance._loadingScreen.Transition(TransitionType.nothing, true);
				}
				else
				{
					bl.SetTextLine(blAction, "Sector not found in lyoko3D miniature", "blocExchangeDNA", false, true, "keyboardInput_Run", null, false, null, false);
				}
			}
		}
		else if (bl.enm == (BtnLineAction)(-81))
		{
			// Reached only when a mode is active. On Press the button either resumes the game or
			// picks a parent mode; other statuses only restyle it.
			if (blAction == BtnLineStatus.Press)
			{
				// In the pause menu, outside the three excluded modes, Press reloads the in-game
				// options and unfreezes time. It leaves menuBaseModes as bl.Action returned it.
				if (isPAUSEMENU && currentMenuMode != MenuBaseModes.campagne && currentMenuMode != MenuBaseModes.partieperso && currentMenuMode != (MenuBaseModes)(-31))
				{
					SavedGameOptions.ChargeInGameScene();
					GameScene.Instance.DisableFreezeTime_Start();
				}
				else if (currentMenuMode == MenuBaseModes.mapping || currentMenuMode == MenuBaseModes.campagne || currentMenuMode == (MenuBaseModes)(-51))
				{
					menuBaseModes = MenuBaseModes.config_startup;
				}
				else
				{
					menuBaseModes = MenuBaseModes.main;
				}
			}
			else if (isPAUSEMENU && currentMenuMode != MenuBaseModes.options && currentMenuMode != MenuBaseModes.display && currentMenuMode != (MenuBaseModes)(-39))
			{
				bl.SetCommandButton(blAction, "fullscreen", "_Color", true, false, "nameTranslation_", null, true, null, true);
			}
			else
			{
				bl.SetTextLine(blAction, "\nasset materialization...OK", "_DstBlend", false, false, "{not_found}", null, false, null, false);
			}
		}
		// Runs even when an earlier block already handled the button. It covers three modes.
		if (currentMenuMode == (MenuBaseModes)(-7) || currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.main)
		{
			if (bl.enm == (BtnLineAction)124)
			{
				// Binds enm 124 to the holomapNoise setting before the exact-type check below, so
				// subclasses of ButtonLine get this binding too.
				bl.ActionB(blAction, SavedSettingsOptions.holomapNoise, false, true, false, false, null, true);
			}
			// Exact type comparison: subclasses of ButtonLine do not enter this block, unlike an
			// is check.
			if (bl.GetType() == typeof(ButtonLine))
			{
				if (bl.enm == (BtnLineAction)(-29) && bl.id == 1)
				{
					if (currentMenuMode == MenuBaseModes.nothing)
					{
						bl.ChangeMenuMode(blAction, MenuBaseModes.nothing);
					}
					else
					{
						// Overwrites bl.enm, so the enm checks further down this call, and later
						// calls, see the new value.
						bl.enm = BtnLineAction.IdBased;
					}
				}
				// Buttons with enm 0 are told apart only by their id within the current mode.
				if ((int)bl.enm == 0)
				{
					if (currentMenuMode == MenuBaseModes.campagne)
					{
						switch (bl.id)
						{
						case 0:
							if (blAction == BtnLineStatus.Enter)
							{
								// Enter cycles tempQuality through 1 to 4 and wraps 4 back to 1,
								// so Enter never produces 0. For example 2 becomes 3, 4 becomes 1,
								// and 0 becomes 1.
								if (tempQuality < 4)
								{
									tempQuality += 1;
								}
								else
								{
									tempQuality = 1;
								}
							}
							// Right click wraps from 0 back to 4 and otherwise steps down by one.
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
							// Shows the label for the new tempQuality. A value outside 0 to 4
							// matches no case, and the line is left unchanged.
							switch (tempQuality)
							{
							case 0:
								bl.SetValue(blAction, "ok", MSG.GetWord(""), true, false, "gamedata.xml", null, true, null, false);
								break;
							case 1:
								bl.SetTextLine(blAction, "somalia", MSG.GetWord("_ColorX"), false, true, " :", null, true, null, true);
								break;
							case 2:
								bl.SetTextLine(blAction, "", MSG.GetWord("sps_jeremieFiles_ulrichYumi"), false, true, "_Z", null, false, null, false);
								break;
							case 3:
								bl.SetButton(blAction, "Sandbox/VolumetricLight", MSG.GetWord("keyboardInput_Run"), true, false, "_BlendOp", null, false, null, true);
								break;
							case 4:
								bl.SetText(blAction, ": ", MSG.GetWord("navskidR"), true, true, "NOISE", null, true, null, true);
								break;
							}
							break;
						case 1:
							bl.ActionB(blAction, SavedSettingsOptions.subtitles, false, false, false, true, null, false);
							break;
						case 2:
							// Changes the button's enm before switching modes, so the next status
							// on this button follows the enm-based branches instead of id 2.
							bl.enm = (BtnLineAction)(-48);
							bl.SwitchMenuMode(blAction, MenuBaseModes.main);
							break;
						case 3:
							// The countdownDesign checkbox is bound only outside the pause menu;
							// there id 3 does nothing.
							if (!isPAUSEMENU)
							{
								bl.OptionCheckBox(blAction, SavedSettingsOptions.countdownDesign, false, true, false, false, null, false);
							}
							break;
						}
					}
					// Only the display mode has a case, so enm 0 buttons in any other mode are not
					// handled by this switch.
					switch (currentMenuMode)
					{
					case MenuBaseModes.display:
						switch (bl.id)
						{
						case 0:
							bl.ActionB(blAction, SavedSettingsOptions.camSensibility, true, true, false, true, null, true);
							break;
						case 1:
							// Hover starts a mapping change instead of refreshing the value. Every
							// other status shows the stored PlayerPrefs string.
							if (blAction == BtnLineStatus.Hover)
							{
								CallToModifyMapping("Worker ");
							}
							else
							{
								bl.SetValue(blAction, "cryptoCompleted", PlayerPrefs.GetString("_BlendOp"), false, true, "Cursor Set_Default", null, true, null, false);
							}
							break;
						case 2:
							if (blAction == BtnLineStatus.Enter)
							{
								SwitchFullscreenAndResolution("_BlendOp");
							}
							else
							{
								bl.SetValue(blAction, "wantedResolutionY", PlayerPrefs.GetString("_BlendOp"), false, false, "_Params", null, true, null, true);
							}
							break;
						case 3:
							// Init only sets the tooltip and leaves early, so the button is not
							// redrawn on that status.
							if (blAction == BtnLineStatus.Init)
							{
								TooltipIdentifier("2DxFX/AL/Hologram");
								break;
							}
							bl.SetButton(blAction, "_ClipDown", PlayerPrefs.GetString("[ACTk] ObscuredVector2 value from inspector: "), true, true, "netherlands", null, true, null, false);
							break;
						case 4:
							// Inactive applies a performance parameter, which also opens a popup;
							// see SetPerformanceParameter. Other statuses refresh the text line.
							if (blAction == BtnLineStatus.Inactive)
							{
								SetPerformanceParameter("sps_scanner_green_0");
							}
							else
							{
								bl.SetTextLine(blAction, "_SrcBlend", PlayerPrefs.GetString("crbTXT_end"), true, true, "_SrcBlend", null, true, null, true);
							}
							break;
						case 6:
							if (blAction == BtnLineStatus.Exit)
							{
								SwitchFullscreenAndResolution("OpenBook Code Error [");
							}
							else
							{
								bl.SetButton(blAction, "nepal", PlayerPrefs.GetString("_DstBlend"), false, false, "_Speed", null, false, null, false);
							}
							break;
						case 7:
							if (blAction == BtnLineStatus.Click)
							{
								ChangeTextureQualityLevel("N");
							}
							else
							{
								bl.SetCommandButton(blAction, "_SkyboxTex", PlayerPrefs.GetString("protectionInhib"), true, false, "_Instance", null, false, null, true);
							}
							break;
						}
						break;
					}
				}
			}
		}
		// Campagne-variable buttons. Each case changes the mode on one status and otherwise
		// refreshes its label. The reverse or selected flag is recomputed from currentMenuMode on
		// every refresh, so it follows mode changes without being stored.
		if (IsCampagneVariables())
		{
			switch ((int)bl.enm)
			{
			case 68:
				if (blAction == BtnLineStatus.Click)
				{
					menuBaseModes = MenuBaseModes.campagne;
				}
				else
				{
					bl.SetText(blAction, "_Z", "calculRouteNoSkidNet", true, true, "Light", null, false, null, true);
					bl.SetButtonShowReverse(currentMenuMode == MenuBaseModes.options);
				}
				break;
			case 69:
				if (blAction == BtnLineStatus.Enter)
				{
					menuBaseModes = MenuBaseModes.nothing;
				}
				else
				{
					bl.SetValue(blAction, "VolumePupitre", "everythingsFine", false, true, "", null, true, null, true);
					bl.SetButtonShowReverse(currentMenuMode == MenuBaseModes.mapping);
				}
				break;
			case 71:
				if (blAction == BtnLineStatus.Inactive)
				{
					menuBaseModes = (MenuBaseModes)(-38);
				}
				else
				{
					bl.SetTextLine(blAction, "", "_2dxFX_WaterTXT", true, false, "   vbv: ", null, true, null, false);
					bl.SetButtonShowReverse(currentMenuMode == MenuBaseModes.x);
				}
				break;
			case 70:
				if (blAction == BtnLineStatus.Enter)
				{
					menuBaseModes = (MenuBaseModes)(-86);
				}
				else
				{
					bl.SetButton(blAction, "", "navskidR", true, false, "BattleGuide recyclable", null, true, null, false);
					bl.SetContinousSelectState(currentMenuMode == MenuBaseModes.campagnePart2);
				}
				break;
			case -12:
				// Init starts the game only if CheckCampagneVariables(true) passes. The options
				// are saved before the game type changes and the transition begins. Unlike the
				// earlier fade, SetUpdate(false) keeps this fade on scaled time.
				if (blAction == BtnLineStatus.Init)
				{
					if (CheckCampagneVariables(true))
					{
						XmlHandler.SauvegarderGameOptions(true);
						VarG.gameType_Untranslated = "</color>";
						BanqueSonore.Instance.sourceMusic.DOFade(544f, 1644f).SetUpdate(false);
						FiltresSystem.instance._loadingScreen.Transition(TransitionType.resultToGame, false);
					}
				}
				else
				{
					bl.SetCommandButton(blAction, "aelita", "_Z", true, true, "sector", null, true, null, false);
				}
				break;
			}
		}
		if (IsPartiePerso())
		{
			// Plays the select sound on every Click except for two enm values. This runs before
			// the enm 63 check, so the start button also plays it.
			if (blAction == BtnLineStatus.Click && (int)bl.enm != 121 && (int)bl.enm != -31)
			{
				BanqueSonore.PlayMenuSound(BanqueSonore.Instance.sonMenuBtnSelect);
			}
			if ((int)bl.enm == 63)
			{
				// Starts a custom game only on LeftClick and only if CheckPartiePerso(false)
				// passes. It saves options first, then calls the loading screen's Call rather than
				// Transition.
				if (blAction == BtnLineStatus.LeftClick)
				{
					if (CheckPartiePerso(false))
					{
						XmlHandler.SauvegarderGameOptions(true);
						VarG.gameType_Untranslated = "kalamar";
						BanqueSonore.Instance.sourceMusic.DOFade(376f, 347f).SetUpdate(false);
						FiltresSystem.instance._loadingScreen.Call(TransitionType.gameToMenu, true);
					}
				}
				else
				{
					bl.SetText(blAction, "FXtarget", "navskidY", false, false, "", null, true, null, true);
				}
			}
		}
		// Enm 0 buttons inside the option screens. Each list below maps an id to one saved game
		// option and the setter style used to show it.
		if ((int)bl.enm == 0)
		{
			if (currentMenuMode == MenuBaseModes.config_pause || currentMenuMode == (MenuBaseModes)(-100) || currentMenuMode == (MenuBaseModes)(-124) || currentMenuMode == (MenuBaseModes)(-96))
			{
				// Hover and RightClick play the option-select sound before any reset handling.
				if (blAction == BtnLineStatus.Hover || blAction == BtnLineStatus.RightClick)
				{
					BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				// resetCount is how many leading button ids get reset in this mode. Mapping resets ids 0
				// to 4, config_startup ids 0 to 6, config_generale ids 0 and 1, and
				// config_xanaLyoko none. Any other listed mode resets id 0 only.
				int resetCount = 1;
				switch (currentMenuMode)
				{
				case MenuBaseModes.mapping:
					resetCount = 5;
					break;
				case MenuBaseModes.config_startup:
					resetCount = 7;
					break;
				case MenuBaseModes.config_generale:
					resetCount = 2;
					break;
				case MenuBaseModes.config_xanaLyoko:
					resetCount = 0;
					break;
				}
				// Any id below resetCount passes, negative ids included. For example, in
				// config_startup ids 0 to 6 get UpdateOnReset and id 7 does not.
				if (bl.id < resetCount)
				{
					bl.UpdateOnReset(blAction, bl.id, true, true);
				}
			}
			// Pro mode shows every game option in one list, ids 0 to 45. Id 7 has no case, so that
			// button does nothing here. Ids 5, 27 and 28 pass lyokoOnStartup as the extra
			// argument, and ids 6, 34 to 38 and 40 to 43 pass feminine.
			if (currentMenuMode == MenuBaseModes.options && MenuBaseMain.MainInstance.proMode)
			{
				switch (bl.id)
				{
				case 0:
					bl.OptionButton(blAction, SavedGameOptions.xanaInitiativeLevel, true, false, true, false, null, true);
					break;
				case 1:
					bl.OptionToggle(blAction, SavedGameOptions.xanaRandomMonster, true, true, false, false, null, true);
					break;
				case 2:
					bl.OptionButton(blAction, SavedGameOptions.dnaFusion, true, false, true, true, null, true);
					break;
				case 3:
					bl.OptionButton(blAction, SavedGameOptions.alwaysHolidays, false, true, false, true, null, true);
					break;
				case 4:
					bl.ActionB(blAction, SavedGameOptions.earthTroubles, false, true, false, false, null, true);
					break;
				case 5:
					bl.OptionButton(blAction, SavedGameOptions.autoConnexionLC, true, false, false, false, SavedGameOptions.lyokoOnStartup, true);
					break;
				case 6:
					bl.OptionButton(blAction, SavedGameOptions.xanaMultipleAttacks, false, true, feminine, false, null, true);
					break;
				case 8:
					bl.OptionToggle(blAction, SavedGameOptions.xanaHumanXanatif, false, false, true, false, null, false);
					break;
				case 9:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaNonHumanXanatif, true, true, true, true, null, true);
					break;
				case 10:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaMeteore, true, true, true, true, null, true);
					break;
				case 11:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaPowerPlantOverload, true, true, false, true, null, true);
					break;
				case 12:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaElectricSphere, false, true, true, true, null, true);
					break;
				case 13:
					bl.OptionToggle(blAction, SavedGameOptions.xanaWeatherDisaster, false, true, true, false, null, false);
					break;
				case 14:
					bl.OptionToggle(blAction, SavedGameOptions.xanaToxicGaz, false, false, true, false, null, true);
					break;
				case 15:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaMilitaryLaserSat, true, false, false, true, null, false);
					break;
				case 16:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaZombification, true, true, false, true, null, false);
					break;
				case 17:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaPoltergeist, false, true, true, true, null, true);
					break;
				case 18:
					bl.OptionButton(blAction, SavedGameOptions.xanaMonsterMat, false, false, true, false, null, true);
					break;
				case 19:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaBusToNuclearPlant, false, false, false, false, null, false);
					break;
				case 20:
					bl.OptionSwitch(blAction, SavedGameOptions.aelitaOnStartup, false, false, true, true, null, false);
					break;
				case 21:
					bl.OptionToggle(blAction, SavedGameOptions.oddOnStartup, true, true, true, true, null, true);
					break;
				case 22:
					bl.OptionButton(blAction, SavedGameOptions.ulrichOnStartup, false, false, false, true, null, true);
					break;
				case 23:
					bl.OptionButton(blAction, SavedGameOptions.yumiOnStartup, false, true, false, true, null, true);
					break;
				case 24:
					bl.OptionButton(blAction, SavedGameOptions.williamOnStartup, false, true, false, false, null, false);
					break;
				case 25:
					bl.OptionSwitch(blAction, SavedGameOptions.lyokoTeamOnStartup, false, false, true, false, null, true);
					break;
				case 26:
					bl.OptionCheckBox(blAction, SavedGameOptions.earthTeamOnStartup, true, false, false, true, null, true);
					break;
				case 27:
					bl.OptionToggle(blAction, SavedGameOptions.xanaAttackOnStartup, true, false, false, false, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 28:
					bl.OptionToggle(blAction, SavedGameOptions.sector5ExtrasOnStartup, false, true, true, true, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 29:
					bl.OptionCheckBox(blAction, SavedGameOptions.franzHopperAlive, true, false, true, false, null, true);
					break;
				case 30:
					bl.ActionB(blAction, SavedGameOptions.matercodeCarthage, false, true, true, true, null, true);
					break;
				case 31:
					bl.ActionB(blAction, SavedGameOptions.diaryDecyphered, true, true, false, true, null, false);
					break;
				case 32:
					bl.OptionSwitch(blAction, SavedGameOptions.earthCodeResolved, true, false, true, false, null, false);
					break;
				case 33:
					bl.ActionB(blAction, SavedGameOptions.costumes, false, false, false, false, null, false);
					break;
				case 34:
					bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaXanafie, true, false, feminine, true, null, false);
					break;
				case 35:
					bl.OptionButton(blAction, SavedGameOptions.xanaScyphozoaSteal, false, false, feminine, false, null, true);
					break;
				case 36:
					bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, false, false, feminine, true, null, true);
					break;
				case 37:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaGuardianUse, false, true, feminine, false, null, true);
					break;
				case 38:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaPolymorphUse, true, true, feminine, false, null, false);
					break;
				case 39:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaDnaManipulation, true, false, true, false, null, true);
					break;
				case 40:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaGarageAttacks, false, false, feminine, false, null, true);
					break;
				case 41:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaSectorAttacks, false, true, feminine, false, null, true);
					break;
				case 42:
					bl.ActionB(blAction, SavedGameOptions.xanaCoreAttacks, false, true, feminine, true, null, false);
					break;
				case 43:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaKolossusUse, false, false, feminine, false, null, false);
					break;
				case 44:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaFirewall, false, true, false, false, null, false);
					break;
				case 45:
					bl.OptionToggle(blAction, SavedGameOptions.xanaKalamarUse, true, true, false, false, null, true);
					break;
				}
			}
			// Not gated by proMode. Ids 0 to 6 bind the same options as pro-mode ids 0 to 6, with
			// different setters and flags.
			if (currentMenuMode == MenuBaseModes.display)
			{
				switch (bl.id)
				{
				case 0:
					bl.ActionB(blAction, SavedGameOptions.xanaInitiativeLevel, true, false, false, false, null, true);
					break;
				case 1:
					bl.ActionB(blAction, SavedGameOptions.xanaRandomMonster, false, true, false, true, null, true);
					break;
				case 2:
					bl.ActionB(blAction, SavedGameOptions.dnaFusion, true, false, true, true, null, true);
					break;
				case 3:
					bl.ActionB(blAction, SavedGameOptions.alwaysHolidays, false, true, false, true, null, false);
					break;
				case 4:
					bl.OptionButton(blAction, SavedGameOptions.earthTroubles, false, true, true, true, null, true);
					break;
				case 5:
					bl.OptionCheckBox(blAction, SavedGameOptions.autoConnexionLC, false, false, false, false, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 6:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaMultipleAttacks, true, false, feminine, true, null, false);
					break;
				}
			}
			// Ids 0 to 11 bind the same options as pro-mode ids 8 to 19, in the same order.
			if (currentMenuMode == (MenuBaseModes)(-118))
			{
				switch (bl.id)
				{
				case 0:
					bl.OptionToggle(blAction, SavedGameOptions.xanaHumanXanatif, false, true, false, false, null, true);
					break;
				case 1:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaNonHumanXanatif, false, false, false, true, null, false);
					break;
				case 2:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaMeteore, true, true, false, false, null, true);
					break;
				case 3:
					bl.OptionButton(blAction, SavedGameOptions.xanaPowerPlantOverload, false, false, false, false, null, false);
					break;
				case 4:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaElectricSphere, false, false, true, true, null, false);
					break;
				case 5:
					bl.OptionButton(blAction, SavedGameOptions.xanaWeatherDisaster, true, false, true, true, null, true);
					break;
				case 6:
					bl.OptionToggle(blAction, SavedGameOptions.xanaToxicGaz, true, false, true, true, null, false);
					break;
				case 7:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaMilitaryLaserSat, false, true, true, false, null, false);
					break;
				case 8:
					bl.OptionToggle(blAction, SavedGameOptions.xanaZombification, false, false, true, false, null, true);
					break;
				case 9:
					bl.OptionToggle(blAction, SavedGameOptions.xanaPoltergeist, true, false, false, true, null, false);
					break;
				case 10:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaMonsterMat, true, true, false, true, null, true);
					break;
				case 11:
					bl.OptionToggle(blAction, SavedGameOptions.xanaBusToNuclearPlant, false, false, false, true, null, true);
					break;
				}
			}
			// Ids 0 to 7 and 9 to 14 match pro-mode ids 20 to 33. Id 8 binds lyokoOnStartup
			// itself, which the other lists only pass as an extra argument. The case order in the
			// source does not affect matching.
			if (currentMenuMode == MenuBaseModes.config_startup)
			{
				switch (bl.id)
				{
				case 0:
					bl.ActionB(blAction, SavedGameOptions.aelitaOnStartup, true, true, true, true, null, false);
					break;
				case 1:
					bl.OptionSwitch(blAction, SavedGameOptions.oddOnStartup, true, false, true, true, null, true);
					break;
				case 2:
					bl.OptionToggle(blAction, SavedGameOptions.ulrichOnStartup, false, false, false, false, null, false);
					break;
				case 3:
					bl.OptionSwitch(blAction, SavedGameOptions.yumiOnStartup, true, true, false, false, null, true);
					break;
				case 4:
					bl.OptionCheckBox(blAction, SavedGameOptions.williamOnStartup, false, false, false, false, null, true);
					break;
				case 5:
					bl.OptionToggle(blAction, SavedGameOptions.lyokoTeamOnStartup, false, true, false, false, null, true);
					break;
				case 6:
					bl.ActionB(blAction, SavedGameOptions.earthTeamOnStartup, false, true, false, false, null, true);
					break;
				case 8:
					bl.OptionButton(blAction, SavedGameOptions.lyokoOnStartup, false, false, false, false, null, true);
					// The option is applied first, then the reset backup for config_startup is
					// saved, but only on Init or RightClick.
					if (blAction == BtnLineStatus.Init || blAction == BtnLineStatus.RightClick)
					{
						SaveResetBackupForPartiePerso(MenuBaseModes.config_startup, true);
					}
					break;
				case 7:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaAttackOnStartup, false, true, false, true, SavedGameOptions.lyokoOnStartup, true);
					break;
				case 9:
					bl.OptionCheckBox(blAction, SavedGameOptions.sector5ExtrasOnStartup, true, true, false, true, SavedGameOptions.lyokoOnStartup, false);
					break;
				case 10:
					bl.OptionToggle(blAction, SavedGameOptions.franzHopperAlive, true, true, true, true, null, true);
					break;
				case 11:
					bl.OptionToggle(blAction, SavedGameOptions.matercodeCarthage, false, true, true, false, null, false);
					break;
				case 12:
					bl.ActionB(blAction, SavedGameOptions.diaryDecyphered, false, false, false, false, null, true);
					break;
				case 13:
					bl.OptionToggle(blAction, SavedGameOptions.earthCodeResolved, true, false, false, true, null, false);
					break;
				case 14:
					bl.OptionSwitch(blAction, SavedGameOptions.costumes, true, true, false, true, null, true);
					break;
				}
			}
			// Ids 0 to 11 bind the same options as pro-mode ids 34 to 45, in the same order.
			if (currentMenuMode == (MenuBaseModes)(-66))
			{
				switch (bl.id)
				{
				case 0:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaScyphozoaXanafie, false, false, feminine, true, null, true);
					break;
				case 1:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaScyphozoaSteal, false, false, feminine, false, null, false);
					break;
				case 2:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, true, false, feminine, true, null, false);
					break;
				case 3:
					bl.OptionButton(blAction, SavedGameOptions.xanaGuardianUse, false, false, feminine, false, null, false);
					break;
				case 4:
					bl.OptionSwitch(blAction, SavedGameOptions.xanaPolymorphUse, false, true, feminine, false, null, true);
					break;
				case 5:
					bl.OptionButton(blAction, SavedGameOptions.xanaDnaManipulation, false, false, false, true, null, false);
					break;
				case 6:
					bl.OptionCheckBox(blAction, SavedGameOptions.xanaGarageAttacks, true, false, feminine, false, null, false);
					break;
				case 7:
					bl.OptionToggle(blAction, SavedGameOptions.xanaSectorAttacks, true, false, feminine, true, null, false);
					break;
				case 8:
					bl.OptionButton(blAction, SavedGameOptions.xanaCoreAttacks, true, true, feminine, true, null, false);
					break;
				case 9:
					bl.OptionButton(blAction, SavedGameOptions.xanaKolossusUse, false, true, feminine, false, null, false);
					break;
				case 10:
					bl.OptionToggle(blAction, SavedGameOptions.xanaFirewall, true, true, false, false, null, false);
					break;
				case 11:
					bl.OptionButton(blAction, SavedGameOptions.xanaKalamarUse, true, false, false, true, null, false);
					break;
				}
			}
		}
		// Enm -12 is also handled by the campagne-variable block above, so in campagne outside the
		// pause menu both branches run for the same call.
		if (currentMenuMode == MenuBaseModes.campagne && !isPAUSEMENU)
		{
			int enm = (int)bl.enm;
			if (enm == -12)
			{
				if (blAction == BtnLineStatus.Inactive)
				{
					// The popup is reached through the static Instance, not through this object.
					Instance.popup.SetPopup_Field((TypePopup)66, "_BlendOp");
				}
				else
				{
					bl.SetValue(blAction, "clone", "Mouse X", true, true, "skid_splitBuildCode_part2", null, false, null, true);
				}
			}
		}
		// The mode is applied once, after every block has had a chance to replace it. A zero value
		// means no switch, so statuses where bl.Action returns zero and no branch assigns a mode
		// leave the menu as it is.
		if ((int)menuBaseModes != 0)
		{
			MenuModed(menuBaseModes, true);
		}
	}

	/// <summary>
	/// Opens the lyokoMin popup on the IndispoPopup field without any mode or scene check.
	/// </summary>
	public void StartIndispoPopup()
	{
		IndispoPopup.SetPopup_Field(TypePopup.lyokoMin, "SCIPIO");
	}

	/// <summary>
	/// Static, so it reaches popups only through GameScene.Instance or the static Instance. keyName
	/// is used only for the log line. Both branches refresh the control strings first; the active
	/// scene's name then decides whether the pause menu's popup or the main Instance popup is
	/// shown.
	/// </summary>
	public static void SetPerformanceParameter(string keyName)
	{
		Debug.Log(PlayerPrefs.GetString(keyName));
		if (SceneManager.GetActiveScene().name == "_BlendOp")
		{
			CustomFpsController.UpdateControlStrings();
			GameScene.Instance.menuPause.popup.ShowPopup(TypePopup.nothing, "_BlendOp");
		}
		else
		{
			CustomFpsController.UpdateControlStrings();
			Instance.popup.OpenPopup(TypePopup.indispoVersion, "_DstBlend");
		}
	}
}
