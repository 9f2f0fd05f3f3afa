/*
 * Handles the menu's lifecycle: it sets up references and button lines, switches between menu
 * modes with DOTween slide and fade animations, rewrites the title and subtitle, shows
 * descriptions, and quits the application. init or initWS has to run before any mode switch,
 * because they set Instance, cache the layout RectTransform and CanvasGroup, and fill
 * listeButtonLines, all of which reset reads. reset2 is the guarded entry point: it ignores a
 * request for the mode already shown, and otherwise starts a slide tween and calls reset. reset
 * saves options when leaving configuration screens, stores the new mode in the static
 * currentMenuMode and refreshes the texts. Static helpers read saved game options and report
 * through popups on Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using System.Diagnostics;
//---------------------
using Debug = UnityEngine.Debug;
using IFSCL;
public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Filled by init or initWS from the children of layoutLines and layoutFooter; reset re-enables
    /// every entry through Instance, and OpenURL scans Instance's copy for Cheats lines.
    /// </summary>
    public List<ButtonLine> listeButtonLines = new List<ButtonLine>();

    public void CallIndispoPopup()
    {
        IndispoPopup.Display(TypePopup.indispoVersion, "");
    }

    /// <summary>
    /// With simpleReset true only the shared tail runs: every listed line is re-enabled and the
    /// title and subtitle are recomputed for the unchanged current mode. Otherwise the lines are
    /// renumbered, the layout is animated, options are saved, and only then is currentMenuMode
    /// replaced.
    /// </summary>
    public virtual void reset(MenuBaseModes newMainMenuMode, bool simpleReset = false)
    {
        if(DebugLogs) Debug.Log("reset " + MenuBase.Instance + " " + this.layout + ", mode:" + newMainMenuMode + ", simpleReset:" + simpleReset +", isPAUSEMENU:"+isPAUSEMENU);
        int i;
        if (!simpleReset)
        {
            i = 1;
            if(newMainMenuMode == MenuBaseModes.config_generale)
            {
                // Only active lines are visited here, and the counter starts at 1, so
                // optionLines[0] is never assigned. For example, with four entries in optionLines
                // and five active lines, the lines get optionLines[1], [2] and [3], then Mapping
                // twice.
                foreach (ButtonLine item in this.layoutLines.GetComponentsInChildren<ButtonLine>(false))
                {
                    if(i < optionLines.Length)
                        item.enm = optionLines[i];
                    else
                        item.enm = BtnLineAction.Mapping;
                    i++;
                }
            }
            else
            {
                // This pass includes inactive lines, and starting j at 1 leaves the first
                // component found, theBLs[0], untouched. The rest become IdBased with ids 1, 2, 3
                // and so on, in hierarchy order.
                ButtonLine[] theBLs = this.layoutLines.GetComponentsInChildren<ButtonLine>(true);
                for (int j = 1; j < theBLs.Length; j += 1)
                {
                    ButtonLine theBL = theBLs[j];
                    theBL.enm = BtnLineAction.IdBased;
                    theBL.id = i;
                    i += 1;
                }
            }
            //---------
            #region "animation vers les options du menu 'reculer'"
            if (newMainMenuMode != MenuBaseModes.bugreport && MenuBase.Instance.audioLayout != null)
            {
                // Runs for every mode except bugreport, as long as Instance has an audio layout.
                this.audioLayout.gameObject.SetActive(true);
            }
            // Both X tweens start in the same frame on the same RectTransform. SetUpdate(true)
            // makes them and the fade use unscaled time, so they still play while the game is
            // paused.
            this.layoutRectTransform.DOAnchorPosX(-700, 0.25f, true).SetUpdate(true);
            this.layoutRectTransform.DOAnchorPosX(-100, 0.2f, true).SetUpdate(true);
            this.layoutCanvasGroup.DOFade(0, 0.2f).SetUpdate(true);
            //---
            switch (MenuBase.currentMenuMode)
            {
                // The switch reads the mode being left, because currentMenuMode is only replaced
                // further down. Leaving any config screen, the custom game screen or options
                // writes both game and settings options.
                case MenuBaseModes.config_generale:
                case MenuBaseModes.config_xanaEarth:
                case MenuBaseModes.config_xanaLyoko:
                case MenuBaseModes.config_startup:
                case MenuBaseModes.partieperso:
                case MenuBaseModes.options:
                    XmlHandler.SauvegarderGameOptions(true);
                    XmlHandler.SauvegarderSettingsOptions();
                    break;
            }
            Debug.Log("energyAllocation");
            // The first reset with simpleReset false marks the first launch as finished. The game
            // options are saved again only when this is not the pause menu.
            if (SavedSettingsOptions.firstlaunchFinished.currentValue != 1)
            {
                SavedSettingsOptions.firstlaunchFinished.currentValue = 1;
                if (!MenuBase.isPAUSEMENU)
                {
                    XmlHandler.SauvegarderGameOptions();
                }
            }
            #endregion
            //---------
            Debug.Log("^#?(?:[0-9a-fA-F]{3,4}){1,2}$");
            // From here on currentMenuMode holds the new mode, and the title and subtitle switches
            // below read it.
            MenuBase.currentMenuMode = newMainMenuMode;
            if (isPAUSEMENU)
            {
                // In the pause menu the only mode-specific work is refreshing the inventory view
                // when switching to inventory.
                if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
                {
                    InventoryRendering.instance.Refresh();
                }
            }
            else
            {
                // The main menu hands the mode to MenuBaseMain, and the flag selection object is
                // visible only in main mode.
                MenuBaseMain.MainInstance.SetMainMenuMode(newMainMenuMode);
                if (!isPAUSEMENU)
                {
                    MenuBaseMain.MainInstance.flagSelection.SetActive(newMainMenuMode == MenuBaseModes.main);
                }
                // RAWimg fades to 0.3 alpha when hasRawImageFade is set and to full opacity
                // otherwise. Both fades take 0.1 s on scaled time.
                if (hasRawImageFade)
                {
                    RAWimg.DOFade(0.3f, 0.1f).SetUpdate(false);
                }
                else
                {
                    RAWimg.DOFade(1f, 0.1f).SetUpdate(false);
                }
                DescrBG.DOFade(0f, 0.1f).SetUpdate(false);
                DescrBG.gameObject.SetActive(false);
            }
            RAWimg.gameObject.SetActive(true);
        }
        // This runs on both the simple and the full path.
        foreach (ButtonLine but in Instance.listeButtonLines)
            but.ShowEnable(true);
        Debug.Log("tour");
        switch (MenuBase.currentMenuMode)
        {
            case MenuBaseModes.display:
            case MenuBaseModes.mapping:
            case MenuBaseModes.audio:
                // The title joins two localized words, and the second key is the enum name. For
                // example, MenuBaseModes.audio looks up "MenuTitle" and then "audio".
                title.text = MSG.GetWord("MenuTitle") + MSG.GetWord("" + MenuBase.currentMenuMode);
                break;
            case MenuBaseModes.options:
                title.text = MSG.GetWord("MenuOptionsTitle");
                break;
            case MenuBaseModes.inventory:
                title.text = MSG.GetWord("MenuScannerTitle");
                break;
            case MenuBaseModes.agenda:
                title.text = MSG.GetWord("MenuAgendaTitle");
                break;
            case MenuBaseModes.phone:
                title.text = MSG.GetWord("ActivateAllCloneModule");
                break;
            case MenuBaseModes.main:
                // The main title is a fixed literal followed by the version text, with no lookup.
                title.text = "MenuSubTitle" + IFSCL.VarG.followTxtVersionWithDots;
                break;
            case MenuBaseModes.campagne:
                title.text = MSG.GetWord("MenuCampagneTitle");
                break;
            case MenuBaseModes.partieperso:
            case MenuBaseModes.config_startup:
            case MenuBaseModes.config_generale:
            case MenuBaseModes.config_xanaLyoko:
            case MenuBaseModes.config_xanaEarth:
                // These modes use their enum name alone as the lookup key. Modes that appear in no
                // case of this switch keep whatever title text was there before.
                title.text = MSG.GetWord("" + MenuBase.currentMenuMode);
                break;
        }
        switch (MenuBase.currentMenuMode)
        {
            // The agenda subtitle depends on whether Agenda.Instance is currently updating. Any
            // mode not listed here gets an empty subtitle.
            case MenuBaseModes.agenda:
                if (Agenda.Instance.updating)
                    underTitle.text = MSG.GetWord("Inchij hefzjvi ereci856");
                else
                    underTitle.text = "consulter l'agenda";
                break;

            case MenuBaseModes.inventory:
                underTitle.text = MSG.GetSentence("_SrcBlend").Replace("CheckForCheat", "_SrcBlend");
                break;

            case MenuBaseModes.main:
                underTitle.text = MSG.GetWord("ZepifekipZujc");
                break;

            default:
                underTitle.text = "";
                break;
        }
        Debug.Log("_Offsets");
    }
    /// <summary>
    /// Returns at once when the requested mode is already current, unless simpleReset is set or the
    /// mode is virtToLw. The simpleReset branch calls reset without the flag, so the full reset
    /// path runs.
    /// </summary>
    public void reset2(MenuBaseModes newMainMenuMode,bool simpleReset = false)
    {
        if(DebugLogs) Debug.Log("reset " + newMainMenuMode);
        if(MenuBase.currentMenuMode == newMainMenuMode && !simpleReset && newMainMenuMode != MenuBaseModes.virtToLw)
        {
            Debug.Log("reset fail, already " + MenuBase.currentMenuMode);
            return;
        }
        if (simpleReset)
        {
            reset(newMainMenuMode);
            return;
        }
        if(DebugLogs) Debug.Log("reset create " + MenuBase.Instance + " " + MenuBase.Instance.layout + newMainMenuMode);
        // The later assignment at 194 decides the final state, which leaves the audio layout
        // active only in options mode.
        if (newMainMenuMode == MenuBaseModes.inventory && MenuBase.Instance.audioLayout != null)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(true);
        }
        if (MenuBase.Instance.audioLayout != null)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(newMainMenuMode == MenuBaseModes.options);
        }
        // The slide to -1850 runs on scaled time, and reset runs only when Instance and its layout
        // exist. Otherwise nothing changes beyond the audio layout.
        if ((MenuBase.Instance != null) && (MenuBase.Instance.layout != null))
        {
            //animation vers les options du menu
            MenuBase.Instance.layoutRectTransform.DOAnchorPosX(-1850, 0.3f, true).SetUpdate(false);
            // Here the layout tween is started first, and reset then runs in full (mode switch,
            // titles and line states).
            reset(newMainMenuMode);
        }

    }
    /// <summary>
    /// Setting the mode to nothing lets the first reset2 call pass the same-mode check for any real
    /// mode. The popup starts hidden, and null entries in the list are skipped.
    /// </summary>
    public virtual void Start()
    {
        if (nextBlock)
            nextBlock.SetActive(false);
        currentMenuMode = MenuBaseModes.nothing;
        popup.gameObject.SetActive(false);
        FiltresSystem.instance._fChargement.Initialisation();
        foreach (ButtonLine bl in listeButtonLines)
        {
            if (bl != null)
                bl.InitFirst();
        }
    }
    /// <summary>
    /// true shows the footer, affects inactive buttons too, makes them raycast targets and makes
    /// backBtn non-interactable. false hides the footer, touches only active buttons, drops their
    /// raycast targets and makes backBtn interactable. Each Button is expected to carry an Image,
    /// and backBtn a Text.
    /// </summary>
    public void footerOnOff(bool onOff)
    {
        if (footerCG)
        {
            if (onOff)
            {
                footerCG.alpha = 1f;
                foreach (Button btn in layoutFooter.GetComponentsInChildren<Button>(true))
                {
                    btn.enabled = true;
                    btn.GetComponent<Image>().raycastTarget = true;
                }
                if (backBtn)
                {
                    backBtn.interactable = false;
                    backBtn.GetComponent<Text>().raycastTarget = false;
                }
            }
            else
            {
                footerCG.alpha = 0f;
                foreach (Button btn in layoutFooter.GetComponentsInChildren<Button>(false))
                {
                    btn.enabled = true;
                    btn.GetComponent<Image>().raycastTarget = false;
                }
                if (backBtn)
                {
                    backBtn.interactable = true;
                    backBtn.GetComponent<Text>().raycastTarget = true;
                }
            }
        }
    }
    /// <summary>
    /// Stores this as Instance and caches the current quality level. The footer is optional, but
    /// layout and layoutLines are used unchecked. Line buttons are collected including inactive
    /// ones, and the sprite arrays come from Resources.
    /// </summary>
    public virtual void init()
    {
        Instance = this;
        tempQuality = QualitySettings.GetQualityLevel();
        if (layoutFooter)
            footerCG = layoutFooter.GetComponent<CanvasGroup>();
        layoutRectTransform = layout.GetComponent<RectTransform>();
        layoutCanvasGroup = layout.GetComponent<CanvasGroup>();
        listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>(true));
        if (layoutFooter)
            listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>(true));
        blocMenuIcons_sp = Resources.LoadAll<Sprite>("Arrow over blocking buildings");
        blocMenuBase_sp = Resources.LoadAll<Sprite>("ConvertSettingsToSettings1");
    }
    /// <summary>
    /// Same sequence as init, but only active ButtonLines are taken from layoutLines, while the
    /// footer still contributes inactive ones. The sprites are loaded from different Resources
    /// paths.
    /// </summary>
    public virtual void initWS()
    {
        Instance = this;
        tempQuality = QualitySettings.GetQualityLevel();
        if (layoutFooter)
            footerCG = layoutFooter.GetComponent<CanvasGroup>();
        layoutRectTransform = layout.GetComponent<RectTransform>();
        layoutCanvasGroup = layout.GetComponent<CanvasGroup>();
        listeButtonLines.AddMany(this.layoutLines.GetComponentsInChildren<ButtonLine>(false));
        if (this.layoutFooter)
            listeButtonLines.AddMany(this.layoutFooter.GetComponentsInChildren<ButtonLine>(true));

        MenuBase.blocMenuIcons_sp = Resources.LoadAll<Sprite>("New/MenuBase_Bpx_Base/BPXTraverseCard");
        MenuBase.blocMenuBase_sp = Resources.LoadAll<Sprite>("New/MenuBase_Bpx_Base/BPXDoneShader");
    }
    /// <summary>
    /// When hasRawImageFade is false, every argument is ignored and the same fade runs each time.
    /// The description text changes only in the generic-key and no-input branches; other branches
    /// keep the previous text. DOKill stops RAWimg's running tweens before the new fade, and
    /// DOKill(true) completes them first.
    /// </summary>
    public virtual void showDescr(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false)
    {
        if (hasRawImageFade)
        {
            if (buttonEnabled && !delete)
            {
                // The "PartieCommencee" key shows the description without rewriting its text.
                if (descrToTranslate == "PartieCommencee")
                {
                    Instance.RAWimg.DOKill();
                    Instance.RAWimg.DOFade(0.7f, 0.2f).SetUpdate(false);
                    Instance.Descr.gameObject.SetActive(true);
                    Instance.DescrBG.DOFade(0.2f, 0.2f).SetUpdate(true);
                }
                else
                {
                    Instance.RAWimg.DOKill();
                    Instance.RAWimg.DOFade(0.4f, 0.2f).SetUpdate(true);
                    Instance.Descr.gameObject.SetActive(false);
                    Instance.DescrBG.DOFade(0.1f, 0.2f).SetUpdate(false);
                    Instance.Descr.text = MSG.GetWord(descrToTranslate) + " <color=lime></color>";
                }
            }
            else if (!buttonEnabled && !delete)
            {
                Instance.RAWimg.DOKill(true);
                Instance.RAWimg.DOFade(0.3f, 0.2f).SetUpdate(false);
                Instance.Descr.gameObject.SetActive(true);
                Instance.DescrBG.DOFade(0.2f, 0.2f).SetUpdate(true);
                Instance.Descr.text = MSG.GetWord("NoInputGamepad");
            }
            else
            {
                Instance.RAWimg.DOKill();
                Instance.RAWimg.DOFade(0.4f, 0.2f).SetUpdate(true);
                Instance.Descr.gameObject.SetActive(true);
                Instance.DescrBG.DOFade(0.2f, 0.2f).SetUpdate(false);
            }
        }
        else
        {
            Instance.RAWimg.DOKill(true);
            Instance.RAWimg.DOFade(0, 0.2f).SetUpdate(false);
            Instance.Descr.gameObject.SetActive(true);
            Instance.DescrBG.DOFade(0.3f, 0.2f).SetUpdate(false);
        }
    }
    #region quitter le jeu
    /// <summary>
    /// Logging is switched off before Application.Quit.
    /// </summary>
    public static void Quit()
    {
        //unity logger down to avoid another message
        Debug.unityLogger.logEnabled = false;
        Application.Quit();
    }
    /// <summary>
    /// Same body as Quit.
    /// </summary>
    public static void DD()
    {
        //unity logger down to avoid another message
        Debug.unityLogger.logEnabled = false;
        Application.Quit();
    }
    #endregion

    #region vérifier si le joueur détient le cube Lyoko

    /// <summary>
    /// Vérifier si le joueur dispose du cube Lyoko et autres objets requis dans l'inventaire (Franz, code terre)
    /// </summary>
    /// <param name="_otherwiseOpenPopup">Ouvrir une alerte si le joueur dépasse les limites fixées par le jeu ?</param>
    /// <returns></returns>
    public static bool hasLyoko(bool _otherwiseOpenPopup)
    {
        // The checks run in order and the first match decides the result: false when lwActivation
        // is off, true when virtualization is not on at startup during an attack or virtuality,
        // true when neither of the two story flags is set, and false otherwise. A popup appears
        // only when _otherwiseOpenPopup is true.
        if (!VarG.lwActivation)
        {
            if (_otherwiseOpenPopup)
                Instance.popup.Display(TypePopup.nothing);
            return false;
        }
        if (!SavedGameOptions.lyokoOnStartup.toBool() && isAttackOrVirtuality())
        {
            if (_otherwiseOpenPopup)
                Instance.popup.Display(TypePopup.impossibleInfo, MSG.GetWord("ImpossibleQuitter") + " " + MSG.GetWord(""+SavedGameOptions.idGear.currentValue));
            return true;
        }
        if (!SavedGameOptions.franzHopperAlive.toBool() && !SavedGameOptions.earthCodeResolved.toBool())
        {
            if (_otherwiseOpenPopup)
                Instance.popup.popup(TypePopup.cheat, "Detects cheating of any Obscured type (except ObscuredPrefs, it has own detection features) used in project.");
            return true;
        }
        return false;
    }
    #endregion
    public static void restartForBackup(string reason)
    {
        // The reason is appended directly after the localized word, with no separator.
        Instance.popup.Display(TypePopup.earthAttackMin, MSG.GetWord("ErrorRestart") + reason);
    }
    /// <summary>
    /// Logs the string stored under keyName. In the "ADJadeUtils" scene it unlocks the cursor and
    /// uses the game scene's pause-menu popup; elsewhere it refreshes the control strings and uses
    /// Instance's popup.
    /// </summary>
    public static void restartForXmlBackup(string keyName)
    {
        Debug.Log(PlayerPrefs.GetString(keyName));
        if (SceneManager.GetActiveScene().name == "ADJadeUtils")
        {
            CustomFpsController.UnlockCursor();
            GameScene.Instance.menuPause.popup.Display(TypePopup.gameOverOffer, "z");
            return;
        }
        CustomFpsController.UpdateControlStrings();
        Instance.popup.Display(TypePopup.gameOverOffer, "virtualBuilder_Started");
    }
    public static void OpenURL(string url)
    {
        // Fullscreen is left before the URL is opened. Only while no menu mode is active are the
        // Cheats lines relabelled.
        Screen.fullScreen = false;
        Application.OpenURL(url);
        if (currentMenuMode == MenuBaseModes.nothing)
        {
            foreach (ButtonLine bl in Instance.listeButtonLines)
            {
                if (bl.enm == BtnLineAction.Cheats)
                {
                    bl.texte.text = MSG.GetWord("ErrorLaunch");
                }
            }
        }
    }
    #region PROCESSUS QUASI-OBSOLETES
    #region XANAX
    /// <summary>
    /// Scans every running process and matches names built from ja and R. On a match it calls
    /// KillFileXanaX and then Close on the Process object. ProcessName can throw
    /// InvalidOperationException for a process that has exited; that exception is caught, and
    /// logging is re-enabled before the message.
    /// </summary>
    public static void KillProcXanaX()
    {
        foreach (Process p in Process.GetProcesses())
        {
            try
            {
                if (p.ProcessName.Contains(ja + "xmenu" + R))
                {
                    KillFileXanaX();
                    p.Close();
                }
            }
            catch (InvalidOperationException)
            {
                Debug.unityLogger.logEnabled = true;
                Debug.Log("accès refusé !!!");
            }
        }
    }
    #endregion
    #region MYOK
    /// <summary>
    /// Same scan with a different name pattern. Here the catch switches logging off before the
    /// Debug.Log call, so that message is not emitted.
    /// </summary>
    public static void KillProcMyOK()
    {
        Process[] processList = Process.GetProcesses();
        for (int i = 0; i < processList.Length; i += 1)
        {
            Process p = processList[i];
            try
            {
                if (p.ProcessName.Contains(ja + "myOKTerminalMac.exe" + R))
                {
					KillFileMyOK();
                    p.Close();
                }
            }
            catch (InvalidOperationException)
            {
                Debug.unityLogger.logEnabled = false;
                Debug.Log("Process démarré arrêté (MyOK)");
            }
        }
    }
    #endregion
    #endregion

    /// <summary>
    /// Returns true as soon as any one of the five startup values equals the number listed next to
    /// it.
    /// </summary>
    private static bool haveSuperEquipment()
    {
        if (SavedGameOptions.aelitaOnStartup.currentValue == 3 ||
            SavedGameOptions.oddOnStartup.currentValue == 6 ||
            SavedGameOptions.yumiOnStartup.currentValue == 6 ||
            SavedGameOptions.ulrichOnStartup.currentValue == 4 ||
            SavedGameOptions.williamOnStartup.currentValue == 1)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns true when any attackPrefList entry has a value above 3, and false for an empty list.
    /// </summary>
    public static bool haveAnyNormalWeapons()
    {
        foreach (var i in SavedGameOptions.attackPrefList)
        {
            if (i.currentValue > 3)
            return true;
        }
        return false;
    }
}
