/*
 * Handles every click and hover on the menu's button lines and works out which menu page to open
 * next. The page to open starts as whatever `bl.FromMenuButtonAction` returns for the current
 * mode. Separate `if` blocks, keyed on `MenuBase.currentMenuMode` and the button's `enm` and `id`,
 * then update button labels, change saved options through `ActionB`/`MissionB`, or start a game.
 * They may also replace that target page. Because the blocks are not chained with `else`, one
 * button can pass through several of them. At the end, `Initialisation` runs once with the final
 * target unless it is `MenuBaseModes.nothing`.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using IFSCL;

public partial class MenuBase : MonoBehaviour
{
	/// <summary>
	/// `bl` is the line that was clicked or hovered and `blAction` says how. Left and right clicks
	/// change state; any other status only refreshes the line's label through `SetText`. The method
	/// has no return value: navigation happens through `menuBaseModes` and the final
	/// `Initialisation` call.
	/// </summary>
	public virtual void MenuButtonAction(MenuButton bl, BtnLineStatus blAction)
	{
		// This is worked out once so every option row that takes a language flag gets the same
		// value. It is true only for the exact string "fr".
		bool isFrench = VarG.langage == "fr";
		// This is the default target page. A branch below overwrites it only when it needs a
		// different page, so a button no branch recognises still navigates wherever
		// `FromMenuButtonAction` decided.
		MenuBaseModes menuBaseModes = bl.FromMenuButtonAction(blAction, MenuBase.currentMenuMode);
		// The main page has its own branch. The `else if` below means the generic Back handling
		// never runs on the main page.
		if (MenuBase.currentMenuMode == MenuBaseModes.main)
		{
			// On the main page, a left click on Back or HolomapSound only calls `SetText` with
			// empty keys. Nothing here changes the target page for them.
			if ((bl.enm == BtnLineAction.Back || bl.enm == BtnLineAction.HolomapSound) && blAction == BtnLineStatus.LeftClick)
			{
				bl.SetText(blAction, "", "", true, false, "", null, false, null, false);
			}
			switch (bl.enm)
			{
			// Each main-page entry uses the same pattern: a left click picks the destination, and
			// any other status sets the label from the translation key.
			case BtnLineAction.StoryMode:
				if (blAction == BtnLineStatus.LeftClick)
				{
					menuBaseModes = MenuBaseModes.campagne;
					break;
				}
				bl.SetText(blAction, "campaignmode", "", true, true, "", null, false, null, true);
				break;
			case BtnLineAction.CustomGame:
				if (blAction == BtnLineStatus.LeftClick)
				{
					menuBaseModes = MenuBaseModes.config_startup;
					break;
				}
				bl.SetText(blAction, "customgame", "", true, true, "", null, false, null, false);
				break;
			// Quick game skips the options save that the Start buttons below perform. It sets the
			// game type, fades the music and calls the loading screen, and leaves the target page
			// as returned by `FromMenuButtonAction`.
			case BtnLineAction.QuickGame:
				if (blAction == BtnLineStatus.LeftClick)
				{
					VarG.gameType_Untranslated = "quickgame";
					// DOTween's `SetUpdate(true)` makes the 2-second fade ignore `Time.timeScale`,
					// so it still runs if time has been frozen.
					BanqueSonore.Instance.sourceMusic.DOFade(0f, 2f).SetUpdate(true);
					FiltresSystem.instance._loadingScreen.Call(TransitionType.menuToGame, false);
					break;
				}
				bl.SetText(blAction, "quickgame", "", true, true, "", null, false, null, false);
				break;
			}
		}
		else if (bl.enm == BtnLineAction.Back)
		{
			// Back has three outcomes on a left click. From a pause-menu page other than display,
			// mapping or audio, it reloads the in-game options and starts unfreezing time; the
			// target page is left unchanged. From display, mapping or audio, it returns to
			// options. Anywhere else, it returns to the main page.
			if (blAction == BtnLineStatus.LeftClick)
			{
				if (MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.display && MenuBase.currentMenuMode != MenuBaseModes.mapping && MenuBase.currentMenuMode != MenuBaseModes.audio)
				{
					// This happens only in the pause menu. The options are loaded into the running
					// scene before `DisableFreezeTime_Start` is called.
					SavedGameOptions.ChargeInGameScene();
					GameScene.Instance.DisableFreezeTime_Start();
				}
				else if (MenuBase.currentMenuMode == MenuBaseModes.display || MenuBase.currentMenuMode == MenuBaseModes.mapping || MenuBase.currentMenuMode == MenuBaseModes.audio)
				{
					menuBaseModes = MenuBaseModes.options;
				}
				else
				{
					menuBaseModes = MenuBaseModes.main;
				}
			}
			else if (MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.display && MenuBase.currentMenuMode != MenuBaseModes.mapping && MenuBase.currentMenuMode != MenuBaseModes.audio)
			{
				bl.SetText(blAction, "retourP", "", true, false, "", null, false, null, false);
			}
			else
			{
				bl.SetText(blAction, "retour", "", true, false, "", null, false, null, false);
			}
		}
		// The three option sub-pages share this block, which runs even after the Back block above
		// has handled the same call.
		if (MenuBase.currentMenuMode == MenuBaseModes.audio || MenuBase.currentMenuMode == MenuBaseModes.display || MenuBase.currentMenuMode == MenuBaseModes.mapping)
		{
			if (bl.enm == BtnLineAction.HolomapSound)
			{
				bl.ActionB(blAction, SavedSettingsOptions.holomapNoise, true, true, false, false, null, false);
			}
			// This is an exact type match, so subclasses of `ButtonLine` do not enter the sub-page
			// handling.
			if (bl.GetType() == typeof(ButtonLine))
			{
				// A Fullscreen line with id 2 is handled directly only on the display page, and
				// the page returned by that call is discarded. On mapping or audio, its `enm` is
				// permanently changed to IdBased. On mapping, the IdBased switch below then treats
				// it as id 2, the "keyboardInput_Down" row.
				if (bl.enm == BtnLineAction.Fullscreen && bl.id == 2)
				{
					if (MenuBase.currentMenuMode == MenuBaseModes.display)
					{
						bl.FromMenuButtonAction(blAction, MenuBaseModes.nothing);
					}
					else
					{
						bl.enm = BtnLineAction.IdBased;
					}
				}
				// IdBased lines carry no action of their own, so their meaning comes from the
				// current page plus `bl.id`.
				if (bl.enm == BtnLineAction.IdBased)
				{
					if (MenuBase.currentMenuMode == MenuBaseModes.display)
					{
						switch (bl.id)
						{
						// Quality cycles through 0 to 4 and wraps in both directions. For example,
						// a left click at 4 gives 0 and a right click at 0 gives 4. The label is
						// set after the change, so it shows the new level. This code changes only
						// `MenuBase.tempQuality`.
						case 0:
							if (blAction == BtnLineStatus.LeftClick)
							{
								if (MenuBase.tempQuality < 4)
								{
									MenuBase.tempQuality++;
								}
								else
								{
									MenuBase.tempQuality = 0;
								}
							}
							if (blAction == BtnLineStatus.RightClick)
							{
								if (MenuBase.tempQuality == 0)
								{
									MenuBase.tempQuality = 4;
								}
								else
								{
									MenuBase.tempQuality--;
								}
							}
							// A `tempQuality` outside 0 to 4 matches no case and leaves the label
							// untouched.
							switch (MenuBase.tempQuality)
							{
							case 0:
								bl.SetText(blAction, "quality", MSG.GetWord("low_fem"), true, false, "", null, false, null, false);
								break;
							case 1:
								bl.SetText(blAction, "quality", MSG.GetWord("normal_fem"), true, false, "", null, false, null, false);
								break;
							case 2:
								bl.SetText(blAction, "quality", MSG.GetWord("high_fem"), true, false, "", null, false, null, false);
								break;
							case 3:
								bl.SetText(blAction, "quality", MSG.GetWord("veryhigh_fem"), true, false, "", null, false, null, false);
								break;
							case 4:
								bl.SetText(blAction, "quality", MSG.GetWord("ultimate"), true, false, "", null, false, null, false);
								break;
							}
							break;
						case 1:
							bl.ActionB(blAction, SavedSettingsOptions.subtitles, true, true, false, false, null, false);
							break;
						// This turns an IdBased id-2 line back into Fullscreen on the display
						// page, which is the reverse of the conversion above. The page returned by
						// `FromMenuButtonAction` is discarded here too.
						case 2:
							bl.enm = BtnLineAction.Fullscreen;
							bl.FromMenuButtonAction(blAction, MenuBaseModes.nothing);
							break;
						case 3:
							// In the pause menu, this row ignores every status, including hover.
							if (!MenuBase.isPAUSEMENU)
							{
								bl.ActionB(blAction, SavedSettingsOptions.countdownDesign, true, true, false, false, null, false);
							}
							break;
						}
					}
					// Each mapping row passes the same PlayerPrefs key in both branches. The left
					// click hands the key to `CallToModifyMapping`, and the label shows the
					// binding currently stored under that key, so the two strings must stay
					// identical.
					if (MenuBase.currentMenuMode == MenuBaseModes.mapping)
					{
						switch (bl.id)
						{
						case 0:
							// `camSensibility` uses a different combination of the third to fifth
							// `ActionB` flags from the HolomapSound and subtitles rows.
							bl.ActionB(blAction, SavedSettingsOptions.camSensibility, true, false, true, false, null, false);
							break;
						case 1:
							if (blAction == BtnLineStatus.LeftClick)
							{
								MenuBase.CallToModifyMapping("keyboardInput_Up");
							}
							else
							{
								bl.SetText(blAction, "controlUp", PlayerPrefs.GetString("keyboardInput_Up"), true, false, "", null, false, null, false);
							}
							break;
						case 2:
							if (blAction == BtnLineStatus.LeftClick)
							{
								MenuBase.CallToModifyMapping("keyboardInput_Down");
							}
							else
							{
								bl.SetText(blAction, "controlDown", PlayerPrefs.GetString("keyboardInput_Down"), true, false, "", null, false, null, false);
							}
							break;
						case 3:
							if (blAction == BtnLineStatus.LeftClick)
							{
								MenuBase.CallToModifyMapping("keyboardInput_Left");
							}
							else
							{
								bl.SetText(blAction, "controlLeft", PlayerPrefs.GetString("keyboardInput_Left"), true, false, "", null, false, null, false);
							}
							break;
						case 4:
							if (blAction == BtnLineStatus.LeftClick)
							{
								MenuBase.CallToModifyMapping("keyboardInput_Right");
							}
							else
							{
								bl.SetText(blAction, "controlRight", PlayerPrefs.GetString("keyboardInput_Right"), true, false, "", null, false, null, false);
							}
							break;
						case 6:
							if (blAction == BtnLineStatus.LeftClick)
							{
								MenuBase.CallToModifyMapping("keyboardInput_Run");
							}
							else
							{
								bl.SetText(blAction, "controlRun", PlayerPrefs.GetString("keyboardInput_Run"), true, false, "", null, false, null, false);
							}
							break;
						case 7:
							if (blAction == BtnLineStatus.LeftClick)
							{
								MenuBase.CallToModifyMapping("keyboardInput_Crouch");
							}
							else
							{
								bl.SetText(blAction, "controlCrouch", PlayerPrefs.GetString("keyboardInput_Crouch"), true, false, "", null, false, null, false);
							}
							break;
						}
					}
				}
			}
		}
		// On the custom-game pages, these tab buttons switch between the four configuration pages.
		// Only the start button here launches the game.
		if (IsCurrentPartyPersoMode())
		{
			switch (bl.enm)
			{
			case BtnLineAction.ConfigStartup:
				if (blAction == BtnLineStatus.LeftClick)
				{
					menuBaseModes = MenuBaseModes.config_startup;
				}
				else
				{
					bl.SetText(blAction, "config_startup", "", true, false, "", null, false, null, false);
					// This keeps the tab for the page currently shown marked as selected while the
					// labels refresh. For example, on `config_startup` only this tab gets `true`.
					bl.SetContinousSelectState(MenuBase.currentMenuMode == MenuBaseModes.config_startup);
				}
				break;
			case BtnLineAction.ConfigGenerale:
				if (blAction == BtnLineStatus.LeftClick)
				{
					menuBaseModes = MenuBaseModes.config_generale;
				}
				else
				{
					bl.SetText(blAction, "config_generale", "", true, false, "", null, false, null, false);
					bl.SetContinousSelectState(MenuBase.currentMenuMode == MenuBaseModes.config_generale);
				}
				break;
			case BtnLineAction.ConfigXanaEarth:
				if (blAction == BtnLineStatus.LeftClick)
				{
					menuBaseModes = MenuBaseModes.config_xanaEarth;
				}
				else
				{
					bl.SetText(blAction, "config_xanaEarth", "", true, false, "", null, false, null, false);
					bl.SetContinousSelectState(MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth);
				}
				break;
			case BtnLineAction.ConfigXanaLyoko:
				if (blAction == BtnLineStatus.LeftClick)
				{
					menuBaseModes = MenuBaseModes.config_xanaLyoko;
				}
				else
				{
					bl.SetText(blAction, "config_xanaLyoko", "", true, false, "", null, false, null, false);
					bl.SetContinousSelectState(MenuBase.currentMenuMode == MenuBaseModes.config_xanaLyoko);
				}
				break;
			// The game starts only if `CanStartCustomGameCheck(true)` passes. Options are saved to
			// XML before the game type is set and the loading screen is requested, so the saved
			// state matches what the new game reads.
			case BtnLineAction.Start:
				if (blAction == BtnLineStatus.LeftClick)
				{
					if (CanStartCustomGameCheck(true))
					{
						XmlHandler.SauvegarderGameOptions(false);
						VarG.gameType_Untranslated = "customgame";
						BanqueSonore.Instance.sourceMusic.DOFade(0f, 2f).SetUpdate(true);
						FiltresSystem.instance._loadingScreen.Call(TransitionType.menuToGame, false);
					}
				}
				else
				{
					bl.SetText(blAction, "startGame", "", true, false, "", null, false, null, false);
				}
				break;
			}
		}
		// This block can also run for the same click as the party-mode block, since the two checks
		// are independent.
		if (IsCurrentCampaignMode())
		{
			// A select sound plays on every left click in campaign mode except Back and
			// HolomapSound.
			if (blAction == BtnLineStatus.LeftClick && bl.enm != BtnLineAction.Back && bl.enm != BtnLineAction.HolomapSound)
			{
				BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnSelect);
			}
			BtnLineAction enm = bl.enm;
			if (enm == BtnLineAction.Start)
			{
				if (blAction == BtnLineStatus.LeftClick)
				{
					if (CanStartCustomGameCheck(true))
					{
						XmlHandler.SauvegarderGameOptions(false);
						// This is the same launch sequence as the custom-game Start, but it
						// records "storyMode" as the game type.
						VarG.gameType_Untranslated = "storyMode";
						BanqueSonore.Instance.sourceMusic.DOFade(0f, 2f).SetUpdate(true);
						FiltresSystem.instance._loadingScreen.Call(TransitionType.menuToGame, false);
					}
				}
				else
				{
					bl.SetText(blAction, "startGame", "", true, false, "", null, false, null, false);
				}
			}
		}
		// This second IdBased dispatch covers the campaign and custom-game pages. The earlier one
		// only covers display and mapping.
		if (bl.enm == BtnLineAction.IdBased)
		{
			// On the four campaign pages, each IdBased line is a mission slot.
			if (MenuBase.currentMenuMode == MenuBaseModes.campagnePart1 || MenuBase.currentMenuMode == MenuBaseModes.campagnePart2 || MenuBase.currentMenuMode == MenuBaseModes.campagnePart3 || MenuBase.currentMenuMode == MenuBaseModes.campagnePart4)
			{
				if (blAction == BtnLineStatus.LeftClick || blAction == BtnLineStatus.RightClick)
				{
					BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				// Each campaign part has a fixed mission count. For example, id 6 on part 1 (5
				// missions) is ignored, while on part 2 (7 missions) it is passed to `MissionB`.
				// On any other page the count stays 0 and no id qualifies.
				int missionCount = 0;
				switch (MenuBase.currentMenuMode)
				{
				case MenuBaseModes.campagnePart1:
					missionCount = 5;
					break;
				case MenuBaseModes.campagnePart2:
					missionCount = 7;
					break;
				case MenuBaseModes.campagnePart3:
					missionCount = 6;
					break;
				case MenuBaseModes.campagnePart4:
					missionCount = 8;
					break;
				}
				if (bl.id < missionCount)
				{
					bl.MissionB(blAction, bl.id, true, true);
				}
			}
			// The single long list appears only when `proMode` is set. Its ids line up with the
			// four config pages: ids 0 to 6 match `config_generale` 0 to 6, ids 8 to 19 match
			// `config_xanaEarth` 0 to 11, ids 20 to 33 match `config_startup` 0 to 7 and 9 to 14,
			// and ids 34 to 45 match `config_xanaLyoko` 0 to 11. The `ActionB` arguments for an
			// option should stay the same in both places.
			if (MenuBase.currentMenuMode == MenuBaseModes.partieperso)
			{
				if (MenuBaseMain.MainInstance.proMode)
				{
					switch (bl.id)
					{
					case 0:
						bl.ActionB(blAction, SavedGameOptions.xanaInitiativeLevel, true, true, true, false, null, false);
						break;
					case 1:
						bl.ActionB(blAction, SavedGameOptions.xanaRandomMonster, true, true, false, false, null, false);
						break;
					case 2:
						bl.ActionB(blAction, SavedGameOptions.dnaFusion, true, true, false, false, null, false);
						break;
					case 3:
						bl.ActionB(blAction, SavedGameOptions.alwaysHolidays, true, true, false, false, null, true);
						break;
					case 4:
						bl.ActionB(blAction, SavedGameOptions.earthTroubles, true, true, false, false, null, false);
						break;
					case 5:
						// `autoConnexionLC` receives `lyokoOnStartup` as an extra argument, as do
						// the `xanaAttackOnStartup` and `sector5ExtrasOnStartup` rows below. Those
						// three rows depend on that other option.
						bl.ActionB(blAction, SavedGameOptions.autoConnexionLC, true, true, false, true, SavedGameOptions.lyokoOnStartup, false);
						break;
					case 6:
						// Here and for the other rows given `isFrench`, the fifth `ActionB`
						// argument depends on the language. Every other row passes a constant.
						bl.ActionB(blAction, SavedGameOptions.xanaMultipleAttacks, true, true, isFrench, false, null, false);
						break;
					case 8:
						bl.ActionB(blAction, SavedGameOptions.xanaHumanXanatif, true, true, false, false, null, false);
						break;
					case 9:
						bl.ActionB(blAction, SavedGameOptions.xanaNonHumanXanatif, true, true, false, false, null, false);
						break;
					case 10:
						bl.ActionB(blAction, SavedGameOptions.xanaMeteore, true, true, false, false, null, false);
						break;
					case 11:
						bl.ActionB(blAction, SavedGameOptions.xanaPowerPlantOverload, true, true, false, false, null, false);
						break;
					case 12:
						bl.ActionB(blAction, SavedGameOptions.xanaElectricSphere, true, true, false, false, null, false);
						break;
					case 13:
						bl.ActionB(blAction, SavedGameOptions.xanaWeatherDisaster, true, true, false, false, null, false);
						break;
					case 14:
						bl.ActionB(blAction, SavedGameOptions.xanaToxicGaz, true, true, false, false, null, true);
						break;
					case 15:
						bl.ActionB(blAction, SavedGameOptions.xanaMilitaryLaserSat, true, true, false, false, null, true);
						break;
					case 16:
						bl.ActionB(blAction, SavedGameOptions.xanaZombification, true, true, false, false, null, true);
						break;
					case 17:
						bl.ActionB(blAction, SavedGameOptions.xanaPoltergeist, true, true, false, false, null, true);
						break;
					case 18:
						bl.ActionB(blAction, SavedGameOptions.xanaMonsterMat, true, true, false, false, null, true);
						break;
					case 19:
						bl.ActionB(blAction, SavedGameOptions.xanaBusToNuclearPlant, true, true, false, false, null, true);
						break;
					case 20:
						// The startup rows pass `true` as the sixth argument, unlike most XANA
						// option rows.
						bl.ActionB(blAction, SavedGameOptions.aelitaOnStartup, true, true, false, true, null, false);
						break;
					case 21:
						bl.ActionB(blAction, SavedGameOptions.oddOnStartup, true, true, false, true, null, false);
						break;
					case 22:
						bl.ActionB(blAction, SavedGameOptions.ulrichOnStartup, true, true, false, true, null, false);
						break;
					case 23:
						bl.ActionB(blAction, SavedGameOptions.yumiOnStartup, true, true, false, true, null, false);
						break;
					case 24:
						bl.ActionB(blAction, SavedGameOptions.williamOnStartup, true, true, false, true, null, false);
						break;
					case 25:
						bl.ActionB(blAction, SavedGameOptions.lyokoTeamOnStartup, true, true, false, true, null, false);
						break;
					case 26:
						bl.ActionB(blAction, SavedGameOptions.earthTeamOnStartup, true, true, false, true, null, false);
						break;
					case 27:
						bl.ActionB(blAction, SavedGameOptions.xanaAttackOnStartup, true, true, false, false, SavedGameOptions.lyokoOnStartup, false);
						break;
					case 28:
						bl.ActionB(blAction, SavedGameOptions.sector5ExtrasOnStartup, true, true, false, true, SavedGameOptions.lyokoOnStartup, false);
						break;
					case 29:
						bl.ActionB(blAction, SavedGameOptions.franzHopperAlive, true, true, false, false, null, false);
						break;
					case 30:
						bl.ActionB(blAction, SavedGameOptions.matercodeCarthage, true, true, false, false, null, false);
						break;
					case 31:
						bl.ActionB(blAction, SavedGameOptions.diaryDecyphered, true, true, false, false, null, false);
						break;
					case 32:
						bl.ActionB(blAction, SavedGameOptions.earthCodeResolved, true, true, false, false, null, false);
						break;
					case 33:
						bl.ActionB(blAction, SavedGameOptions.costumes, true, true, false, true, null, true);
						break;
					case 34:
						bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaXanafie, true, true, isFrench, false, null, false);
						break;
					case 35:
						bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaSteal, true, true, isFrench, false, null, false);
						break;
					case 36:
						bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, true, true, isFrench, false, null, false);
						break;
					case 37:
						bl.ActionB(blAction, SavedGameOptions.xanaGuardianUse, true, true, isFrench, false, null, false);
						break;
					case 38:
						bl.ActionB(blAction, SavedGameOptions.xanaPolymorphUse, true, true, isFrench, false, null, false);
						break;
					case 39:
						bl.ActionB(blAction, SavedGameOptions.xanaDnaManipulation, true, true, false, false, null, false);
						break;
					case 40:
						bl.ActionB(blAction, SavedGameOptions.xanaGarageAttacks, true, true, isFrench, false, null, false);
						break;
					case 41:
						bl.ActionB(blAction, SavedGameOptions.xanaSectorAttacks, true, true, isFrench, false, null, false);
						break;
					case 42:
						bl.ActionB(blAction, SavedGameOptions.xanaCoreAttacks, true, true, isFrench, false, null, false);
						break;
					case 43:
						bl.ActionB(blAction, SavedGameOptions.xanaKolossusUse, true, true, isFrench, false, null, true);
						break;
					case 44:
						bl.ActionB(blAction, SavedGameOptions.xanaFirewall, true, true, false, false, null, true);
						break;
					case 45:
						bl.ActionB(blAction, SavedGameOptions.xanaKalamarUse, true, true, false, false, null, true);
						break;
					}
				}
			}
			// The nested `if`/`else` chains on the config pages are plain id lookups: each id
			// selects exactly one option, and ids with no entry do nothing. Ids 0 to 6 here use
			// the same options and arguments as ids 0 to 6 in the `proMode` list.
			if (MenuBase.currentMenuMode == MenuBaseModes.config_generale)
			{
				int buttonId = bl.id;
				if (buttonId != 0)
				{
					if (buttonId != 1)
					{
						if (buttonId != 2)
						{
							if (buttonId != 3)
							{
								if (buttonId != 4)
								{
									if (buttonId != 5)
									{
										if (buttonId == 6)
										{
											bl.ActionB(blAction, SavedGameOptions.xanaMultipleAttacks, true, true, isFrench, false, null, false);
										}
									}
									else
									{
										bl.ActionB(blAction, SavedGameOptions.autoConnexionLC, true, true, false, true, SavedGameOptions.lyokoOnStartup, false);
									}
								}
								else
								{
									bl.ActionB(blAction, SavedGameOptions.earthTroubles, true, true, false, false, null, false);
								}
							}
							else
							{
								bl.ActionB(blAction, SavedGameOptions.alwaysHolidays, true, true, false, false, null, true);
							}
						}
						else
						{
							bl.ActionB(blAction, SavedGameOptions.dnaFusion, true, true, false, false, null, false);
						}
					}
					else
					{
						bl.ActionB(blAction, SavedGameOptions.xanaRandomMonster, true, true, false, false, null, false);
					}
				}
				else
				{
					bl.ActionB(blAction, SavedGameOptions.xanaInitiativeLevel, true, true, true, false, null, false);
				}
			}
			// Ids 0 to 11 on this page correspond to ids 8 to 19 in the `proMode` list, with the
			// same arguments.
			if (MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth)
			{
				int buttonId = bl.id;
				if (buttonId != 0)
				{
					if (buttonId != 1)
					{
						if (buttonId != 2)
						{
							if (buttonId != 3)
							{
								if (buttonId != 4)
								{
									if (buttonId != 5)
									{
										if (buttonId != 6)
										{
											if (buttonId != 7)
											{
												if (buttonId != 8)
												{
													if (buttonId != 9)
													{
														if (buttonId == 10)
														{
															bl.ActionB(blAction, SavedGameOptions.xanaMonsterMat, true, true, false, false, null, true);
														}
														else if (buttonId == 11)
														{
															bl.ActionB(blAction, SavedGameOptions.xanaBusToNuclearPlant, true, true, false, false, null, true);
														}
													}
													else
													{
														bl.ActionB(blAction, SavedGameOptions.xanaPoltergeist, true, true, false, false, null, true);
													}
												}
												else
												{
													bl.ActionB(blAction, SavedGameOptions.xanaZombification, true, true, false, false, null, true);
												}
											}
											else
											{
												bl.ActionB(blAction, SavedGameOptions.xanaMilitaryLaserSat, true, true, false, false, null, true);
											}
										}
										else
										{
											bl.ActionB(blAction, SavedGameOptions.xanaToxicGaz, true, true, false, false, null, true);
										}
									}
									else
									{
										bl.ActionB(blAction, SavedGameOptions.xanaWeatherDisaster, true, true, false, false, null, false);
									}
								}
								else
								{
									bl.ActionB(blAction, SavedGameOptions.xanaElectricSphere, true, true, false, false, null, false);
								}
							}
							else
							{
								bl.ActionB(blAction, SavedGameOptions.xanaPowerPlantOverload, true, true, false, false, null, false);
							}
						}
						else
						{
							bl.ActionB(blAction, SavedGameOptions.xanaMeteore, true, true, false, false, null, false);
						}
					}
					else
					{
						bl.ActionB(blAction, SavedGameOptions.xanaNonHumanXanatif, true, true, false, false, null, false);
					}
				}
				else
				{
					bl.ActionB(blAction, SavedGameOptions.xanaHumanXanatif, true, true, false, false, null, false);
				}
			}
			// Ids 0 to 7 here match `proMode` ids 20 to 27, and ids 9 to 14 match ids 28 to 33. Id
			// 8, `lyokoOnStartup`, has no counterpart in the `proMode` list.
			if (MenuBase.currentMenuMode == MenuBaseModes.config_startup)
			{
				int buttonId = bl.id;
				if (buttonId != 0)
				{
					if (buttonId != 1)
					{
						if (buttonId != 2)
						{
							if (buttonId != 3)
							{
								if (buttonId != 4)
								{
									if (buttonId != 5)
									{
										if (buttonId != 6)
										{
											if (buttonId != 7)
											{
												if (buttonId == 8)
												{
													// `lyokoOnStartup` is the option passed as an extra
													// argument to the `xanaAttackOnStartup` (id 7) and
													// `sector5ExtrasOnStartup` (id 9) rows on this page.
													bl.ActionB(blAction, SavedGameOptions.lyokoOnStartup, true, true, false, false, null, false);
													// After a click that may change `lyokoOnStartup`,
													// the whole `config_startup` page is initialised
													// again with `true`, so rows built from it run their
													// setup with the new value. This call is separate
													// from the final navigation call.
													if (blAction == BtnLineStatus.LeftClick || blAction == BtnLineStatus.RightClick)
													{
														Initialisation(MenuBaseModes.config_startup, true);
													}
												}
												else if (buttonId == 9)
												{
													bl.ActionB(blAction, SavedGameOptions.sector5ExtrasOnStartup, true, true, false, true, SavedGameOptions.lyokoOnStartup, false);
												}
												else if (buttonId == 10)
												{
													bl.ActionB(blAction, SavedGameOptions.franzHopperAlive, true, true, false, false, null, false);
												}
												else if (buttonId == 11)
												{
													bl.ActionB(blAction, SavedGameOptions.matercodeCarthage, true, true, false, false, null, false);
												}
												else if (buttonId == 12)
												{
													bl.ActionB(blAction, SavedGameOptions.diaryDecyphered, true, true, false, false, null, false);
												}
												else if (buttonId == 13)
												{
													bl.ActionB(blAction, SavedGameOptions.earthCodeResolved, true, true, false, false, null, false);
												}
												else if (buttonId == 14)
												{
													bl.ActionB(blAction, SavedGameOptions.costumes, true, true, false, true, null, true);
												}
											}
											else
											{
												bl.ActionB(blAction, SavedGameOptions.xanaAttackOnStartup, true, true, false, false, SavedGameOptions.lyokoOnStartup, false);
											}
										}
										else
										{
											bl.ActionB(blAction, SavedGameOptions.earthTeamOnStartup, true, true, false, true, null, false);
										}
									}
									else
									{
										bl.ActionB(blAction, SavedGameOptions.lyokoTeamOnStartup, true, true, false, true, null, false);
									}
								}
								else
								{
									bl.ActionB(blAction, SavedGameOptions.williamOnStartup, true, true, false, true, null, false);
								}
							}
							else
							{
								bl.ActionB(blAction, SavedGameOptions.yumiOnStartup, true, true, false, true, null, false);
							}
						}
						else
						{
							bl.ActionB(blAction, SavedGameOptions.ulrichOnStartup, true, true, false, true, null, false);
						}
					}
					else
					{
						bl.ActionB(blAction, SavedGameOptions.oddOnStartup, true, true, false, true, null, false);
					}
				}
				else
				{
					bl.ActionB(blAction, SavedGameOptions.aelitaOnStartup, true, true, false, true, null, false);
				}
			}
			// Ids 0 to 11 on this page correspond to ids 34 to 45 in the `proMode` list, including
			// the same language-dependent rows.
			if (MenuBase.currentMenuMode == MenuBaseModes.config_xanaLyoko)
			{
				int buttonId = bl.id;
				if (buttonId != 0)
				{
					if (buttonId != 1)
					{
						if (buttonId != 2)
						{
							if (buttonId != 3)
							{
								if (buttonId != 4)
								{
									if (buttonId != 5)
									{
										if (buttonId != 6)
										{
											if (buttonId != 7)
											{
												if (buttonId != 8)
												{
													if (buttonId != 9)
													{
														if (buttonId == 10)
														{
															bl.ActionB(blAction, SavedGameOptions.xanaFirewall, true, true, false, false, null, true);
														}
														else if (buttonId == 11)
														{
															bl.ActionB(blAction, SavedGameOptions.xanaKalamarUse, true, true, false, false, null, true);
														}
													}
													else
													{
														bl.ActionB(blAction, SavedGameOptions.xanaKolossusUse, true, true, isFrench, false, null, true);
													}
												}
												else
												{
													bl.ActionB(blAction, SavedGameOptions.xanaCoreAttacks, true, true, isFrench, false, null, false);
												}
											}
											else
											{
												bl.ActionB(blAction, SavedGameOptions.xanaSectorAttacks, true, true, isFrench, false, null, false);
											}
										}
										else
										{
											bl.ActionB(blAction, SavedGameOptions.xanaGarageAttacks, true, true, isFrench, false, null, false);
										}
									}
									else
									{
										bl.ActionB(blAction, SavedGameOptions.xanaDnaManipulation, true, true, false, false, null, false);
									}
								}
								else
								{
									bl.ActionB(blAction, SavedGameOptions.xanaPolymorphUse, true, true, isFrench, false, null, false);
								}
							}
							else
							{
								bl.ActionB(blAction, SavedGameOptions.xanaGuardianUse, true, true, isFrench, false, null, false);
							}
						}
						else
						{
							bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, true, true, isFrench, false, null, false);
						}
					}
					else
					{
						bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaSteal, true, true, isFrench, false, null, false);
					}
				}
				else
				{
					bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaXanafie, true, true, isFrench, false, null, false);
				}
			}
		}
		// ResetAll only works on the options page outside the pause menu. A left click opens a
		// confirmation popup rather than resetting anything here.
		if (MenuBase.currentMenuMode == MenuBaseModes.options && !MenuBase.isPAUSEMENU)
		{
			BtnLineAction enm = bl.enm;
			if (enm == BtnLineAction.ResetAll)
			{
				if (blAction == BtnLineStatus.LeftClick)
				{
					MenuBase.Instance.popup.Display(TypePopup.resetOptionsConfirm, "");
				}
				else
				{
					bl.SetText(blAction, "resetAll", "", true, true, "", null, false, null, false);
				}
			}
		}
		// This is the single navigation point for the whole method. Whatever target the blocks
		// above left is applied with `false`, and `MenuBaseModes.nothing` means the current page
		// stays open.
		if (menuBaseModes != MenuBaseModes.nothing)
		{
			Initialisation(menuBaseModes, false);
		}
	}
}
