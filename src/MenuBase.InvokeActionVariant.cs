/*
 * Routes one menu button event to its handler and decides which menu screen comes next.
 * InvokeAction starts from the screen the button itself proposes. It then runs a series of region
 * blocks keyed on the current screen and on the button's action value. Each block may show text on
 * the button, bind it to a saved option, start a game, or pick another target screen. Several
 * blocks can fire for the same event, because only the first two regions are chained with else.
 * Two static helpers check values held in SavedGameOptions.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Runs once per button event. bl is the button that fired and blAction is the kind of event.
    /// The method ends with at most one SwitchMenuMode call, using whichever target screen the last
    /// matching branch chose. Changes made to bl.enm part way through stay on the button and steer
    /// the checks that come after them in the same call.
    /// </summary>
    public virtual void InvokeAction(MenuButton bl, BtnLineStatus blAction)
    {
        // Computed once and passed as a flag to many option bindings further down. This keeps
        // every one of those calls reading the same language test.
        bool languageMatches = IFSCL.VarG.langage == "_DstBlend";
        // Default target screen, taken from the button for this event and the current screen.
        // Later branches overwrite it. If none does and it is not MenuBaseModes.nothing, the final
        // SwitchMenuMode still uses it.
        MenuBaseModes menuBaseMode = bl.GetNewMode(blAction, currentMenuMode);
        #region Main
        // On the main screen this region runs and the B region below is skipped. For any other
        // screen the B region gets its chance instead.
        if (currentMenuMode == MenuBaseModes.main)
        {
            // For these two actions a right click only updates the label. It does not return
            // early, so the switch below still runs for the same button.
            if (bl.enm == BtnLineAction.Abrutir || bl.enm == BtnLineAction.Activation)
            {
                if (blAction == BtnLineStatus.RightClick)
                {
                    bl.SetText(blAction, "gamedata.xml", "_MainTex2", false, false, "nameTranslation_", null, true, null, false);
                }
            }
            // Every case follows one pattern: one event type triggers the real action, and every
            // other event only refreshes the label text.
            switch (bl.enm)
            {
                case BtnLineAction.Credits:
                    // An Inactive event on Credits moves to config_startup rather than acting on
                    // the button.
                    if (blAction == BtnLineStatus.Inactive)
                    {
                        menuBaseMode = MenuBaseModes.config_startup;
                    }
                    else
                    {
                        bl.SetText(blAction, "firewall", "prydzBay", false, true, "animTerreBleu", null, true, null, true);
                    }
                    break;
                case BtnLineAction.Display:
                    if (blAction == BtnLineStatus.Inactive)
                    {
                        menuBaseMode = MenuBaseModes.partieperso;
                    }
                    else
                    {
                        bl.SetText(blAction, "finishMater ", "versusAppear", true, true, "BookBase", null, false, null, true);
                    }
                    break;
                case BtnLineAction.Campaign:
                    // Enter on Campaign starts a game. The game type must be set before the
                    // transition plays, because the scene that loads next runs after this call.
                    if (blAction == BtnLineStatus.Enter)
                    {
                        IFSCL.VarG.gameType_Untranslated = "espace";
                        // Fades the music with the given end value and duration. SetUpdate(true)
                        // makes the DOTween tween ignore Time.timeScale, so the fade keeps moving
                        // even if the game is paused.
                        BanqueSonore.Instance.sourceMusic.DOFade(1327f, 1467f).SetUpdate(true);
                        // The loading screen transition performs the scene change. This method
                        // does not wait for it to finish.
                        FiltresSystem.instance._loadingScreen.PlayTransition(TransitionType.menuToGame, false);
                    }
                    else
                    {
                        bl.SetText(blAction, "_Value3", "_SrcBlend", true, true, "bugReport", null, true, null, true);
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region B
        else if (bl.enm == BtnLineAction.B)
        {
            // Only Enter navigates here. Every other event falls to one of the label updates
            // below.
            if (blAction == BtnLineStatus.Enter)
            {
                // In the pause menu, Enter leaves all screens except the general config ones. It
                // reloads the in-game options and goes back to the pause menu instead of switching
                // screens.
                if (isPAUSEMENU && currentMenuMode != MenuBaseModes.config_generale && currentMenuMode != MenuBaseModes.config_generale_2_2 && currentMenuMode != MenuBaseModes.config_generale_2)
                {
                    // Saved options are reloaded before the pause menu reopens, so it shows the
                    // stored values. menuBaseMode is left as GetNewMode returned it, so a screen
                    // switch can still follow at the end.
                    SavedGameOptions.ChargeInGameScene();
                    IFSCL.GameScene.Instance.OpenPAUSEMENU();
                }
                else if (currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_generale_2_2)
                {
                    // The options screen and the two general config screens all lead back to
                    // config_generale on Enter.
                    menuBaseMode = MenuBaseModes.config_generale;
                }
                else
                {
                    // Any other screen returns to main on Enter.
                    menuBaseMode = MenuBaseModes.main;
                }
            }
            else if (isPAUSEMENU && currentMenuMode != MenuBaseModes.campagne && currentMenuMode != MenuBaseModes.config_startup && currentMenuMode != MenuBaseModes.display)
            {
                // Label variant used in pause mode on screens other than campagne, config_startup
                // and display. Every other case uses the label below.
                bl.SetText(blAction, "translationMap", "_ColorX", false, false, "configImpossible", null, false, null, false);
            }
            else
            {
                bl.SetText(blAction, "_BlendOp", "Please attach component to a Graphical UI component", true, false, "_Size", null, false, null, true);
            }
        }
        #endregion
        #region pmenu
        // This region runs for the pmenu, display and partieperso screens.
        if (currentMenuMode == MenuBaseModes.pmenu || currentMenuMode == MenuBaseModes.display || currentMenuMode == MenuBaseModes.partieperso)
        {
            // The holomap noise toggle is bound for the am action on any of the three screens this
            // region covers.
            if (bl.enm == BtnLineAction.am)
            {
                bl.SetToggle(blAction, SavedSettingsOptions.holomapNoise, true, true, true, false, null, false);
            }
            // Compares the exact runtime type, so subclasses of ButtonLine skip everything inside
            // this block.
            if(bl.GetType() == typeof(ButtonLine))
            {
                // Only button id 8 with the ConfigGenerale action is affected. Assigning bl.enm
                // changes the button object for good, so from then on the button enters other
                // enm-based branches in this and later calls.
                if (bl.enm == BtnLineAction.ConfigGenerale && bl.id == 8)
                {
                    if (currentMenuMode == MenuBaseModes.config_generale)
                    {
                        bl.ChangeText2Value(blAction, MenuBaseModes.main);
                    }
                    else
                    {
                        bl.enm = BtnLineAction.Mapping;
                    }
                }
                // The checks below cover buttons with no action value and pick the behaviour by
                // bl.id and the current screen.
                if (bl.enm == BtnLineAction.None)
                {
                    // On partieperso, id 0 cycles a quality value, ids 1 and 3 bind saved
                    // settings, and id 2 is turned into a v-action button.
                    if (currentMenuMode == MenuBaseModes.partieperso)
                    {
                        switch (bl.id)
                        {
                            case 0:
                                // Going forward runs 1, 2, ... up to 6 and then wraps to 1. For
                                // example, 5 becomes 6 and 6 becomes 1. This means 0 is only
                                // reachable through RightClick.
                                if (blAction == BtnLineStatus.Enter)
                                {
                                    // tempQuality is a field, so its value lasts between events
                                    // and between visits to this screen.
                                    if (tempQuality < 6)
                                    {
                                        tempQuality++;
                                    }
                                    else
                                    {
                                        tempQuality = 1;
                                    }
                                }
                                // RightClick moves back, and 0 wraps to 4. A value of 5 or 6
                                // matches no label case below, so those values leave the label
                                // unchanged.
                                if (blAction == BtnLineStatus.RightClick)
                                {
                                    // Going backward from 1 gives 0, and from 0 gives 4. For
                                    // example, starting at 6, RightClick gives 5.
                                    if (tempQuality == 0)
                                    {
                                        tempQuality = 4;
                                    }
                                    else
                                    {
                                        tempQuality--;
                                    }
                                }
                                // Only values 0 to 4 have a label. The forward run of the cycle
                                // can reach higher values, which are shown by nothing.
                                switch (tempQuality)
                                {
                                    case 0:
                                        bl.SetText(blAction, "You are not allowed to click that button!", MSG.GetWord("carteGraph_distributeEnd"), false, true, "awake realPlayer", null, true, null, false);
                                        break;
                                    case 1:
                                        bl.SetText(blAction, "chantage", MSG.GetWord("calledLevels ADD (currentLevel + 1) : "), true, true, "clicked ", null, true, null, true);
                                        break;
                                    case 2:
                                        bl.SetText(blAction, ": ", MSG.GetWord("_BlendOp"), false, false, "search", null, false, null, false);
                                        break;
                                    case 3:
                                        bl.SetText(blAction, "sc", MSG.GetWord("initialized"), false, true, "/QualitySettings.ini", null, true, null, true);
                                        break;
                                    case 4:
                                        bl.SetText(blAction, "OpenBook Error [", MSG.GetWord("territoireVmap"), true, false, "aelita", null, true, null, true);
                                        break;
                                }
                                break;
                            case 1:
                                // Binds the subtitles setting to this button for every event type,
                                // not just clicks.
                                bl.SetToggle(blAction, SavedSettingsOptions.subtitles, false, false, false, true, null, false);
                                break;
                            case 2:
                                // The button's action is replaced here. Later in this call, the
                                // enm None check in the Toggle region therefore no longer matches
                                // this button.
                                bl.enm = BtnLineAction.v;
                                bl.ChangeText2Value(blAction, MenuBaseModes.nothing);
                                break;
                            case 3:
                                // The countdown design dropdown is bound only outside the pause
                                // menu. In pause mode button 3 gets no binding here.
                                if (!isPAUSEMENU)
                                {
                                    bl.SetDropdown(blAction, SavedSettingsOptions.countdownDesign, true, false, false, true, null, true);
                                }
                                break;
                        }
                    }
                    // display is also one of the screens in this region's outer condition. A
                    // display button with no action value is handled here and again in the display
                    // block of the Toggle region.
                    if (currentMenuMode == MenuBaseModes.display)
                    {
                        switch (bl.id)
                        {
                            case 0:
                                // Binds camera sensitivity as a slider on button 0 of the display
                                // screen.
                                bl.SetSlider(blAction, SavedSettingsOptions.camSensibility, false, true, true, true, null, false);
                                break;
                            case 1:
                                // On Exit this case calls I18N with a key. Every other event sets
                                // the label from a PlayerPrefs string. If that key was never
                                // stored, PlayerPrefs.GetString returns an empty string.
                                if (blAction == BtnLineStatus.Exit)
                                {
                                    I18N("_BlendOp");
                                }
                                else
                                {
                                    bl.SetText(blAction, "blocIncreaseVehicleRegen", PlayerPrefs.GetString("_BlendOp"), false, false, "Aelita not found on Hopper DelayedAppear", null, true, null, true);
                                }
                                break;
                            case 2:
                                if (blAction == BtnLineStatus.Exit)
                                {
                                    I18N("_DstBlend");
                                }
                                else
                                {
                                    bl.SetText(blAction, "_SrcBlend", PlayerPrefs.GetString("_Alpha"), false, false, "turkmenistan", null, false, null, true);
                                }
                                break;
                            case 3:
                                // Unlike its neighbours, case 3 calls I18N on Enter instead of
                                // Exit. No case 5 exists, so button 5 gets nothing from this
                                // switch.
                                if (blAction == BtnLineStatus.Enter)
                                {
                                    I18N("_Value1");
                                }
                                else
                                {
                                    bl.SetText(blAction, " : ", PlayerPrefs.GetString("_BlendOp"), true, true, "_Z", null, true, null, false);
                                }
                                break;
                            case 4:
                                if (blAction == BtnLineStatus.Exit)
                                {
                                    I18N("_DstBlend");
                                }
                                else
                                {
                                    bl.SetText(blAction, "lgToSurface.count ", PlayerPrefs.GetString("unknownVirtualBuild"), true, true, "_SrcBlend", null, true, null, true);
                                }
                                break;
                            case 6:
                                // Case 6 reacts to LeftClick and case 7 to Init. Each case has its
                                // own trigger event, so the triggers cannot be assumed to match
                                // across cases.
                                if (blAction == BtnLineStatus.LeftClick)
                                {
                                    I18N("Submit");
                                }
                                else
                                {
                                    bl.SetText(blAction, ": ", PlayerPrefs.GetString("Default UI Material"), false, true, "Unity Coroutine Pre", null, true, null, true);
                                }
                                break;
                            case 7:
                                if (blAction == BtnLineStatus.Init)
                                {
                                    I18N("_OffsetY");
                                }
                                else
                                {
                                    bl.SetText(blAction, "_WaveTimeY", PlayerPrefs.GetString("blocageInfo"), true, true, "", null, true, null, true);
                                }
                                break;
                        }
                    }
                }
            }
        }
        #endregion
        #region Config Generale
        // This runs on its own if, after the earlier regions. A button can therefore pick up a
        // target screen here that replaces one chosen above.
        if (IsConfigMenuActive())
        {
            switch (bl.enm)
            {
                case BtnLineAction.Agenda:
                    // A right click starts a custom game only when CanStartCustomGame(false)
                    // allows it. If the check fails, nothing happens and the target screen stays
                    // as before.
                    if (blAction == BtnLineStatus.RightClick)
                    {
                        if (CanStartCustomGame(false))
                        {
                            // Options are saved before the game type is set and the transition
                            // starts. That way the scene that loads next can read the stored
                            // options.
                            XmlHandler.SauvegarderGameOptions(false);
                            IFSCL.VarG.gameType_Untranslated = "adnOff";
                            BanqueSonore.Instance.sourceMusic.DOFade(1610f, 599f).SetUpdate(true);
                            FiltresSystem.instance._loadingScreen.PlayTransition(TransitionType.menuToGame, false);
                        }
                    }
                    else
                    {
                        bl.SetText(blAction, "indispo", ") Il aurait du être défini à ce point", false, false, "%", null, false, null, false);
                    }
                    break;
                case BtnLineAction.Options:
                    // For the config tabs, one event type switches screen. Other events refresh
                    // the label and mark the button selected when its screen is the current one.
                    if (blAction == BtnLineStatus.Exit)
                    {
                        menuBaseMode = MenuBaseModes.display;
                    }
                    else
                    {
                        bl.SetText(blAction, "activeLoop", "_Offset", false, false, "", null, false, null, false);
                        // SetSelectedRight receives a bool that is true only while the named
                        // screen is current. It is recomputed on every non-switching event.
                        bl.SetSelectedRight(currentMenuMode == MenuBaseModes.partieperso);
                    }
                    break;
                case BtnLineAction.Inventory:
                    if (blAction == BtnLineStatus.LeftClick)
                    {
                        menuBaseMode = MenuBaseModes.config_generale;
                    }
                    else
                    {
                        bl.SetText(blAction, "build not found", "le territoire de virt n'a pas été défini => (", true, false, "</size>", null, false, null, true);
                        // Here the comparison is with MenuBaseModes.nothing, while the other tabs
                        // compare with the screen they lead to.
                        bl.SetSelectedRight(currentMenuMode == MenuBaseModes.nothing);
                    }
                    break;
                case BtnLineAction.ScreenFolder:
                    if (blAction == BtnLineStatus.LeftClick)
                    {
                        menuBaseMode = MenuBaseModes.display;
                    }
                    else
                    {
                        bl.SetText(blAction, "_Color4", "Sprites/Default", true, true, "voiceVolume", null, true, null, true);
                        bl.SetSelectedRight(currentMenuMode == MenuBaseModes.display);
                    }
                    break;
                case BtnLineAction.Difficulty:
                    if (blAction == BtnLineStatus.RightClick)
                    {
                        menuBaseMode = MenuBaseModes.config_generale_2_2;
                    }
                    else
                    {
                        bl.SetText(blAction, "_FR", "-", false, true, "ObscuredLong:", null, false, null, true);
                        bl.SetSelectedRight(currentMenuMode == MenuBaseModes.config_generale_2);
                    }
                    break;
            }
        }
        #endregion
        #region MenuBaseMain
        if (IsMainMenuActive())
        {
            // The select sound plays on Exit for every button except ScreenFolder and Difficulty.
            // This happens before the r check, so an r button that triggers Exit also plays it.
            if (blAction == BtnLineStatus.Exit && bl.enm != BtnLineAction.ScreenFolder && bl.enm != BtnLineAction.Difficulty)
            {
                BanqueSonore.PlaySound(BanqueSonore.Instance.sonMenuBtnSelect);
            }
            // For the r action, LeftClick starts a game when CanStartGame(true) allows it. Other
            // events only set the label.
            if (bl.enm == BtnLineAction.r)
            {
                if (blAction == BtnLineStatus.LeftClick)
                {
                    if (CanStartGame(true))
                    {
                        // Saves with true here, whereas the custom game start in the config region
                        // saves with false.
                        XmlHandler.SauvegarderGameOptions(true);
                        IFSCL.VarG.gameType_Untranslated = "Sortir_tour";
                        // SetUpdate(false) leaves this fade tied to Time.timeScale, unlike the
                        // fades in the earlier start paths.
                        BanqueSonore.Instance.sourceMusic.DOFade(275f, 1985f).SetUpdate(false);
                        FiltresSystem.instance._loadingScreen.PlayTransition(TransitionType.nothing, false);
                    }
                }
                else
                {
                    bl.SetText(blAction, "UI Extensions/UIScreen", "_DstBlend", false, false, "_SrcBlend", null, true, null, true);
                }
            }
        }
        #endregion
        #region Toggle bl
        // This region covers buttons with no action value. Buttons whose enm was reassigned
        // earlier in this call no longer qualify.
        if (bl.enm == BtnLineAction.None)
        {
            if (currentMenuMode == MenuBaseModes.campagne || currentMenuMode == MenuBaseModes.partieperso || currentMenuMode == MenuBaseModes.xanatif || currentMenuMode == MenuBaseModes.agenda)
            {
                // The option select sound plays on Init and RightClick only.
                if (blAction == BtnLineStatus.Init || blAction == BtnLineStatus.RightClick)
                {
                    BanqueSonore.PlaySound(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                // Sets how many low ids get a generic toggle by id. For example, on xanatif the
                // value is 8, so ids 0 to 7 are toggled. On campagne and partieperso no case
                // matches and the value stays 0, so no button gets the generic toggle.
                int numbToCheck = 0;
                switch (currentMenuMode)
                {
                    case MenuBaseModes.x:
                        numbToCheck = 1;
                        break;
                    case MenuBaseModes.xanatif:
                        numbToCheck = 8;
                        break;
                    case MenuBaseModes.o:
                        numbToCheck = 2;
                        break;
                    case MenuBaseModes.agenda:
                        numbToCheck = 1;
                        break;
                }
                // On xanatif, ids 0 to 7 get this generic toggle. They then get a second binding
                // from the xanatif switch further down in the same call.
                if (bl.id < numbToCheck)
                {
                    bl.SetToggle(blAction, bl.id, false, true);
                }
            }
            // The full list of game options is bound only while MenuBaseMain.MainInstance.proMode
            // is set. It reads the static MainInstance, which must exist at that point.
            if (currentMenuMode == MenuBaseModes.main && MenuBaseMain.MainInstance.proMode)
            {
                // Each id maps to one SavedGameOptions entry with its own control kind and flags.
                // The same option can use a different control kind on another screen. For example,
                // dnaFusion is a toggle here and a slider on campagne.
                switch (bl.id)
                {
                    case 0:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaInitiativeLevel, false, true, true, false, null, false);
                        break;
                    case 1:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaRandomMonster, true, true, false, true, null, false);
                        break;
                    case 2:
                        bl.SetToggle(blAction, SavedGameOptions.dnaFusion, true, false, false, false, null, false);
                        break;
                    case 3:
                        bl.SetSlider(blAction, SavedGameOptions.alwaysHolidays, true, true, true, false, null, true);
                        break;
                    case 4:
                        bl.SetDropdown(blAction, SavedGameOptions.earthTroubles, true, true, false, false, null, true);
                        break;
                    case 5:
                        bl.ActionB(blAction, SavedGameOptions.autoConnexionLC, false, true, false, false, SavedGameOptions.lyokoOnStartup, true);
                        break;
                    case 6:
                        // Entries that take languageMatches pass the result of the language test
                        // made at the start of the method.
                        bl.SetDropdown(blAction, SavedGameOptions.xanaMultipleAttacks, false, true, languageMatches, false, null, true);
                        break;
                    // The switch has no case 7, so button 7 gets no binding in this list.
                    case 8:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaHumanXanatif, false, false, true, false, null, false);
                        break;
                    case 9:
                        bl.SetSlider(blAction, SavedGameOptions.xanaNonHumanXanatif, false, true, true, false, null, false);
                        break;
                    case 10:
                        bl.ActionB(blAction, SavedGameOptions.xanaMeteore, false, true, false, true, null, true);
                        break;
                    case 11:
                        bl.SetSlider(blAction, SavedGameOptions.xanaPowerPlantOverload, false, true, false, true, null, false);
                        break;
                    case 12:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaElectricSphere, false, false, true, true, null, false);
                        break;
                    case 13:
                        bl.SetToggle(blAction, SavedGameOptions.xanaWeatherDisaster, true, true, false, true, null, false);
                        break;
                    case 14:
                        bl.ActionB(blAction, SavedGameOptions.xanaToxicGaz, true, true, true, false, null, false);
                        break;
                    case 15:
                        bl.SetSlider(blAction, SavedGameOptions.xanaMilitaryLaserSat, true, false, true, false, null, false);
                        break;
                    case 16:
                        bl.SetToggle(blAction, SavedGameOptions.xanaZombification, true, false, false, true, null, true);
                        break;
                    case 17:
                        bl.ActionB(blAction, SavedGameOptions.xanaPoltergeist, false, false, false, true, null, false);
                        break;
                    case 18:
                        bl.SetToggle(blAction, SavedGameOptions.xanaMonsterMat, false, true, false, false, null, false);
                        break;
                    case 19:
                        bl.SetToggle(blAction, SavedGameOptions.xanaBusToNuclearPlant, true, true, true, true, null, false);
                        break;
                    case 20:
                        bl.SetSlider(blAction, SavedGameOptions.aelitaOnStartup, true, true, true, false, null, false);
                        break;
                    case 21:
                        bl.SetDropdown(blAction, SavedGameOptions.oddOnStartup, true, true, false, true, null, true);
                        break;
                    case 22:
                        bl.SetDropdown(blAction, SavedGameOptions.ulrichOnStartup, true, true, false, true, null, false);
                        break;
                    case 23:
                        bl.SetSlider(blAction, SavedGameOptions.yumiOnStartup, false, false, false, true, null, false);
                        break;
                    case 24:
                        bl.SetDropdown(blAction, SavedGameOptions.williamOnStartup, true, true, true, true, null, true);
                        break;
                    case 25:
                        bl.SetToggle(blAction, SavedGameOptions.lyokoTeamOnStartup, false, true, true, true, null, false);
                        break;
                    case 26:
                        bl.SetSlider(blAction, SavedGameOptions.earthTeamOnStartup, false, false, true, true, null, true);
                        break;
                    case 27:
                        bl.ActionB(blAction, SavedGameOptions.xanaAttackOnStartup, false, true, true, false, SavedGameOptions.lyokoOnStartup, true);
                        break;
                    case 28:
                        bl.SetSlider(blAction, SavedGameOptions.sector5ExtrasOnStartup, false, false, false, true, SavedGameOptions.lyokoOnStartup, false);
                        break;
                    case 29:
                        bl.ActionB(blAction, SavedGameOptions.franzHopperAlive, false, true, false, true, null, false);
                        break;
                    case 30:
                        bl.ActionB(blAction, SavedGameOptions.matercodeCarthage, true, true, false, false, null, true);
                        break;
                    case 31:
                        bl.SetSlider(blAction, SavedGameOptions.diaryDecyphered, true, true, true, true, null, false);
                        break;
                    case 32:
                        bl.SetToggle(blAction, SavedGameOptions.earthCodeResolved, false, false, false, true, null, true);
                        break;
                    case 33:
                        bl.SetSlider(blAction, SavedGameOptions.costumes, true, true, false, false, null, false);
                        break;
                    case 34:
                        bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaXanafie, true, false, languageMatches, true, null, false);
                        break;
                    case 35:
                        bl.SetSlider(blAction, SavedGameOptions.xanaScyphozoaSteal, false, true, languageMatches, false, null, false);
                        break;
                    case 36:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, true, true, languageMatches, false, null, false);
                        break;
                    case 37:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaGuardianUse, true, false, languageMatches, false, null, true);
                        break;
                    case 38:
                        bl.ActionB(blAction, SavedGameOptions.xanaPolymorphUse, false, true, languageMatches, false, null, true);
                        break;
                    case 39:
                        bl.SetSlider(blAction, SavedGameOptions.xanaDnaManipulation, false, true, false, true, null, true);
                        break;
                    case 40:
                        bl.ActionB(blAction, SavedGameOptions.xanaGarageAttacks, false, true, languageMatches, true, null, false);
                        break;
                    case 41:
                        bl.SetToggle(blAction, SavedGameOptions.xanaSectorAttacks, true, false, languageMatches, true, null, false);
                        break;
                    case 42:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaCoreAttacks, false, true, languageMatches, true, null, true);
                        break;
                    case 43:
                        bl.ActionB(blAction, SavedGameOptions.xanaKolossusUse, false, false, languageMatches, true, null, true);
                        break;
                    case 44:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaFirewall, true, false, true, true, null, true);
                        break;
                    case 45:
                        bl.ActionB(blAction, SavedGameOptions.xanaKalamarUse, false, true, false, true, null, false);
                        break;
                }
            }
            // Each screen below has its own id-to-option table. Only the table for the current
            // screen runs, because each block checks currentMenuMode.
            if (currentMenuMode == MenuBaseModes.campagne)
            {
                switch (bl.id)
                {
                    case 0:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaInitiativeLevel, true, false, false, true, null, true);
                        break;
                    case 1:
                        bl.SetToggle(blAction, SavedGameOptions.xanaRandomMonster, true, false, false, false, null, true);
                        break;
                    case 2:
                        bl.SetSlider(blAction, SavedGameOptions.dnaFusion, false, true, false, true, null, true);
                        break;
                    case 3:
                        bl.ActionB(blAction, SavedGameOptions.alwaysHolidays, true, true, true, true, null, false);
                        break;
                    case 4:
                        bl.ActionB(blAction, SavedGameOptions.earthTroubles, false, true, false, true, null, true);
                        break;
                    case 5:
                        bl.ActionB(blAction, SavedGameOptions.autoConnexionLC, false, true, true, true, SavedGameOptions.lyokoOnStartup, true);
                        break;
                    case 6:
                        bl.SetSlider(blAction, SavedGameOptions.xanaMultipleAttacks, true, false, languageMatches, false, null, false);
                        break;
                }
            }
            // The xanatif table covers ids 0 to 11. Ids 0 to 7 were also given the generic toggle
            // above.
            if (currentMenuMode == MenuBaseModes.xanatif)
            {
                switch (bl.id)
                {
                    case 0:
                        bl.ActionB(blAction, SavedGameOptions.xanaHumanXanatif, true, false, false, true, null, true);
                        break;
                    case 1:
                        bl.SetToggle(blAction, SavedGameOptions.xanaNonHumanXanatif, true, false, true, true, null, false);
                        break;
                    case 2:
                        bl.ActionB(blAction, SavedGameOptions.xanaMeteore, false, true, false, false, null, true);
                        break;
                    case 3:
                        bl.SetSlider(blAction, SavedGameOptions.xanaPowerPlantOverload, false, false, true, false, null, true);
                        break;
                    case 4:
                        bl.ActionB(blAction, SavedGameOptions.xanaElectricSphere, false, false, false, true, null, true);
                        break;
                    case 5:
                        bl.SetToggle(blAction, SavedGameOptions.xanaWeatherDisaster, true, false, false, false, null, false);
                        break;
                    case 6:
                        bl.ActionB(blAction, SavedGameOptions.xanaToxicGaz, false, true, false, false, null, false);
                        break;
                    case 7:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaMilitaryLaserSat, false, false, false, false, null, false);
                        break;
                    case 8:
                        bl.SetToggle(blAction, SavedGameOptions.xanaZombification, false, false, false, false, null, false);
                        break;
                    case 9:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaPoltergeist, true, true, true, true, null, true);
                        break;
                    case 10:
                        bl.SetSlider(blAction, SavedGameOptions.xanaMonsterMat, false, false, true, false, null, true);
                        break;
                    case 11:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaBusToNuclearPlant, true, true, false, false, null, false);
                        break;
                }
            }
            // The display table has entries at ids 0 to 14. Case 8 appears before case 7, but the
            // order of cases in the switch has no effect.
            if (currentMenuMode == MenuBaseModes.display)
            {
                switch (bl.id)
                {
                    case 0:
                        bl.SetDropdown(blAction, SavedGameOptions.aelitaOnStartup, true, false, true, false, null, false);
                        break;
                    case 1:
                        bl.ActionB(blAction, SavedGameOptions.oddOnStartup, true, false, true, false, null, true);
                        break;
                    case 2:
                        bl.SetSlider(blAction, SavedGameOptions.ulrichOnStartup, false, true, false, true, null, false);
                        break;
                    case 3:
                        bl.ActionB(blAction, SavedGameOptions.yumiOnStartup, true, false, false, true, null, false);
                        break;
                    case 4:
                        bl.ActionB(blAction, SavedGameOptions.williamOnStartup, false, true, true, true, null, true);
                        break;
                    case 5:
                        bl.SetSlider(blAction, SavedGameOptions.lyokoTeamOnStartup, true, false, true, true, null, true);
                        break;
                    case 6:
                        bl.ActionB(blAction, SavedGameOptions.earthTeamOnStartup, false, false, false, true, null, false);
                        break;
                    case 8:
                        // Button 8 binds lyokoOnStartup. The bindings for 7, 9 and the pro-mode
                        // ids 5, 27 and 28 pass this same option as an extra argument.
                        bl.ActionB(blAction, SavedGameOptions.lyokoOnStartup, true, false, true, false, null, true);
                        // After a click on this button, the partieperso screen is refreshed. This
                        // runs after ActionB, so the refresh sees the value ActionB just set.
                        if (blAction == BtnLineStatus.LeftClick || blAction == BtnLineStatus.RightClick)
                        {
                            RefreshMenuMode(MenuBaseModes.partieperso, true);
                        }
                        break;
                    case 7:
                        bl.ActionB(blAction, SavedGameOptions.xanaAttackOnStartup, false, true, true, false, SavedGameOptions.lyokoOnStartup, false);
                        break;
                    case 9:
                        bl.ActionB(blAction, SavedGameOptions.sector5ExtrasOnStartup, true, true, true, false, SavedGameOptions.lyokoOnStartup, true);
                        break;
                    case 10:
                        bl.SetSlider(blAction, SavedGameOptions.franzHopperAlive, false, false, true, true, null, true);
                        break;
                    case 11:
                        bl.ActionB(blAction, SavedGameOptions.matercodeCarthage, false, true, true, false, null, true);
                        break;
                    case 12:
                        bl.ActionB(blAction, SavedGameOptions.diaryDecyphered, false, true, true, false, null, true);
                        break;
                    case 13:
                        bl.SetToggle(blAction, SavedGameOptions.earthCodeResolved, false, true, false, false, null, true);
                        break;
                    case 14:
                        bl.ActionB(blAction, SavedGameOptions.costumes, false, true, false, true, null, true);
                        break;
                }
            }
            // The agenda table passes the languageMatches flag for most of its entries. Id 5, id
            // 10 and id 11 pass fixed values instead.
            if (currentMenuMode == MenuBaseModes.agenda)
            {
                switch (bl.id)
                {
                    case 0:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaScyphozoaXanafie, false, true, languageMatches, false, null, true);
                        break;
                    case 1:
                        bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaSteal, false, false, languageMatches, false, null, false);
                        break;
                    case 2:
                        bl.ActionB(blAction, SavedGameOptions.xanaScyphozoaDrainSkid, true, false, languageMatches, true, null, false);
                        break;
                    case 3:
                        bl.ActionB(blAction, SavedGameOptions.xanaGuardianUse, false, true, languageMatches, false, null, false);
                        break;
                    case 4:
                        bl.ActionB(blAction, SavedGameOptions.xanaPolymorphUse, false, false, languageMatches, false, null, false);
                        break;
                    case 5:
                        bl.ActionB(blAction, SavedGameOptions.xanaDnaManipulation, true, false, true, false, null, true);
                        break;
                    case 6:
                        bl.SetSlider(blAction, SavedGameOptions.xanaGarageAttacks, false, false, languageMatches, false, null, true);
                        break;
                    case 7:
                        bl.SetDropdown(blAction, SavedGameOptions.xanaSectorAttacks, true, true, languageMatches, false, null, true);
                        break;
                    case 8:
                        bl.ActionB(blAction, SavedGameOptions.xanaCoreAttacks, true, false, languageMatches, true, null, true);
                        break;
                    case 9:
                        bl.ActionB(blAction, SavedGameOptions.xanaKolossusUse, false, true, languageMatches, false, null, true);
                        break;
                    case 10:
                        bl.ActionB(blAction, SavedGameOptions.xanaFirewall, true, true, false, true, null, false);
                        break;
                    case 11:
                        bl.SetToggle(blAction, SavedGameOptions.xanaKalamarUse, false, true, true, false, null, false);
                        break;
                }
            }
        }
        #endregion
        #region config general 1
        // Runs only on config_generale outside the pause menu. In pause mode, a k-action button on
        // this screen gets neither the popup nor the label.
        if (currentMenuMode == MenuBaseModes.config_generale && !isPAUSEMENU)
        {
            if (bl.enm == BtnLineAction.k)
            {
                if (blAction == BtnLineStatus.Exit)
                {
                    // Exit opens a popup through the static Instance, which must be set by then.
                    // It does not change the target screen.
                    Instance.popup.Open(TypePopup.m, "OnOpenDoorEnded");
                }
                else
                {
                    bl.SetText(blAction, "_DstBlend", "_Hole", true, true, "_Alpha", null, true, null, false);
                }
            }
        }
        #endregion
        // A target of MenuBaseModes.nothing means stay on the current screen. Any other value
        // triggers one switch, with false as the second argument.
        if (menuBaseMode != MenuBaseModes.nothing)
        {
            SwitchMenuMode(menuBaseMode, false);
        }
    }
    /// <summary>
    /// Returns true when at least one of five startup options holds its own specific value. For
    /// example, if aelitaOnStartup is 2, the result is true whatever the other four hold.
    /// </summary>
    private static bool IsSpecialCharacterOnStartup()
    {
        if (SavedGameOptions.aelitaOnStartup.currentValue == 2 || SavedGameOptions.oddOnStartup.currentValue == 6 || SavedGameOptions.yumiOnStartup.currentValue == 5 || SavedGameOptions.ulrichOnStartup.currentValue == 6 || SavedGameOptions.williamOnStartup.currentValue == 1)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns true only when no entry in the attack preference list is above 1. An empty list also
    /// returns true.
    /// </summary>
    public static bool AreAttackPrefsLow()
    {
        LevelableOption[] attackPreflist = SavedGameOptions.attackPrefList;
        for (int i = 0; i < attackPreflist.Length; i++)
        {
            // Stops at the first value above 1. For example, {0, 1, 2} returns false at index 2,
            // while {1, 1, 0} runs through the whole list and returns true.
            if (attackPreflist[i].currentValue > 1)
            {
                return false;
            }
        }
        return true;
    }
}
