/*
 * Shows one modal message box at a time: a TypePopup value picks its text and buttons, and the
 * matching action runs when the player confirms or cancels. Display fills the texts, pauses the
 * game by setting Time.timeScale to 0 and plays the appear animation. Hide restores the saved time
 * scale and plays the disappear animation, and DisappearEnd then deactivates the object. Update
 * ignores keyboard shortcuts while isAnimating is true, and OnOpenComplete clears that flag.
 * Confirm and Cancel branch on the stored typePopup, which Hide resets to nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using IFSCL;

public class Popup : MonoBehaviour
{
    public Text TXT;
    /// <summary>
    /// Only the onBoarding type writes here, to indices 0 and 1, so the array needs at least two
    /// entries when that type is shown.
    /// </summary>
    public Text[] moreTxt;
    public Animator animator;
    /// <summary>
    /// True from the Display that opens the box until Hide. Display checks it to choose between
    /// opening (pause and animate) and only refreshing the content of a box already on screen.
    /// </summary>
    public bool activated;
    public TypePopup typePopup;
    public GameObject buttonConfirm;
    public GameObject buttonCancel;
    public Text TXTbtn1;
    public Text TXTbtn2;
    /// <summary>
    /// Confirm and Cancel return at once while this is true; Display sets it back to false at its
    /// end.
    /// </summary>
    private bool disableInteraction;
    public Image icon;
    /// <summary>
    /// Set when the appear or disappear animation starts. OnOpenComplete or DisappearEnd clears it,
    /// and Update reads no keys until then.
    /// </summary>
    public bool isAnimating;
    /// <summary>
    /// Static, so every Popup instance shares it. For example, a time scale of 0.5 is saved here
    /// when a box opens, the game runs at 0 while it is shown, and Hide puts 0.5 back.
    /// </summary>
    private static float timeScaleBeforePause = 1f;
    public bool shortcutsEnabled = true;

    private void Awake()
    {
        activated = false;
    }
    public void Update()
    {
        // Update still runs while Time.timeScale is 0, so these key checks work while the game is
        // paused behind the box.
        if (isAnimating)
        {
            return;
        }

        if (!shortcutsEnabled)
        {
            return;
        }

        // The onBoarding box reacts only to F1. Every other type uses Enter to confirm and Escape
        // to cancel.
        if (typePopup == TypePopup.onBoarding)
        {
            //REBound sur F1
            if (Input.GetKeyDown(KeyCode.F1))
            {
                Confirm();
                return;
            }
        }
        else
        {
            //REBound sur Enter
            if (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Return))
            {
                Confirm();
            }

            //REBound sur Escape
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // For the two unavailable-version types, Cancel opens the changelog instead of
                // closing the box, so Escape confirms (which hides the box) instead.
                if (typePopup == TypePopup.indispoVersion || typePopup == TypePopup.indispoVersionOnlyStoryTemp)
                {
                    Confirm();
                    return;
                }
                Cancel();
            }
        }
    }
    /// <summary>
    /// Callers can open a box or switch the content of one already open. overrideText replaces only
    /// the body text; button labels still come from the type.
    /// </summary>
    public void Display(TypePopup newTypePopup=TypePopup.nothing, string overrideText = "")
    {
        Debug.Log("display " + newTypePopup + " | rvlpWhiteOn: " + ActionsF.rvlp.whiteOn);

        // A game-over offer is dropped while the rvlp white screen is on. OnRvlpWhiteScreenEnd
        // asks for it again once that screen ends.
        if(newTypePopup == TypePopup.gameOverOffer || newTypePopup == TypePopup.gameOverOfferDefXana)
        {
            if (ActionsF.rvlp != null) {
                if (ActionsF.rvlp.whiteOn == true) { return; }
            }
        }

        // The two offer cases below set this flag, so once either offer has been shown, later
        // offer requests return here.
        if (newTypePopup == TypePopup.gameOverOffer || newTypePopup == TypePopup.gameOverOfferDefXana)
        {
            if (GameScene.gameOverOffer_CalledOnce == true) { return; }
        }
        RealPlayerParameters.OnDisplayPopup();

        // qualityUpdating hides the confirm button and the icon, so every other Display turns them
        // back on.
        if (buttonConfirm) { buttonConfirm.SetActive(true); }
        if (icon) { icon.enabled = true; }

        // Only a fresh opening blocks shortcuts. A box that is already open keeps its current
        // animation state.
        if (!activated) { isAnimating = true; }
        // Defaults to showing the cancel button. Cases that do not assign it, such as
        // skipCutscene, keep it.
        bool cancel = true;

        typePopup = newTypePopup;
        switch (typePopup)
        {
            case TypePopup.indispoVersion:
                cancel = false;
                // version indisponible
                TXT.text = MSG.GetWord("indispoVersion");
                TXTbtn1.text = "ok";
                TXTbtn2.text = "changelog";
                break;
            case TypePopup.indispoVersionOnlyStoryTemp:
                cancel = false;
                // indispo pour cette version
                TXT.text = MSG.GetWord("indispoOutsideStoryTemp");
                TXTbtn1.text = "ok";
                TXTbtn2.text = "changelog";
                break;
            case TypePopup.impossibleInfo:
                cancel = false;
                TXT.text = MSG.GetWord("indispoVersion");
                TXTbtn1.text = "ok";
                break;

            case TypePopup.bugReportOutdated:
                cancel = false;
                TXT.text = MSG.GetSentence("bugReportOutdated");
                TXTbtn1.text = "ok";
                break;

            case TypePopup.oldCommands:
                // date commandes trop vieilles
                TXT.text = MSG.GetSentence("oldCommandsInfo");
                TXTbtn1.text = "ok";
                cancel = false;
                break;
            case TypePopup.earthAttackMin:
                cancel = false;
                TXT.text = MSG.GetSentence("earthAttackMinimum");
                TXTbtn1.text = "ok";
                cancel = false;
                break;
            case TypePopup.lyokoMin:
                cancel = false;
                TXT.text = MSG.GetSentence("lyokoMinimum");
                TXTbtn1.text = "ok";
                break;
            case TypePopup.hopperNeededForEarthCode:
                cancel = true;
                TXT.text = MSG.GetSentence("hopperNeededForEarthCode");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.quitGConfirm:
                cancel = true;
                //on veut quitter le jeu
                TXT.text = MSG.GetSentence("quitConfirm");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.quitPConfirm:
                cancel = true;
                //on veut quitter la partie persso
                TXT.text = MSG.GetSentence("quitPConfirm");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.resetOptionsConfirm:
                cancel = true;
                TXT.text = MSG.GetSentence("resetOptionsConfirm");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.qualityUpdating:
                cancel = false;
                // These two fields are used here without the null checks above, so they must be
                // assigned for this type to be shown.
                buttonConfirm.SetActive(false);
                icon.enabled = false;
                TXT.text = MSG.GetSentence("pleaseWait") + "\n" + MSG.GetSentence("qualityUpdate") + "\n...";
                break;
            case TypePopup.gameOverOffer:
                cancel = true;
                GameScene.gameOverOffer_CalledOnce = true;
                TXT.text = MSG.GetSentence("gameOver_offer") + "\n" + MSG.GetSentence("askResign");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.gameOverOfferDefXana:
                cancel = true;
                GameScene.gameOverOffer_CalledOnce = true;
                TXT.text = MSG.GetSentence("gameOver_offerXanaelita") + "\n" + MSG.GetSentence("askResign");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.skipCutscene:
                TXT.text = MSG.GetSentence("skipCutsceneConfirm");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.onBoarding:
                cancel = false;
                TXT.text = MSG.GetSentence("onBoarding_Title");
                // Writes to moreTxt[0] and moreTxt[1]; a shorter array would throw here.
                moreTxt[0].text = MSG.GetSentence("onBoarding_0");
                moreTxt[1].text = MSG.GetSentence("onBoarding_1");
                break;
            case TypePopup.saveWindows:
                cancel = true;
                TXT.text = MSG.GetSentence("askSaveWindows");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.nothing:
                // nothing
                cancel = false;
                break;
        }

        // An empty string means no override, so the body text set by the switch stays.
        if (overrideText != "")
        {
            TXT.text = overrideText;
        }

        // For the two unavailable-version types the cancel button is left as it is, because its
        // label is set to the changelog link and Cancel opens the changelog.
        if (buttonCancel && (typePopup != TypePopup.indispoVersion && typePopup != TypePopup.indispoVersionOnlyStoryTemp))
        {
            buttonCancel.SetActive(cancel);
        }

        if (!activated)
        {
            // The time scale is saved only on a fresh opening. Re-displaying an open box would
            // otherwise save the 0 it set and leave the game paused after Hide.
            timeScaleBeforePause = Time.timeScale;

            Time.timeScale = 0;
            gameObject.SetActive(true);
            animator.Play("popup_appear");
            activated = true;
        }
        else if (!isAnimating)
        {
            // A box that is already open and fully shown runs the open-complete step at once. This
            // way, switching to qualityUpdating still applies the quality level.
            OnOpenComplete();
        }

        CursorManager.Check();
        disableInteraction = false;
    }
    
    /// <summary>
    /// Only the two unavailable-version types do something other than hide. They leave fullscreen,
    /// start the loading filter and open the changelog page, and the box stays open.
    /// </summary>
    public void Cancel()
    {
        if (disableInteraction)
        {
            return;
        }
        switch (typePopup)
        {
            case TypePopup.indispoVersion:
                Screen.fullScreen = false;
                FiltresSystem.instance._fChargement.Launch();
                Application.OpenURL("https://changelog.example/");
                break;
            case TypePopup.indispoVersionOnlyStoryTemp:
                Screen.fullScreen = false;
                FiltresSystem.instance._fChargement.Launch();
                Application.OpenURL("https://changelog.example/");
                break;


            default:
                Hide();
                break;
        }
    }
    /// <summary>
    /// Each case runs its action and then hides the box. Types not listed, including the
    /// unavailable-version and info types, just hide.
    /// </summary>
    public void Confirm()
    {

        if (disableInteraction)
        {
            return;
        }
        switch (typePopup)
        {
            //Si on veut quitter le jeu
            case TypePopup.quitGConfirm:
                FiltresSystem.instance._loadingScreen.Call(TransitionType.menuToQuit, false);

                Hide();
                break;
            //Si on veut quitter la partie persso
            case TypePopup.quitPConfirm:
                // The custom game is saved before GameOver runs.
                GameSaveManager.SaveCustomGame();
                GameScene.GameOver("", true, true);
                Hide();
                break;
            case TypePopup.resetOptionsConfirm:
                SavedGameOptions.ResetToDefault();
                MenuBase.Instance.Initialisation(MenuBaseModes.options, true);
                Hide();
                break;
            case TypePopup.gameOverOffer:
            case TypePopup.gameOverOfferDefXana:
               GameScene.GameOver("", true, false);
                Hide();
                break;
            case TypePopup.skipCutscene:
                CutsceneManager.SkipOrEndCurrent();
                Hide();
                break;
            case TypePopup.hopperNeededForEarthCode:
                // Sets the option to 1 before the options menu is rebuilt on the general config
                // page, so that page shows the new value.
                SavedGameOptions.franzHopperAlive.currentValue = 1;
                MenuBase.Instance.Initialisation(MenuBaseModes.config_generale, true);


                Hide();
                break;
            case TypePopup.onBoarding:
                ReadmeOverlay.Instance.Display();
                ReadmeOverlay.Instance.SelectCategory(ReadmeCat.helpBar);
                Hide();
                break;
            //Pas indispo mais on demande de save una dernière fois avant de partir
            case TypePopup.saveWindows:
                // Here Hide comes first, which resets typePopup and activated before
                // CallIndispoPopup runs.
                Hide();
                RealWorldCanvas.instance.CallIndispoPopup();
                break;

            default:
                Hide();
                break;
        }
    }

    /// <summary>
    /// Static entry point that reaches the shared box through FiltresSystem.instance.filterPopup. A
    /// lost state gets the plain offer. Otherwise, definitive Xana control gets the other offer,
    /// and in any other case nothing is shown.
    /// </summary>
    public static void OnRvlpWhiteScreenEnd()
    {
        //let's open the popup that allows you to chose persists, etc

        if (VarG.aelita.IsPerdu())
        {
            FiltresSystem.instance.filterPopup.Display(TypePopup.gameOverOffer);
        }
        else if (VarG.aelita.controleXana && VarG.aelita.isDefinitiveControl)
        {
            FiltresSystem.instance.filterPopup.Display(TypePopup.gameOverOfferDefXana);
        }
    }

    // Hide popup
    public void Hide()
    {
        Debug.Log("hide Popup: "+typePopup + " / activated=" + activated);
        // Closing a box that is not open still resets typePopup and updates the cursor below, but
        // skips the time-scale restore and the animation.
        if (activated)
        {
            // Reset Time Scale
            if (!VarG.modePause)
            {
                // While pause mode is on, the saved time scale is not restored, so the game stays
                // at whatever scale the pause sets.
                Time.timeScale = timeScaleBeforePause;
            }
            TypePopup oldTypePopup = typePopup;
            // Settings are written to file only when the quality-update box closes.
            if(oldTypePopup == TypePopup.qualityUpdating) {
                XmlHandler.SauvegarderSettingsOptions();
            }
            isAnimating = true;
            animator.Play("popup_disappear");
            activated = false;
            RealPlayerParameters.OnHidePopup();
        }

        // Clearing the type makes any later Confirm or Cancel before the next Display fall to the
        // default branch, which only hides.
        typePopup = TypePopup.nothing;
        CursorManager.Check();
    }
    //function called by animation
    public void DisappearEnd()
    {
        // Ends the disappear animation started in Hide. The object is deactivated only here, not
        // in Hide, so the animation can play out.
        isAnimating = false;
        gameObject.SetActive(false);
        CursorManager.Check();
    }

    #region TempDisableShortcuts
    /// <summary>
    /// For the quality-update box, the stored quality level is applied only once the box is open
    /// with its wait text on screen, and then the optimizer's quality is reset. Clearing
    /// isAnimating turns the shortcuts back on.
    /// </summary>
    public void OnOpenComplete()
    {
        if (typePopup == TypePopup.qualityUpdating)
        {
            QualitySettings.SetQualityLevel(MenuBase.tempQuality);
            GameScene.Instance.GetComponent<OptimizationManager>().ResetQuality();

        }

        isAnimating = false;
    }
    #endregion

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void CancelPopup() { Cancel(); }
    public void Close() { Hide(); }
    public void CloseTheConfirmPopup() { Hide(); }
    /// <summary>
    /// Each of these passes both arguments on to Display unchanged and keeps the same defaults, so
    /// it behaves exactly like Display.
    /// </summary>
    public void DisplayConfirm(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void DisplayDescript(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void DisplayError(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void DisplayInGame(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void DisplayInfo(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void DisplayMessage(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void DisplayOffer(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void HideDescript() { Hide(); }
    public void __BB_OBFUSCATOR_27(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void __BB_OBFUSCATOR_54(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void __BB_OBFUSCATOR_65(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void __BB_OBFUSCATOR_82(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void CallPopup(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void ChangePopUpUI(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void DisplayWarning(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void Open(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void OpenPopup(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void SetPopup_Field(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void Show(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void ShowMessage(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void ShowPopup(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void ShowPopupAlt(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void ShowQuestion(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void ToldExec(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void popup(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void popupOpen(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void popupReset(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
    public void popupShow(TypePopup newTypePopup = TypePopup.nothing, string overrideText = "") { Display(newTypePopup, overrideText); }
}
