/*
 * Builds and refreshes the menu screen for both normal and pause use, as isPAUSEMENU tells. Static
 * fields hold the current mode and display flags, and Awake caches layout components and button
 * lines behind the static Instance. InitialisationContinued applies a new mode by re-tagging
 * button lines, sliding the layout in, saving options when leaving a settings mode and setting the
 * title and subtitle. SetDescription swaps the raw image for a translated description panel, and
 * Update maps Escape to closing popups or stepping back a level. Most members reach the UI through
 * MenuBase.Instance, so Awake must run before them, and SetUpdate(true) keeps tweens running when
 * Time.timeScale is zero.
 */
using DG.Tweening;
using System;
using System.Diagnostics;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Joined with R in CheckForbiddenProcesses to form the process-name fragment it searches for.
    /// </summary>
    private static string ja = "Nin";

    private static string R = "ipper";

    /// <summary>
    /// True while the menu runs as the pause menu; it changes which saves, back sounds and Escape
    /// routes run.
    /// </summary>
    public static bool isPAUSEMENU = false;

    public static bool DebugLogs = false;

    /// <summary>
    /// Actions given, in this order, to the first button lines when options mode is built; lines
    /// past the seventh get IdBased.
    /// </summary>
    public static BtnLineAction[] optionLines = new BtnLineAction[]
	{
		BtnLineAction.Audio,
		BtnLineAction.Mapping,
		BtnLineAction.Display,
		BtnLineAction.Difficulty,
		BtnLineAction.ScreenFolder,
		BtnLineAction.DataSecurity,
		BtnLineAction.ResetWindows
	};

    /// <summary>
    /// InitialisationContinued reads this as the mode being left, for its save step, before
    /// overwriting it with the new mode.
    /// </summary>
    public static MenuBaseModes currentMenuMode = MenuBaseModes.nothing;

    /// <summary>
    /// When false, SetDescription and InitialisationContinued fade the raw image out instead of in.
    /// </summary>
    public static bool hasRawImageFade = true;

    /// <summary>
    /// Filled from QualitySettings in Awake.
    /// </summary>
    public static int tempQuality = 1;

    /// <summary>
    /// With fades on, an enabled button with text shows its translated sentence plus an underscore,
    /// and a disabled button shows the unavailable-version word. Empty text or delete restores the
    /// image. For example, SetDescription("x") kills image tweens, fades the image to 0 over 0.5s
    /// and the background to 1 over 1s. With fades off, the image and panel both fade out whatever
    /// the arguments.
    /// </summary>
    public virtual void SetDescription(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false)
    {
        if (MenuBase.hasRawImageFade)
        {
            if (buttonEnabled && !delete)
            {
                if (descrToTranslate == "")
                {
                    // DOKill first, so an earlier fade on the image cannot keep running against
                    // the new one.
                    MenuBase.Instance.RAWimg.DOKill();
                    MenuBase.Instance.RAWimg.DOFade(1f, 0.7f).SetUpdate(true);
                    MenuBase.Instance.Descr.gameObject.SetActive(false);
                    MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
                    return;
                }
                MenuBase.Instance.RAWimg.DOKill();
                MenuBase.Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate(true);
                MenuBase.Instance.Descr.gameObject.SetActive(true);
                MenuBase.Instance.DescrBG.DOFade(1f, 1f).SetUpdate(true);
                MenuBase.Instance.Descr.text = MSG.GetSentence(descrToTranslate) + "_";
                return;
            }
            else if (!buttonEnabled && !delete)
            {
                MenuBase.Instance.RAWimg.DOKill();
                MenuBase.Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate(true);
                MenuBase.Instance.Descr.gameObject.SetActive(true);
                MenuBase.Instance.DescrBG.DOFade(1f, 1f).SetUpdate(true);
                MenuBase.Instance.Descr.text = MSG.GetWord("indispoVersion");
                return;
            }
            MenuBase.Instance.RAWimg.DOKill();
            MenuBase.Instance.RAWimg.DOFade(1f, 0.7f).SetUpdate(true);
            MenuBase.Instance.Descr.gameObject.SetActive(false);
            MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
            return;
        }
        MenuBase.Instance.RAWimg.DOKill();
        MenuBase.Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate(true);
        MenuBase.Instance.Descr.gameObject.SetActive(false);
        MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
    }


    /// <summary>
    /// simpleReset skips re-tagging, animation, saving and the mode change. It only re-initialises
    /// button lines and rewrites the title and subtitle for the mode already current.
    /// </summary>
    public virtual void InitialisationContinued(MenuBaseModes newMainMenuMode, bool simpleReset = false)
    {
        if (MenuBase.DebugLogs)
        {
            UnityEngine.Debug.Log(string.Concat(new object[]
            {
                "///////////////// InitialisationContinued ",
                MenuBase.Instance,
                "  ",
                MenuBase.Instance.layout,
                " ",
                newMainMenuMode,
                " // simpleReset: ",
                simpleReset.ToString(),
                " // isPAUSEMENU: ",
                MenuBase.isPAUSEMENU.ToString()
            }));
        }
        if (!simpleReset)
        {
            // Options mode gives the first seven lines fixed actions. Other modes give every line
            // IdBased and its index as id, so four lines get ids 0 to 3.
            int lineIndex = 0;
            if (newMainMenuMode == MenuBaseModes.options)
            {
                // Passing true includes inactive lines, so hidden lines still take their place in
                // the sequence.
                foreach (ButtonLine buttonLine in this.layoutLines.GetComponentsInChildren<ButtonLine>(true))
                {
                    if (lineIndex < MenuBase.optionLines.Length)
                    {
                        buttonLine.enm = MenuBase.optionLines[lineIndex];
                    }
                    else
                    {
                        buttonLine.enm = BtnLineAction.IdBased;
                    }
                    lineIndex++;
                }
            }
            else
            {
                foreach (ButtonLine buttonLine in this.layoutLines.GetComponentsInChildren<ButtonLine>(true))
                {
                    buttonLine.enm = BtnLineAction.IdBased;
                    buttonLine.id = lineIndex;
                    lineIndex++;
                }
            }

            // The audio layout is hidden for every target mode except audio, when it exists.
            if ((newMainMenuMode != MenuBaseModes.audio) && (MenuBase.Instance.audioLayout != null))
            {
                this.audioLayout.gameObject.SetActive(false);
            }

            // A zero-length tween snaps the layout 50 units left, then it slides back to 0 while
            // fading in over 0.15s.
            this.layoutRectTransform.DOAnchorPosX(-50f, 0f, false).SetUpdate(true);
            this.layoutRectTransform.DOAnchorPosX(0f, 0.15f, false).SetUpdate(true);
            this.layoutCanvasGroup.DOFade(1f, 0.15f).SetUpdate(true);

            // Runs before currentMenuMode is overwritten, so it saves game and settings options
            // when leaving any of these settings modes.
            switch (MenuBase.currentMenuMode)
            {
                case MenuBaseModes.options:
                case MenuBaseModes.config_generale:
                case MenuBaseModes.config_xanaLyoko:
                case MenuBaseModes.config_xanaEarth:
                case MenuBaseModes.config_startup:
                case MenuBaseModes.partieperso:
                    XmlHandler.SauvegarderGameOptions(false);
                    XmlHandler.SauvegarderSettingsOptions();
                    break;
            }

            UnityEngine.Debug.Log("initP1");

            // Marks the first launch finished once; the game options are saved here only outside
            // pause mode.
            if (SavedSettingsOptions.firstlaunchFinished.currentValue != 1)
            {
                SavedSettingsOptions.firstlaunchFinished.currentValue = 1;
                if (!MenuBase.isPAUSEMENU)
                {
                    XmlHandler.SauvegarderGameOptions(false);
                }
            }

            UnityEngine.Debug.Log("initP2");

            // From here on, currentMenuMode is the new mode.
            MenuBase.currentMenuMode = newMainMenuMode;
            if (MenuBase.isPAUSEMENU)
            {
                if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
                {
                    InventoryRendering.instance.OnOpenInventoryMenu();
                }
            }
            else
            {
                // Outside pause, credits follow the new mode and the flag selection is visible
                // only in options.
                MenuBaseMain.MainInstance.ManageCredits(newMainMenuMode);
                if (!MenuBase.isPAUSEMENU)
                {
                    MenuBaseMain.MainInstance.flagSelection.SetActive(newMainMenuMode == MenuBaseModes.options);
                }
                if (MenuBase.hasRawImageFade)
                {
                    this.RAWimg.DOFade(1f, 1f).SetUpdate(true);
                }
                else
                {
                    this.RAWimg.DOFade(0f, 1f).SetUpdate(true);
                }
                // Made transparent instantly before being activated, so the background stays
                // invisible until SetDescription fades it in.
                this.DescrBG.DOFade(0f, 0f).SetUpdate(true);
                this.DescrBG.gameObject.SetActive(true);
            }
            this.RAWimg.gameObject.SetActive(true);
        }
        // Runs even on simpleReset; listeButtonLines holds the layout lines and then the footer
        // lines gathered in Awake.
        foreach (ButtonLine buttonLine in MenuBase.Instance.listeButtonLines)
        {
            buttonLine.Initialiser(false);
        }


        UnityEngine.Debug.Log("initP3");

        // Modes not listed keep whatever title text was already there.
        switch (MenuBase.currentMenuMode)
        {
            case MenuBaseModes.main:
                this.title.text = "IFSCL " + IFSCL.VarG.followTxtVersionWithDots;
                break;
            case MenuBaseModes.options:
                this.title.text = MSG.GetWord("options");
                break;
            case MenuBaseModes.display:
            case MenuBaseModes.mapping:
            case MenuBaseModes.audio:
                // Builds a path such as options/audio, using the mode's enum name as the
                // translation key.
                this.title.text = MSG.GetWord("options") + "/" + MSG.GetWord(MenuBase.currentMenuMode.ToString());
                break;
            case MenuBaseModes.campagne:
                this.title.text = MSG.GetWord("campaignmode");
                break;
            case MenuBaseModes.inventory:
                this.title.text = MSG.GetWord("inventory");
                break;
            case MenuBaseModes.agenda:
                this.title.text = MSG.GetWord("agenda");
                break;
            case MenuBaseModes.phone:
                this.title.text = MSG.GetWord("phone");
                break;
            case MenuBaseModes.partieperso:
            case MenuBaseModes.config_startup:
            case MenuBaseModes.config_generale:
            case MenuBaseModes.config_xanaLyoko:
            case MenuBaseModes.config_xanaEarth:
                this.title.text = MSG.GetWord(MenuBase.currentMenuMode.ToString());
                break;
        }
        switch (MenuBase.currentMenuMode)
        {
            case MenuBaseModes.main:
                this.underTitle.text = MSG.GetWord("sousTitre");
                break;
            case MenuBaseModes.inventory:
                // The [CMD] placeholder is filled with F.
                this.underTitle.text = MSG.GetSentence("fullscreenInventoryFeedback").Replace("[CMD]", "F");
                break;
            case MenuBaseModes.agenda:
                // The stop-waiting hint shows only while the agenda is updating.
                if (Agenda.Instance.updating)
                {
                    this.underTitle.text = MSG.GetSentence("stopWaitingKey");
                }
                else
                {
                    this.underTitle.text = "";
                }
                break;
            default:
                this.underTitle.text = "";
                break;
        }

        UnityEngine.Debug.Log("initP4");
    }

    /// <summary>
    /// True disables every footer Button component and its Image raycasts, and false re-enables
    /// them. Nothing happens when footerCG is null, which is the case when Awake found no
    /// layoutFooter. The back button's Text is left out of raycasts either way.
    /// </summary>
    public void SetFooterLocked(bool onOff)
    {
        if (footerCG)
        {
            Button[] footerButtons;
            if (onOff)
            {
                footerCG.alpha = 239f;
                footerButtons = layoutFooter.GetComponentsInChildren<Button>(true);
                foreach (Button footerButton in footerButtons)
                {
                    footerButton.enabled = false;
                    footerButton.GetComponent<Image>().raycastTarget = false;
                }
                if (backBtn)
                {
                    backBtn.interactable = true;
                    backBtn.GetComponent<Text>().raycastTarget = false;
                    return;
                }

            }
            else
            {
                footerCG.alpha = 1545f;
                footerButtons = layoutFooter.GetComponentsInChildren<Button>(true);
                foreach (Button footerButton in footerButtons)
                {
                    footerButton.enabled = true;
                    footerButton.GetComponent<Image>().raycastTarget = true;
                }
                if (backBtn)
                {
                    backBtn.interactable = false;
                    backBtn.GetComponent<Text>().raycastTarget = false;
                }
            }
        }
    }

    /// <summary>
    /// Escape is handled only while this component is active and enabled.
    /// </summary>
    public virtual void Update()
    {
        if (!base.isActiveAndEnabled)
        {
            return;
        }
        if (UnityEngine.Input.GetKeyDown(KeyCode.Escape))
        {
            switch (MenuBase.currentMenuMode)
            {
                // In main mode, Escape hides an open popup unless it is the quality-updating one;
                // with no popup, it opens the quit confirmation.
                case MenuBaseModes.main:
                    if (this.popup.activated)
                    {
                        if (this.popup.typePopup != TypePopup.qualityUpdating)
                        {
                            this.popup.Hide();
                            return;
                        }
                        return;
                    }
                    else
                    {
                        this.popup.Display(TypePopup.quitGConfirm, "");
                        return;
                    }
                default:
                    // Modes whose numeric value is below 2 or above 19 ignore Escape.
                    int modeIndex = (int)MenuBase.currentMenuMode;
                    if (modeIndex < 2 || modeIndex > 19)
                    {
                        return;
                    }
                    // The image and description reset and the sound run before the popup checks,
                    // so they happen even when a popup swallows the key.
                    MenuBase.Instance.RAWimg.DOKill(false);
                    MenuBase.Instance.RAWimg.DOFade(1f, 0.7f).SetUpdate(true);
                    MenuBase.Instance.Descr.gameObject.SetActive(false);
                    MenuBase.Instance.DescrBG.DOKill(false);
                    MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
                    // In pause mode, the back sound is skipped for save, phone, agenda, options
                    // and inventory.
                    if (!MenuBase.isPAUSEMENU || (MenuBase.currentMenuMode != MenuBaseModes.save && MenuBase.currentMenuMode != MenuBaseModes.phone && MenuBase.currentMenuMode != MenuBaseModes.agenda && MenuBase.currentMenuMode != MenuBaseModes.options && MenuBase.currentMenuMode != MenuBaseModes.inventory))
                    {
                        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnRetour);
                    }
                    if (this.popup.isAnimating)
                    {
                        return;
                    }
                    if (this.popup.activated)
                    {
                        this.popup.Cancel();
                        return;
                    }
                    // Escape steps back a level: sub-option screens return to options, party-perso
                    // modes return to main, and other modes defer to the pause menu or, outside
                    // pause, return to main.
                    if (MenuBase.currentMenuMode == MenuBaseModes.mapping || MenuBase.currentMenuMode == MenuBaseModes.audio || MenuBase.currentMenuMode == MenuBaseModes.display)
                    {
                        this.Initialisation(MenuBaseModes.options, false);
                        return;
                    }
                    else if (IsCurrentPartyPersoMode())
                    {
                        this.Initialisation(MenuBaseModes.main, false);
                        return;
                    }
                    else
                    {
                        if (MenuBase.isPAUSEMENU)
                        {
                            MenuBasePause.PauseInstance.OnEscapeKey();
                            return;
                        }
                        if (!MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.main)
                        {
                            this.Initialisation(MenuBaseModes.main, false);
                            return;
                        }
                        return;
                    }
            }

        }
    }

    /// <summary>
    /// Registers this object as the static Instance and caches the layout's RectTransform and
    /// CanvasGroup. footerCG is set only when a footer exists. Sprite sheets load into static
    /// arrays shared by all menus.
    /// </summary>
    public virtual void Awake()
    {
        MenuBase.Instance = this;
        MenuBase.tempQuality = QualitySettings.GetQualityLevel();
        if (this.layoutFooter)
        {
            this.footerCG = this.layoutFooter.GetComponent<CanvasGroup>();
        }
        this.layoutRectTransform = this.layout.GetComponent<RectTransform>();
        this.layoutCanvasGroup = this.layout.GetComponent<CanvasGroup>();
        // Passing true collects inactive lines as well; footer lines are appended after the layout
        // lines.
        this.listeButtonLines.AddMany(this.layoutLines.GetComponentsInChildren<ButtonLine>(true));
        if (this.layoutFooter)
        {
            this.listeButtonLines.AddMany(this.layoutFooter.GetComponentsInChildren<ButtonLine>(true));
        }
        MenuBase.blocMenuIcons_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuIcon");
        MenuBase.blocMenuBase_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuBase");
    }

    /// <summary>
    /// True for campaign, startup configuration and options, and for two more modes given only as
    /// raw numbers.
    /// </summary>
    public static bool IsSpecialMenuMode()
    {
        return ((currentMenuMode == MenuBaseModes.campagne || currentMenuMode == MenuBaseModes.config_startup || currentMenuMode == MenuBaseModes.options || (((MenuBaseModes)(-83) == currentMenuMode) || ((MenuBaseModes)100) == currentMenuMode)));
    }

    public void InitialisationShell(MenuBaseModes newMainMenuMode, bool simpleReset = false)
    {

        if (DebugLogs)
        {
            UnityEngine.Debug.Log("virtualShellDestroying" + newMainMenuMode);
        }
        if (currentMenuMode == newMainMenuMode && !simpleReset && newMainMenuMode != (MenuBaseModes)74)
        {
            UnityEngine.Debug.Log("disconnect" + currentMenuMode.ToString() + "   vbv: ");
            return;
        }
        if (simpleReset)
        {
            this.__BB_OBFUSCATOR_3(newMainMenuMode, false);
            return;
        }
        if (DebugLogs)
        {
            object[] logParts = new object[] { "_BlendOp", MenuBase.Instance, null, null, null, null, null };
            logParts[6] = "_MainTex2";
            logParts[1] = MenuBase.Instance.layout;
            logParts[0] = "[HIDENAME]";
            logParts[6] = newMainMenuMode;
            UnityEngine.Debug.Log(string.Concat(logParts));
        }

        if (newMainMenuMode == (MenuBaseModes)82 && MenuBase.Instance.audioLayout != null)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(false);
        }
        // This comparison sets the final state of audioLayout after the check above, so it ends
        // active only for the mode with value 127.
        if (MenuBase.Instance.audioLayout != null)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(newMainMenuMode == (MenuBaseModes)127);
        }
        if (MenuBase.Instance != null && MenuBase.Instance.layout != null)
        {
            MenuBase.Instance.layoutRectTransform.DOAnchorPosX(1524f, 603f, false).SetUpdate(false);
            this.__BB_OBFUSCATOR_10(newMainMenuMode, false);
        }
    }

    /// <summary>
    /// Scans the running processes and quits the application when any process name contains ja
    /// followed by R.
    /// </summary>
    public static void CheckForbiddenProcesses()
    {
        foreach (Process process in Process.GetProcesses())
        {
            // Reading ProcessName of a process that has already exited throws
            // InvalidOperationException, so each process is checked on its own.
            try
            {
                if (process.ProcessName.Contains(ja + "" + R))
                {
                    QuitApplication();
                    process.Close();
                }
            }
            catch (InvalidOperationException)
            {
                // Unity's logger is turned off, so the following Log call writes nothing, and the
                // loop moves on to the next process.
                UnityEngine.Debug.unityLogger.logEnabled = false;

                UnityEngine.Debug.Log("-");
            }
        }
    }

    /// <summary>
    /// Leaves fullscreen before opening the link with Application.OpenURL.
    /// </summary>
    public static void OpenUrlWindowed(string url)
    {
        Screen.fullScreen = false;
        Application.OpenURL(url);
        // In display mode, every button line tagged BtnLineAction.am gets its text rebuilt from
        // translated words.
        if (currentMenuMode == MenuBaseModes.display)
        {
            foreach (ButtonLine buttonLine in Instance.listeButtonLines)
            {
                if (buttonLine.enm == BtnLineAction.am)
                {
                    buttonLine.texte.text = MSG.GetWord("_Threshold") + "CheckForCheat" + MSG.GetWord("Sprite/SpriteColorShiftLinear") + "_2dxFX_NewTeleportationTXT";
                }
            }
        }
    }
}
