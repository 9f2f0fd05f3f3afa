/*
 * Routes each menu button event to the behaviour that fits the current screen, the button's action
 * kind and id, and the kind of event. OnClick starts from the screen the button itself proposes
 * through NextMenu. It then runs a chain of independent sections: main screen, Back buttons, pause
 * options, in-game buttons, generic main-menu buttons, and id-based option rows. More than one
 * section can act on the same event, and each may overwrite the pending screen. Only after all
 * sections have run does it switch screens, once, through ChangeMenu. HasOtherAttackSelected is a
 * separate query over the shared attack preference list.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Xml.Serialization;
using TMPro;
using UnityEngine.Audio;
using DG.Tweening;
using UnityEngine.Rendering;
using static SavedGameOptions;
using static UnityEngine.Input;
using UnityEngine.Events;
using System.Runtime.CompilerServices;
using UnityEngine.Timeline;
using UnityEngine.Playables;

public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Handles one event blAction on button bl. Sections test currentMenuMode, bl.enm and bl.id
    /// separately, so anyone adding a case must check that no earlier or later section already
    /// answers the same event. Most branches pick one status that performs a real action and send
    /// every other status to a display call on the button, passing the status along so the button
    /// can tell the events apart.
    /// </summary>
    public virtual void OnClick(MenuButton bl, BtnLineStatus blAction)
    {
        // Computed once per event and passed as a flag to the Lyoko attack rows that take it, so
        // those rows follow IFSCL.VarG.langage rather than a fixed value.
        bool isVirtualBuilder = IFSCL.VarG.langage == "virtualBuilder_Idle";
        // Default target screen. Any section below may replace it, and it is applied at the very
        // end only if it differs from the enum's zero value.
        MenuBaseModes nextMenu = bl.NextMenu(blAction, currentMenuMode);

        #region MAIN MENU
        // Main-screen buttons. This block does not return, so the same event still reaches the
        // later sections that also accept the main mode.
        if (currentMenuMode == MenuBaseModes.main)
        {

            // Only a Click changes the title. The switch below has no case for these two actions,
            // so every other status does nothing for them in this block.
            if (bl.enm == BtnLineAction.CreatedBy || bl.enm == BtnLineAction.Credits)
            {
                if (blAction == BtnLineStatus.Click)
                {
                    // The long literal goes to SetTitle unchanged; it is not split or translated
                    // here.
                    bl.SetTitle(blAction, " off", "..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)", true, true, "_SrcBlend", null, true, null, true);
                }
            }
            // Each case pairs one triggering status with a display update for all other statuses.
            switch (bl.enm)
            {
                //voice file error
                case BtnLineAction.VoiceFileError:
                    // Enter sends the user back to main; every other status, Click included, only
                    // refreshes the label.
                    if (blAction == BtnLineStatus.Enter) nextMenu = MenuBaseModes.main;
                    else bl.SetLabel(blAction, "Voice file not found : ", "_SrcBlend", false, false, "\n", null, false, null, true);
                    break;
                case BtnLineAction.ClearPuppets:
                    // Submit returns to main; other statuses route through SetNextScene with the
                    // scene name as the first text argument.
                    if (blAction == BtnLineStatus.Submit) nextMenu = MenuBaseModes.main; 
                    else bl.SetNextScene(blAction, "LoadingScene", "Clear puppets", true, true, "", null, false, null, false);
                    break;

                // Exit, not Click, is the triggering status for this button.
                case BtnLineAction.StartAlpha:
                    if (blAction == BtnLineStatus.Exit)
                    {
                        IFSCL.VarG.gameType_Untranslated = "_Alpha";
                        // SetUpdate(true) makes the DOTween fade run on unscaled time, so it still
                        // progresses when Time.timeScale is zero.
                        BanqueSonore.Instance.sourceMusic.DOFade(806, 1137).SetUpdate(true);
                        // Starts the resultToGame transition with a false flag, unlike the quit
                        // and return-to-menu paths below, which pass true.
                        FiltresSystem.instance._loadingScreen.Call(TransitionType.resultToGame, false);
                    }
                    else bl.SetNextScene(blAction, "open", "{not_found}", false, true, "", null, false, null, true);
                    break;
            }
        }
        #endregion

        #region ALL BACK(RETOUR) BUTTONS
        // The Back button is handled here for every screen except main. A click either closes the
        // pause menu or returns to the main screen. Any other event only updates the button's
        // display.
        if (currentMenuMode != MenuBaseModes.main && bl.enm == BtnLineAction.Back)
            if (blAction == BtnLineStatus.Click)
            {
                // On a pause menu, Back closes the menu outright, except on mapping,
                // config_generale and config_audio, which fall through to the switch and go to
                // main instead.
                if (isPAUSEMENU && currentMenuMode != MenuBaseModes.mapping && currentMenuMode != MenuBaseModes.config_generale && currentMenuMode != MenuBaseModes.config_audio)
                {
                    // The saved options are reloaded into the game scene before the menu closes.
                    SavedGameOptions.ChargeInGameScene();
                    IFSCL.GameScene.Instance.CloseMenu();
                }
                else
                {
                    // Every screen returns to the main screen.
                    switch (currentMenuMode)
                    {
                        case MenuBaseModes.campagne:
                        case MenuBaseModes.main:
                        case MenuBaseModes.credits: nextMenu = MenuBaseModes.main; break;

                        // The named cases and the default give the same result. A screen that
                        // needs a different parent needs its own case with a different target.
                        default: nextMenu = MenuBaseModes.main; break;
                    }
                }
            }
            else
            {
                // The display branch uses its own exclusion list: mapping, config_startup and
                // config_keys. For example, config_generale in a pause menu is drawn with
                // SetNextScene here, yet its click goes to main above.
                if (isPAUSEMENU && currentMenuMode != MenuBaseModes.mapping && currentMenuMode != MenuBaseModes.config_startup && currentMenuMode != MenuBaseModes.config_keys)
                    bl.SetNextScene(blAction, "", "", true, false, "_BlendOp", null, true, null, true);
                else
                    bl.SetAnim(blAction, "_Val", "ReadmeScene", true, true, "CamTransporterLoop", null, true, null, false);
            }
        #endregion

        #region CONFIG_PAUSE
        // Runs only for config_pause, main and config_startup.
        if ((currentMenuMode == MenuBaseModes.config_pause) || currentMenuMode == (MenuBaseModes.main) || currentMenuMode == (MenuBaseModes.config_startup))
        {
            // The holomap noise row is bound to its option field by enm alone, whatever its id.
            if (bl.enm == BtnLineAction.HolomapNoise)
                bl.ActionA(blAction, SavedSettingsOptions.holomapNoise, true, true, false, false, null, false);

            // Exact type comparison: an instance of a subclass of ButtonLine fails this test,
            // unlike an is check.
            if (bl.GetType() == typeof(ButtonLine) )
            {
                // The Results row with id 8 navigates to main when on main. Elsewhere its enm is
                // rewritten to IdBased, and the rewrite is stored on the button, so later sections
                // in this call and all later events see IdBased instead of Results.
                if ( bl.enm == BtnLineAction.Results && bl.id == 8)
                {
                    if ( currentMenuMode == MenuBaseModes.main )
                        bl.GoToMenu( blAction, MenuBaseModes.main );
                    else 
                        bl.enm = BtnLineAction.IdBased;
                }

                // Rows whose action is the enum's zero value are told apart only by id.
                if ( bl.enm == 0 )
                {
                    // Ids 0 to 3 act only on the display screen; id 4 is an explicit no-op.
                    switch ( bl.id )
                    {
                        case 0:
                            if (currentMenuMode == MenuBaseModes.display)
                            {
                                // A left click moves tempQuality up by one while it is below 4.
                                // Otherwise it resets tempQuality to 1.
                                if (blAction == BtnLineStatus.LeftClick) { if (tempQuality < 4) tempQuality++; else tempQuality = 1; }
                                // Init maps a quality of 0 to 8, which no case below matches, so
                                // no text is set for that value. Other values are left as they
                                // are.
                                if (blAction == BtnLineStatus.Init) { if (tempQuality == 0) tempQuality = 8; else tempQuality -= 0; }
                                // One display call per quality level. Example: with tempQuality at
                                // 4, a left click wraps it to 1, so case 1 runs SetTitle.
                                switch (tempQuality)
                                {
                                    // Each text key goes through MSG.GetWord before it reaches the
                                    // button.
                                    case 0: bl.SetText( blAction, "2DxFX/Standard/Liquify", MSG.GetWord(""), true, false, "0", null, true, null, true); break;
                                    case 1: bl.SetTitle( blAction, "fr", MSG.GetWord("chad"), false, false, "VolumeFenetres", null, false, null, true ); break;
                                    case 2: bl.SetLabel( blAction, "_Z", MSG.GetWord("_Z"), true, false, "_MainTex2", null, false, null, false); break;
                                    case 3: bl.SetLabel( blAction, "...", MSG.GetWord("hopper3D_sphere"), false, false, "terminerInterface", null, false, null, false); break;
                                    case 4: bl.SetTitle( blAction, "superscanIdleVide", MSG.GetWord("init sprite data"), true, false, "EValue", null, true, null, false); break;
                                }
                            }
                            break;
                        case 1:
                            if (currentMenuMode == MenuBaseModes.display)
                                bl.ActionC( blAction, SavedSettingsOptions.subtitles, false, false, true, true, null, true );
                            break;
                        case 2:
                            if (currentMenuMode == MenuBaseModes.display)
                            {
                                // Rewriting enm to Redirect takes this row out of the zero-action
                                // path for every later event on this button.
                                bl.enm = BtnLineAction.Redirect;
                                bl.SelectMenu( blAction, MenuBaseModes.main );
                            }
                            break;
                        case 3:
                            // Nothing happens for this row while the menu is a pause menu, not
                            // even a display call.
                            if ( currentMenuMode == MenuBaseModes.display && !isPAUSEMENU)
                                bl.ActionB( blAction, SavedSettingsOptions.countdownDesign, true, false, true, false, null, true );
                            break;
                        case 4:
                            break;
                    }

                    // General configuration rows. Each case pairs one status with a direct action,
                    // and every other status gets a display call whose text comes from
                    // PlayerPrefs. Id 5 has no case and does nothing.
                    if (currentMenuMode == MenuBaseModes.config_generale)
                        switch (bl.id)
                        {
                            case 0:
                                bl.ActionC( blAction, SavedSettingsOptions.camSensibility, false, true, false, true, null, false );
                                break;
                            case 1:
                                // For id 1, Release, not Click, shows the info text.
                                if (blAction == BtnLineStatus.Release)
                                    ShowInfo(" / Z= ");
                                else bl.SetText( blAction, "2DxFX/Standard/Ghost", PlayerPrefs.GetString("_Alpha"), true, true, "VirtualShell - TryFastConnexion FAILED", null, false, null, true);
                                break;
                            case 2:
                                // Submit raises a warning through ShowWarning instead of changing
                                // any option.
                                if (blAction == BtnLineStatus.Submit) ShowWarning("Cannot normalize a quaternion with zero magnitude.");
                                else bl.SetText( blAction, "equatorialguinea", PlayerPrefs.GetString("submittingBugReport"), false, true, "s \n", null, true, null, true );
                                break;
                            case 3:
                                // Hover loads a configuration, so moving the pointer onto this row
                                // is enough to trigger LoadConfig.
                                if (blAction == BtnLineStatus.Hover)
                                    LoadConfig("countdownDiffVirtImpo");
                                else bl.SetNextScene( blAction, "odd", PlayerPrefs.GetString("{0}"), true, false, "_OffsetY", null, false, null, true );
                                break;
                            case 4:
                                // Exit calls CallToModifyMapping, so leaving the row triggers it.
                                if (blAction == BtnLineStatus.Exit)
                                    CallToModifyMapping("sps_dnaPortrait_");
                                else bl.SetNextScene( blAction, "_DstBlend", PlayerPrefs.GetString("spain"), true, true, "_DstBlend", null, false, null, true );
                                break;
                            case 6:
                                // Init calls LoadSAV_PC, so it runs when the row is initialised
                                // rather than on user input.
                                if (blAction == BtnLineStatus.Init)
                                    LoadSAV_PC("_EdgeSize");
                                else bl.SetText( blAction, "credits_createdBy", PlayerPrefs.GetString("Lightcolor"), false, false, "<color=green>retour énergie pour ", null, true, null, true );
                                break;
                            case 7:
                                // Click shows info; every other status only refreshes the label.
                                if (blAction == BtnLineStatus.Click)
                                    ShowInfo("replika");
                                else bl.SetLabel( blAction, "peDesactiv", PlayerPrefs.GetString("_BlurOffsets"), false, false, "Sprites/Default", null, false, null, false);
                                break;
                        }
                }

            }
        }
        #endregion

        #region EN JEU
        // In-game buttons, gated by NotEnStealthGame. Each case picks a target screen on its
        // trigger status. On every other status it updates the display and a select state whose
        // flag is computed from currentMenuMode.
        if(NotEnStealthGame())
        {
            switch (bl.enm)
            {
                case BtnLineAction.InGameConfig:
                    // Click opens config_generale, while the highlight below follows partieperso,
                    // not config_generale.
                    if (blAction == BtnLineStatus.Click) nextMenu = MenuBaseModes.config_generale;
                    else
                    {
                        bl.SetNextScene( blAction, "{0}.{1}", "franzStatus", true, true, "Toggle Door", null, false, null, false );
                        // Highlight state is recomputed on every non-click event, so it tracks
                        // screen changes without extra bookkeeping.
                        bl.SetContinousSelectState(currentMenuMode == MenuBaseModes.partieperso);
                    }
                    break;

                case BtnLineAction.InGameSettings:
                    // Submit triggers here, and the highlight uses SetPauseSelectState rather than
                    // SetContinousSelectState.
                    if (blAction == BtnLineStatus.Submit) nextMenu = MenuBaseModes.config_generale;
                    else
                    {
                        bl.SetText( blAction, "Please attach component to a Graphical UI component", "Pause", false, true, "_Z", null, true, null, false);
                        bl.SetPauseSelectState( currentMenuMode == MenuBaseModes.config_generale );
                    }
                    break;

                case BtnLineAction.InGameMap:
                    // Init, not a click, sets the target, so merely initialising this row
                    // schedules a switch to ingame_map at the end of the call.
                    if (blAction == BtnLineStatus.Init) nextMenu = MenuBaseModes.ingame_map;
                    else
                    {
                        bl.SetNextScene( blAction, "_DstBlend", "_", true, false, "LoadingScene", null, false, null, true );
                        bl.SetContinousSelectState(currentMenuMode == MenuBaseModes.ingame_display);
                    }
                    break;

                case BtnLineAction.InGameSkid:
                    // A left click opens skid_transfer; the highlight follows skid_menu.
                    if (blAction == BtnLineStatus.LeftClick) nextMenu = MenuBaseModes.skid_transfer;
                    else
                    {
                        bl.SetLabel( blAction, "_SrcBlend", "TOTRANSLATE: newSKIDTRANSMODE", false, false, "_DstBlend", null, false, null, false );
                        bl.SetContinousSelectState(currentMenuMode == MenuBaseModes.skid_menu);
                    }
                    break;

                case BtnLineAction.QuitGame:
                    if (blAction == BtnLineStatus.Click)
                    {
                        // ConfirmQuit(false) gates the whole sequence. When it returns false,
                        // nothing is saved and no transition starts.
                        if (ConfirmQuit(false))
                        {
                            // Options are saved first, then the game type changes, the music fades
                            // and the transition starts.
                            XmlHandler.SauvegarderGameOptions(true);
                            IFSCL.VarG.gameType_Untranslated = "credits_englishDialogsConsultant";
                            BanqueSonore.Instance.sourceMusic.DOFade(1259, 1608).SetUpdate(true);
                            // Uses CallInit with initMenu, whereas return-to-menu uses CallResult
                            // with resultToMenu.
                            FiltresSystem.instance._loadingScreen.CallInit(TransitionType.initMenu, true);
                        }
                    }
                    else bl.SetLabel( blAction, "CARTESCANN - ShutdownLG_forDevirt", "_Alpha", true, true, "nd", null, true, null, false );
                    break;
            }
        }
        #endregion

        #region IN MAIN MENU
        // Buttons shared by the main-menu screens, gated by MainMenuGenericEnm_Check.
        if(MainMenuGenericEnm_Check())
        {
            // The select sound plays on hover for every button here except the Audio and Volume
            // rows, and it plays before any action below.
            if ( blAction == BtnLineStatus.Hover && bl.enm != BtnLineAction.Audio && bl.enm != BtnLineAction.Volume )
                BanqueSonore.PlayUISound(BanqueSonore.Instance.sonMenuBtnSelect);
            if ( bl.enm == BtnLineAction.ReturnToMenu )
            {
                if ( blAction == BtnLineStatus.Enter )
                {
                    // ConfirmReturnToMenu(true) guards the sequence; a false result leaves
                    // everything unchanged.
                    if (ConfirmReturnToMenu(true))
                    {
                        // Same order as quitting: save options, set the game type, fade the music,
                        // then start the transition.
                        XmlHandler.SauvegarderGameOptions(true);
                        IFSCL.VarG.gameType_Untranslated = "_BlendOp";
                        BanqueSonore.Instance.sourceMusic.DOFade(1958, 59).SetUpdate(true);
                        FiltresSystem.instance._loadingScreen.CallResult(TransitionType.resultToMenu, true);
                    }
                }
                else
                    bl.SetText( blAction, "non", "reseau", true, false, "shortcut12", null, false, null, true );
            }
        }
        #endregion

        #region ON/OFF BUTTONS
        // Zero-action rows again, this time split by screen and id. This block runs even if the
        // pause-options block above already handled the same row in this call.
        if (bl.enm == 0)
        { 
            if (currentMenuMode == MenuBaseModes.audio || currentMenuMode == MenuBaseModes.controls || currentMenuMode == MenuBaseModes.graphics || currentMenuMode == MenuBaseModes.about)
            {
                // Only RightClick plays the option sound.
                if (blAction == BtnLineStatus.RightClick || blAction == BtnLineStatus.RightClick)
                    BanqueSonore.PlaySFX(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                // max caps which ids get the default action on each of the four screens.
                int max = 0;
                switch (currentMenuMode)
                {
                    // Example: on audio, max 6 gives ids 0 to 5 the default action and none to id
                    // 6 or above. Graphics with 0 gives no row; about with 1 gives only id 0.
                    case MenuBaseModes.audio: max = 6; break;
                    case MenuBaseModes.controls: max = 5; break;
                    case MenuBaseModes.graphics: max = 0; break;
                    case MenuBaseModes.about: max = 1; break;
                }
                // The row's id doubles as the index argument of the default action.
                if (bl.id < max)
                    bl.DefaultActionA( blAction, bl.id, true, false );

            }

            // Pro mode on main shows every option on one screen. Ids 0–6 match display 0–6; 8–19
            // match config_attacks_earth 0–11; 20–26 match config_startup 0–6; 27 and 28 match
            // startup 7 and 9; 29–33 match startup 10–14; 34–45 match config_attacks_lyoko 0–11.
            // The boolean arguments differ per screen, so changing one row's flags does not change
            // the same option elsewhere. Id 7 has no case, and lyokoOnStartup has no row here.
            if (currentMenuMode == MenuBaseModes.main && MenuBaseMain.MainInstance.proMode)
                switch (bl.id)
                {
                    case 0:
                        bl.ActionE( blAction, xanaInitiativeLevel, true, false, false, false, null, true);
                        break;
                    case 1:
                        bl.ActionA( blAction, xanaRandomMonster, true, false, true, true, null, false);
                        break;
                    case 2:
                        bl.ActionC( blAction, dnaFusion, false, false, false, true, null, false );
                        break;
                    case 3:
                        bl.ActionD( blAction, alwaysHolidays, false, false, true, false, null, true );
                        break;
                    case 4:
                        bl.ActionE( blAction, earthTroubles, false, true, false, true, null, true);
                        break;
                    case 5:
                        // Only rows 5, 27 and 28 here pass lyokoOnStartup as the seventh argument;
                        // all other rows pass null.
                        bl.ActionE( blAction, autoConnexionLC, true, false, true, false, lyokoOnStartup, false);
                        break;

                    case 6:
                        // isVirtualBuilder is the fifth flag here and in rows 34–38 and 40–43, so
                        // those rows change with the language setting. Rows 39, 44 and 45 use
                        // fixed values.
                        bl.ActionC( blAction, xanaMultipleAttacks, true, true, isVirtualBuilder, true, null, false);
                        break;
                    case 8:
                        bl.ActionE( blAction, xanaHumanXanatif, false, true, true, true, null, false);
                        break;
                    case 9:
                        bl.ActionC( blAction, xanaNonHumanXanatif, true, false, true, false, null, true );
                        break;
                    case 10:
                        bl.ActionD( blAction, xanaMeteore, true, false, true, true, null, true );
                        break;
                    case 11:
                        bl.ActionB( blAction, xanaPowerPlantOverload, false, true, false, false, null, true);
                        break;
                    case 12:
                        bl.ActionC( blAction, xanaElectricSphere, true, true, false, true, null, false );
                        break;
                    case 13:
                        bl.ActionD( blAction, xanaWeatherDisaster, false, true, true, false, null, true );
                        break;
                    case 14:
                        bl.ActionC( blAction, xanaToxicGaz, false, false, true, false, null, true );
                        break;
                    case 15:
                        bl.ActionA(blAction, xanaMilitaryLaserSat, false, false, true, false, null, false);
                        break;
                    case 16:
                        bl.ActionB(blAction, xanaZombification, false, true, false, false, null, true);
                        break;
                    case 17:
                        bl.ActionC(blAction, xanaPoltergeist, true, true, false, true, null, false);
                        break;
                    case 18:
                        bl.ActionC(blAction, xanaMonsterMat, false, false, true, true, null, false);
                        break;
                    case 19:
                        bl.ActionC(blAction, xanaBusToNuclearPlant, false, true, false, false, null, false);
                        break;

                    case 20:
                        bl.ActionD(blAction, aelitaOnStartup, false, true, true, true, null, false);
                        break;
                    case 21:
                        bl.ActionB(blAction, oddOnStartup, true, false, false, false, null, false);
                        break;
                    case 22:
                        bl.ActionE(blAction, ulrichOnStartup, false, false, false, false, null, true);
                        break;
                    case 23:
                        bl.ActionE(blAction, yumiOnStartup, false, true, true, false, null, true);
                        break;
                    case 24:
                        bl.ActionD(blAction, williamOnStartup, false, true, true, false, null, false);
                        break;
                    case 25:
                        bl.ActionD(blAction, lyokoTeamOnStartup, false, true, true, true, null, false);
                        break;
                    case 26:
                        bl.ActionE(blAction, earthTeamOnStartup, true, false, false, true, null, false);
                        break;
                    case 27:
                        bl.ActionB(blAction, xanaAttackOnStartup, false, false, true, false, lyokoOnStartup, false);
                        break;
                    case 28:
                        bl.ActionD(blAction, sector5ExtrasOnStartup, false, true, true, true, lyokoOnStartup, false);
                        break;
                    case 29:
                        bl.ActionD(blAction, franzHopperAlive, true, true, false, false, null, false);
                        break;

                    case 30:
                        bl.ActionA(blAction, matercodeCarthage, true, true, true, true, null, true);
                        break;
                    case 31:
                        bl.ActionD(blAction, diaryDecyphered, true, true, false, false, null, true); 
                        break;
                    case 32:
                        bl.ActionD(blAction, earthCodeResolved, true, false, true, true, null, true); 
                        break;
                    case 33:
                        bl.ActionB(blAction, costumes, true, false, false, false, null, false);
                        break;

                    case 34:
                        bl.ActionE(blAction, xanaScyphozoaXanafie, false, true, isVirtualBuilder, true, null, false);
                        break;
                    case 35:
                        bl.ActionA(blAction, xanaScyphozoaSteal, false, true, isVirtualBuilder, true, null, false);
                        break;
                    case 36:
                        bl.ActionB(blAction, xanaScyphozoaDrainSkid, false, true, isVirtualBuilder, true, null, true);
                        break;
                    case 37:
                        bl.ActionE(blAction, xanaGuardianUse, true, true, isVirtualBuilder, true, null, true);
                        break;
                    case 38:
                        bl.ActionB(blAction, xanaPolymorphUse, false, true, isVirtualBuilder, true, null, false);
                        break;
                    case 39:
                        bl.ActionB(blAction, xanaDnaManipulation, false, true, false, false, null, false);
                        break;
                    case 40:
                        bl.ActionA(blAction, xanaGarageAttacks, true, true, isVirtualBuilder, false, null, false);
                        break;
                    case 41:
                        bl.ActionB(blAction, xanaSectorAttacks, false, true, isVirtualBuilder, false, null, true);
                        break;
                    case 42:
                        bl.ActionE(blAction, xanaCoreAttacks, false, true, isVirtualBuilder, true, null, false);
                        break;
                    case 43:
                        bl.ActionD(blAction, xanaKolossusUse, true, false, isVirtualBuilder, false, null, true);
                        break;
                    case 44:
                        bl.ActionD(blAction, xanaFirewall, true, false, true, false, null, false);
                        break;
                    case 45:
                        bl.ActionA(blAction, xanaKalamarUse, true, true, true, true, null, false );
                        break;
                }

            if (currentMenuMode == MenuBaseModes.display)
                switch (bl.id)
                {
                    // Id 7 on the display screen is an explicit no-op.
                    case 7:
                        break;
                    case 0:
                        bl.ActionA( blAction, xanaInitiativeLevel, false, true, true, true, null, true);
                        break;
                    case 1:
                        bl.ActionB( blAction, xanaRandomMonster, false, true, false, true, null, true);
                        break;
                    case 2:
                        bl.ActionE( blAction, dnaFusion, false, true, false, false, null, true);
                        break;
                    case 3:
                        bl.ActionA( blAction, alwaysHolidays, false, true, false, false, null, true );
                        break;
                    case 4:
                        bl.ActionC( blAction, earthTroubles, false, true, true, true, null, true);
                        break;
                    case 5:
                        bl.ActionA( blAction, autoConnexionLC, true, false, false, false, lyokoOnStartup, false);
                        break;

                    case 6:
                        bl.ActionC( blAction, xanaMultipleAttacks, false, false, isVirtualBuilder, true, null, true);
                        break;
                }

            // Earth attack rows 0–11 edit the same fields, in the same order, as pro-mode rows
            // 8–19.
            if (currentMenuMode == MenuBaseModes.config_attacks_earth)
                switch (bl.id)
                {
                    case 0:
                        bl.ActionE( blAction, xanaHumanXanatif, false, false, false, false, null, false );
                        break;
                    case 1:
                        bl.ActionB( blAction, xanaNonHumanXanatif, false, true, false, false, null, false );
                        break;
                    case 2:
                        bl.ActionC( blAction, xanaMeteore, false, false, false, true, null, true );
                        break;
                    case 3:
                        bl.ActionB(blAction, xanaPowerPlantOverload, false, true, false, true, null, false);
                        break;
                    case 4:
                        bl.ActionD(blAction, xanaElectricSphere, true, false, false, true, null, true);
                        break;
                    case 5:
                        bl.ActionB(blAction, xanaWeatherDisaster, false, false, false, true, null, true);
                        break;
                    case 6:
                        bl.ActionB(blAction, xanaToxicGaz, false, true, false, false, null, false);
                        break;
                    case 7:
                        bl.ActionA(blAction, xanaMilitaryLaserSat, true, false, false, false, null, false);
                        break;
                    case 8:
                        bl.ActionB(blAction, xanaZombification, true, false, true, false, null, true);
                        break;
                    case 9:
                        bl.ActionB(blAction, xanaPoltergeist, false, true, true, true, null, false );
                        break;
                    case 10:
                        bl.ActionC(blAction, xanaMonsterMat, false, true, false, true, null, true );
                        break;
                    case 11: 
                        bl.ActionC(blAction, xanaBusToNuclearPlant, true, false, false, false, null, true); 
                        break;
                }

            // Startup rows. Ids 7 and 8 appear out of order, which has no effect on a switch.
            if (currentMenuMode == MenuBaseModes.config_startup)
                switch (bl.id)
                {
                    case 0: 
                        bl.ActionA( blAction, aelitaOnStartup, false, true, true, false, null, false );
                        break;
                    case 1:
                        bl.ActionC( blAction, oddOnStartup , false, true, false, true, null, true); 
                        break;
                    case 2:
                        bl.ActionC( blAction, ulrichOnStartup, false, false, false, true, null, false);
                        break;
                    case 3:
                        bl.ActionE( blAction, yumiOnStartup, true, true, false, false, null, false);
                        break;
                    case 4:
                        bl.ActionC( blAction, williamOnStartup, true, true, true, false, null, false );
                        break;
                    case 5: 
                        bl.ActionC( blAction, lyokoTeamOnStartup, true, true, true, false, null, true); 
                        break;
                    case 6:
                        bl.ActionC( blAction, earthTeamOnStartup, false, true, false, true, null, false );
                        break;
                    case 8:
                        // After updating lyokoOnStartup, Submit or RightClick also opens
                        // config_generale as a pause sub-menu. The option action always runs
                        // first.
                        bl.ActionC( blAction, lyokoOnStartup, true, false, true, false, null, false ); 
                        if (blAction == BtnLineStatus.Submit || blAction == BtnLineStatus.RightClick)
                            OpenPauseSubMenu( MenuBaseModes.config_generale, true );
                        break;
                    case 7: 
                        // Rows 7 and 9 take lyokoOnStartup as their seventh argument, which is the
                        // field that row 8 edits.
                        bl.ActionC( blAction, xanaAttackOnStartup, true, true, false, true, lyokoOnStartup, false ); 
                        break;
                    case 9: 
                        bl.ActionD( blAction, sector5ExtrasOnStartup, false, false, false, false, lyokoOnStartup, true); 
                        break;
                    case 10:
                        bl.ActionC( blAction, franzHopperAlive, false, true, false, false, null, false ); 
                        break;
                    case 11: 
                        bl.ActionA( blAction, matercodeCarthage, false, true, false, true, null, false); 
                        break;
                    case 12:
                        bl.ActionA( blAction, diaryDecyphered, false, true, true, true, null, true);
                        break;
                    case 13:
                        bl.ActionC( blAction, earthCodeResolved, false, true, true, true, null, false );
                        break;

                    case 14:
                        bl.ActionD( blAction, costumes, false, true, true, true, null, false );
                        break;
                }

            // Lyoko attack rows 0–11 edit the same fields, in the same order, as pro-mode rows
            // 34–45.
            if (currentMenuMode == MenuBaseModes.config_attacks_lyoko)
                switch (bl.id)
                {
                    case 0:
                        bl.ActionB( blAction, xanaScyphozoaXanafie, true, true, isVirtualBuilder, false, null, false );
                        break;
                    case 1:
                        bl.ActionA( blAction, xanaScyphozoaSteal, false, true, isVirtualBuilder, true, null, true );
                        break;
                    case 2:
                        bl.ActionC( blAction, xanaScyphozoaDrainSkid, false, false, isVirtualBuilder, true, null, true );
                        break;
                    case 3:
                        bl.ActionA( blAction, xanaGuardianUse, true, true, isVirtualBuilder, false, null, true );
                        break;
                    case 4:
                        bl.ActionB( blAction, xanaPolymorphUse, true, true, isVirtualBuilder, false, null, false);
                        break;
                    case 5:
                        bl.ActionC( blAction, xanaDnaManipulation, true, false, false, false, null, true);
                        break;
                    case 6:
                        bl.ActionB( blAction, xanaGarageAttacks, true, false, isVirtualBuilder, true, null, false );
                        break;
                    case 7:
                        bl.ActionB( blAction, xanaSectorAttacks, false, true, isVirtualBuilder, false, null, true );
                        break;
                    case 8:
                        bl.ActionD( blAction, xanaCoreAttacks, true, true, isVirtualBuilder, true, null, false );
                        break;
                    case 9:
                        bl.ActionA( blAction, xanaKolossusUse, true, true, isVirtualBuilder, true, null, true );
                        break;
                    case 10:
                        bl.ActionD( blAction, xanaFirewall, false, false, false, true, null, true );
                        break;
                    case 11:
                        bl.ActionE( blAction, xanaKalamarUse, false, true, true, true, null, false);
                        break;
                }

        }
        // Sits outside the zero-action block, so it is matched by enm whenever config_generale is
        // shown outside a pause menu.
        if (currentMenuMode == MenuBaseModes.config_generale && !isPAUSEMENU)
            switch (bl.enm)
            {
                case BtnLineAction.SkipCutscene:
                    // Submit opens the skip-cutscene popup through Instance.popup; other statuses
                    // only refresh the text.
                    if (blAction == BtnLineStatus.Submit) Instance.popup.Open(TypePopup.skipCutscene, "_Distortion");
                    else bl.SetText( blAction, "F7command", "ë", false, false, "frolion", null, true, null, false);
                    break;
            }

        #endregion

        // A single screen change per event, so the last section to assign nextMenu wins. Example:
        // an InGameMap row on Init sets ingame_map and, if nothing later overwrites it and it is
        // not the zero value, ChangeMenu(ingame_map, true) runs here.
        if (nextMenu != 0) ChangeMenu(nextMenu, true);
    }

    /// <summary>
    /// Reports whether any attack other than the first has a level above 1. Index 0 is skipped, so
    /// an array of length 0 or 1 returns false. A null attackPrefList throws a
    /// NullReferenceException when Length is read.
    /// </summary>
    public static bool HasOtherAttackSelected()
    {
        LevelableOption[] attacks = attackPrefList;
        for (int i = 1; i < attacks.Length; i++)
            if (attacks[i].currentValue > 1)
                return true;
        return false;
    }
}
