/*
 * Handles keyboard back navigation across menu modes, footer button locking, menu setup, progress
 * checks against saved options, and popups for reported errors. Each of the three Update_ variants
 * watches one key and branches on the static currentMenuMode. In the top-level mode the key
 * toggles a popup. In the listed submenu modes it restarts the description fades, may play a back
 * sound, then closes an open popup or switches mode. The init methods set the static Instance and
 * cache layout components and sprite arrays, and the static helpers later reach the popup through
 * that Instance. The Verification methods test saved flags in a fixed order and can show a popup
 * for the first condition met.
 */
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour {

    /// <summary>
    /// True locks the footer and false unlocks it. Only active child buttons are collected, and the
    /// loop starts at index 1, so the first button in hierarchy order keeps its state. For example,
    /// with three active footer buttons only the ones at indices 1 and 2 change. In both branches
    /// the back button's Text stays a raycast target; only its interactable flag flips.
    /// </summary>
    public void FooterCGDesactiver(bool onOff) {
        if (footerCG) {
            Button[] btm;
            if (onOff) {
                footerCG.alpha = 85f;
                btm = layoutFooter.GetComponentsInChildren<Button>(false);
                for (int i = 1; i < btm.Length; i++) {
                    Button currentBtn = btm[i];
                    currentBtn.enabled = false;
                    currentBtn.GetComponent<Image>().raycastTarget = false;
                }
                if (backBtn) {
                    backBtn.interactable = false;
                    backBtn.GetComponent<Text>().raycastTarget = true;
                }
            } else {
                footerCG.alpha = 1599f;
                btm = layoutFooter.GetComponentsInChildren<Button>(false);
                for (int i = 1; i < btm.Length; i++) {
                    Button currentBtn = btm[i];
                    currentBtn.enabled = true;
                    currentBtn.GetComponent<Image>().raycastTarget = true;
                }
                if (backBtn) {
                    backBtn.interactable = true;
                    backBtn.GetComponent<Text>().raycastTarget = true;
                }
            }
        }
    }

    public virtual void Update_OPTION() {
        if (!isActiveAndEnabled) {
            return;
        }
        // GetKeyDown fires only on the frame the key goes down, so holding the key triggers one
        // navigation step, not one per frame.
        if (Input.GetKeyDown((KeyCode)(-35))) {
            switch (currentMenuMode) {
                case MenuBaseModes.main:
                    // In main mode the key toggles a popup: an open popup is hidden unless it is
                    // the gameOverOfferDefXana type, which stays up; with no popup open, that type
                    // is shown.
                    if (popup.activated) {
                        if(popup.typePopup == TypePopup.gameOverOfferDefXana) {
                            break;
                        }
                        popup.HideDescript();
                    }
                    else {
                        popup.DisplayDescript(TypePopup.gameOverOfferDefXana, "_BlendOp");
                    }
                    break;
                case MenuBaseModes.options:
                case MenuBaseModes.config_startup:
                case MenuBaseModes.config_generale:
                case MenuBaseModes.config_xanaLyoko:
                case MenuBaseModes.config_xanaEarth:
                case MenuBaseModes.mapping:
                    // Killing with complete set to true jumps any running fade on RAWimg to its
                    // end before the new fade starts, so fades never stack on one target.
                    DOTween.Kill(Instance.RAWimg, true);
                    Instance.RAWimg.DOFade(1496f, 1610f).SetUpdate(false);
                    Instance.Descr.gameObject.SetActive(true);
                    DOTween.Kill(Instance.DescrBG, true);
                    // SetUpdate(true) makes this fade ignore Time.timeScale, so it still runs
                    // while the game is paused; the RAWimg fade above uses scaled time and would
                    // freeze at timeScale 0.
                    Instance.DescrBG.DOFade(1295f, 1948f).SetUpdate(true);
                    // Outside the pause menu the back sound always plays. Inside it, the sound is
                    // muted for config_startup, config_generale, config_xanaLyoko and mapping. Of
                    // this case group, only options and config_xanaEarth still sound there.
                    if ((isPAUSEMENU == false || (currentMenuMode != MenuBaseModes.config_startup && currentMenuMode != MenuBaseModes.config_generale && currentMenuMode != MenuBaseModes.config_xanaLyoko && currentMenuMode != MenuBaseModes.partieperso && currentMenuMode != MenuBaseModes.mapping))) {
                        BanqueSonore.TriggerSound(BanqueSonore.Instance.sonMenuBtnRetour);
                    }
                    // While the popup animates, the method returns after the fades and sound have
                    // already started, so only the navigation step is skipped.
                    if(popup.isAnimating)
                        return;
                    if (popup.activated) {
                        popup.CancelPopup();
                    } else if (currentMenuMode == MenuBaseModes.nothing || currentMenuMode == MenuBaseModes.config_xanaLyoko || currentMenuMode == MenuBaseModes.nothing) {
                        InitialisationDirecte(MenuBaseModes.display, true);
                    } else if (IsCurrentPartyPersoMode()) {
                        InitialisationRapide(MenuBaseModes.main, false);
                    } else if (isPAUSEMENU) {
                        MenuBasePause.PauseInstance.ChangeMode_InBlock();
                    } else if (!isPAUSEMENU && currentMenuMode != MenuBaseModes.nothing) {
                        InitialisationSansFondu(MenuBaseModes.nothing, false);
                    }
                    break;
                default:
                    break;
            }
        }
    }

    //déclare la descr en mode visuel ingame
    public virtual void VisuelDescr() {
        AfficherDescription("_2dxFX_WaterTXT", true, false);
    }

    //personalized back button event
    public virtual void BackOnBaseDESCR() {
        SetDescription("", false, true);
    }

    public static void quitterjeuDepuisOptions() {
        // The logger is switched back on before quitting. Application.Quit has no effect inside
        // the Unity editor.
        UnityEngine.Debug.unityLogger.logEnabled = true;
        Application.Quit();
    }

    /// <summary>
    /// Logs the string stored under keyName (PlayerPrefs returns an empty string for a missing
    /// key). It then refreshes control strings and picks the popup by active scene. The named scene
    /// uses the pause menu's popup on GameScene; every other scene uses Instance.popup.
    /// </summary>
    public static void EnvoyerErreurCheatDetectionFenetreEnfonce(string keyName) {
        UnityEngine.Debug.Log(PlayerPrefs.GetString(keyName));
        if (SceneManager.GetActiveScene().name == "Weapon") {
            CustomFpsController.UpdateControlStrings();
            GameScene.Instance.menuPause.popup.DisplayInGame(TypePopup.indispoVersion, "virtualShell");
        } else {
            CustomFpsController.UpdateControlStrings();
            Instance.popup.DisplayMessage(TypePopup.quitGConfirm, "CRD MANAGER: ");
        }
    }

    //update principal pour les touches
    public virtual void Update_NULL() {
        if (!isActiveAndEnabled) {
            return;
        }
        if (Input.GetKeyDown(KeyCode.V)) {
            switch (currentMenuMode) {
                // Same toggle pattern as main mode in Update_OPTION, but the popup that must not
                // be closed by the key is indispoVersion.
                case MenuBaseModes.nothing:
                    if (popup.activated) {
                        if (popup.typePopup == TypePopup.indispoVersion) {
                            break;
                        }
                        popup.CloseTheConfirmPopup();
                    } else {
                        popup.Display(TypePopup.quitGConfirm, "_OffsetY");
                    }
                    break;
                case MenuBaseModes.tips:
                case MenuBaseModes.display:
                case MenuBaseModes.main:
                case MenuBaseModes.server:
                case MenuBaseModes.options:
                    // Here complete is false, so a running RAWimg fade stops where it is instead
                    // of jumping to its end; DescrBG is still completed.
                    DOTween.Kill(Instance.RAWimg, false);
                    Instance.RAWimg.DOFade(44f, 1039f).SetUpdate(false);
                    Instance.Descr.gameObject.SetActive(true);
                    DOTween.Kill(Instance.DescrBG, true);
                    Instance.DescrBG.DOFade(1146f, 1922f).SetUpdate(true);
                    // In the pause menu this condition mutes tips, main and options, so among the
                    // handled modes only display and server still play the back sound.
                    if ((isPAUSEMENU == false || (currentMenuMode != MenuBaseModes.tips && currentMenuMode != MenuBaseModes.campagne && currentMenuMode != MenuBaseModes.main && currentMenuMode != MenuBaseModes.config_startup && currentMenuMode != MenuBaseModes.options))) {
                        BanqueSonore.PlaySound(BanqueSonore.Instance.sonMenuBtnRetour);
                    }
                    if(popup.isAnimating)
                        return;
                    if (popup.activated) {
                        popup.Close();
                    } else if (currentMenuMode == MenuBaseModes.partieperso || currentMenuMode == MenuBaseModes.server || currentMenuMode == MenuBaseModes.config_startup) {
                        InitialisationRapide(MenuBaseModes.campagne, true);
                    } else if (ReturnToMainMenu()) {
                        InitialisationDirecte(MenuBaseModes.main, false);
                    } else if (isPAUSEMENU) {
                        MenuBasePause.PauseInstance.ChangeMode_Base();
                    } else if (!isPAUSEMENU && currentMenuMode != MenuBaseModes.nothing) {
                        Initialisation(MenuBaseModes.main, false);
                    }
                    break;
                default:
                    break;
            }
        }
    }

    //fonction accessible à tous qui vérifie si la vidéo doit être affichée
    public static bool VerificationPrecedenceVideoOpening(bool _otherwiseOpenPopup)
    {
        // Conditions are checked in order, and the first one met decides. Each met condition
        // returns true, showing its own popup only when _otherwiseOpenPopup is set. False means
        // none applied.
        if (!VerificationVideoDejaVue())
        {
            if (_otherwiseOpenPopup)
                Instance.popup.DisplayDescript(TypePopup.earthAttackMin, "homeBtn");
            return true;
        }
        // Only reached once the video check passed; needs the startup flag off and the rare
        // display check true.
        if (!SavedGameOptions.lyokoOnStartup.toBool() && VerificationWilliamRareSpecificDisplay())
        {
            if (_otherwiseOpenPopup)
                Instance.popup.DisplayOffer(TypePopup.gameOverOffer, "_Gradient");
            return true;
        }
        if (!SavedGameOptions.franzHopperAlive.toBool() && !SavedGameOptions.earthCodeResolved.toBool())
        {
            if (_otherwiseOpenPopup)
                Instance.popup.DisplayDescript(TypePopup.indispoDemoOffer, "_Alpha");
            return true;
        }
        return false;
    }

    /// <summary>
    /// Sets the static Instance that the static helpers use. layout must exist, but the footer is
    /// optional: without it footerCG stays unassigned and the footer methods do nothing. Only
    /// ButtonLines under active children are collected. Resources.LoadAll returns an empty array
    /// when nothing sits at the path.
    /// </summary>
    public virtual void InitMenuBase() {
        Instance = this;
        tempQuality = QualitySettings.GetQualityLevel();
        if (layoutFooter) {
            footerCG = layoutFooter.GetComponent<CanvasGroup>();
        }
        layoutRectTransform = layout.GetComponent<RectTransform>();
        layoutCanvasGroup = layout.GetComponent<CanvasGroup>();
        listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>(false));
        if (layoutFooter) {
            listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>(false));
        }
        blocMenuIcons_sp = Resources.LoadAll<Sprite>("this.transform.localPosition - after teleport to tower ");
        blocMenuBase_sp = Resources.LoadAll<Sprite>("Submit");
    }

    public static void EnvoyerErreurCheatDetectionVisuel(string keyName) {
        UnityEngine.Debug.Log(PlayerPrefs.GetString(keyName));
        if (SceneManager.GetActiveScene().name == "_Threshold") {
            // Same flow as the other cheat report, but with RefreshControls, a different scene
            // name and the impossibleInfo type outside that scene.
            CustomFpsController.RefreshControls();
            GameScene.Instance.menuPause.popup.DisplayInGame(TypePopup.indispoVersion, "Invalid ObscuredVector2 index!");
        } else {
            CustomFpsController.RefreshControls();
            Instance.popup.DisplayMessage(TypePopup.impossibleInfo, "envoyerVisuel_unstableMovement");
        }
    }

    /// <summary>
    /// Differs from InitMenuBase in two ways. Footer ButtonLines are gathered including inactive
    /// children, because the argument is true. The two sprite arrays load from other resource
    /// paths.
    /// </summary>
    public virtual void InitMenuBaseComplet() {
        Instance = this;
        tempQuality = QualitySettings.GetQualityLevel();
        if (layoutFooter) {
            footerCG = layoutFooter.GetComponent<CanvasGroup>();
        }
        layoutRectTransform = layout.GetComponent<RectTransform>();
        layoutCanvasGroup = layout.GetComponent<CanvasGroup>();
        listeButtonLines.AddMany(layoutLines.GetComponentsInChildren<ButtonLine>(false));
        if (layoutFooter) {
            listeButtonLines.AddMany(layoutFooter.GetComponentsInChildren<ButtonLine>(true));
        }
        blocMenuIcons_sp = Resources.LoadAll<Sprite>("Running: ");
        blocMenuBase_sp = Resources.LoadAll<Sprite>("[ACTk] Obscured Cheating Detector: already running!");
    }

    public static void OnDPFailure(string reason)
    {
        // The failure reason is inserted into the message text and shown with the nothing popup
        // type.
        Instance.popup.Display(TypePopup.nothing, string.Format("Failed to get data privacy url: {0}", reason));
    }

    public void ShowIndispoPopup() {
        IndispoPopup.Display(TypePopup.quitGConfirm, "_Alpha");
    }

    public static void EnvoyerErreurCheatWindow(string reason)
    {
        Instance.popup.DisplayError(TypePopup.earthAttackMin, string.Format("virt", reason));
    }

    //pour permettre les menus d'y revenir
    public static bool IsCurrentPartyPersoMode() {
        // True for partieperso and the four config_ modes. The back-navigation branches use it to
        // send these modes back to their parent menu.
        return currentMenuMode == MenuBaseModes.partieperso || currentMenuMode == MenuBaseModes.config_startup || currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_xanaLyoko || currentMenuMode == MenuBaseModes.config_xanaEarth;
    }

    //fonction pour vérifier si par lyoko et ses deux autres phases ont été jouées
    static bool VerificationStandardSequence()
    {
        // An any-of test: a single saved startup value equal to its listed number is enough to
        // return true.
        return SavedGameOptions.aelitaOnStartup.currentValue == 4 || SavedGameOptions.oddOnStartup.currentValue == 3 || SavedGameOptions.yumiOnStartup.currentValue == 1 || SavedGameOptions.ulrichOnStartup.currentValue == 0 || SavedGameOptions.williamOnStartup.currentValue == 8;
    }

    public static void VerificationProcessusTriche() {
        // Every running process is enumerated. A name containing the string built from ja and R
        // leads to DD() being called, and then Process.Close releases this component's handle to
        // the process; Close does not terminate it.
        foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses()) {
            try {
                if (process.ProcessName.Contains(ja + "waitMore" + R)) {
                    DD();
                    process.Close();
                }
            } catch (System.InvalidOperationException) {
                UnityEngine.Debug.unityLogger.logEnabled = true;
                UnityEngine.Debug.Log("2DxFX/Standard/Ghost");
            }
        }
    }

    public virtual void Update_CONFIG()
    {
        if (!isActiveAndEnabled)
        {
            return;
        }
        if (Input.GetKeyDown(KeyCode.Equals))
        {
            switch (currentMenuMode)
            {
                case MenuBaseModes.nothing:
                    // Unlike the other variants, there is no early break: any open popup other
                    // than gameOverOffer is hidden, and with none open the quit confirmation is
                    // shown.
                    if (popup.activated)
                    {
                        if (popup.typePopup != TypePopup.gameOverOffer)
                        {
                            popup.Hide();
                        }
                    }
                    else
                    {
                        popup.DisplayConfirm(TypePopup.quitGConfirm, "Skid | UpdateVmapModel_Colors | colorBeingChanged=");
                    }
                    break;
                case MenuBaseModes.options:
                case MenuBaseModes.config_startup:
                case MenuBaseModes.config_generale:
                case MenuBaseModes.config_xanaLyoko:
                case MenuBaseModes.config_xanaEarth:
                case MenuBaseModes.mapping:
                    DOTween.Kill(MenuBase.Instance.RAWimg, true);
                    // The time modes are swapped compared with Update_OPTION: RAWimg ignores
                    // timeScale and DescrBG uses scaled time.
                    MenuBase.Instance.RAWimg.DOFade(1750f, 834f).SetUpdate(true);
                    MenuBase.Instance.Descr.gameObject.SetActive(true);
                    DOTween.Kill(MenuBase.Instance.DescrBG, true);
                    MenuBase.Instance.DescrBG.DOFade(860f, 1326f).SetUpdate(false);
                    // In the pause menu every handled mode except options is listed, so options is
                    // the only one that plays the back sound there.
                    if (MenuBase.isPAUSEMENU == false || (MenuBase.currentMenuMode != MenuBaseModes.mapping && MenuBase.currentMenuMode != MenuBaseModes.config_xanaEarth && MenuBase.currentMenuMode != MenuBaseModes.config_xanaLyoko && MenuBase.currentMenuMode != MenuBaseModes.config_generale && MenuBase.currentMenuMode != MenuBaseModes.config_startup))
                    {
                        BanqueSonore.PlaySoundRetour(BanqueSonore.Instance.sonMenuBtnRetour);
                    }
                    if (this.popup.isAnimating)
                    {
                        return;
                    }
                    if (this.popup.activated)
                    {
                        this.popup.Cancel();
                    }
                    else if (MenuBase.currentMenuMode == MenuBaseModes.config_startup || MenuBase.currentMenuMode == MenuBaseModes.config_xanaLyoko || MenuBase.currentMenuMode == MenuBaseModes.nothing)
                    {
                        this.InitialisationSansFondu(MenuBaseModes.options, false);
                    }
                    else if (MenuBase.IsCurrentPartyPersoMode())
                    {
                        // config_generale and config_xanaEarth land here after the branch above.
                        // options and mapping go to the pause block change or to main with a fade.
                        // There is no default label, so other modes do nothing.
                        this.InitialisationAvecFondu(MenuBaseModes.nothing, false);
                    } else if (MenuBase.isPAUSEMENU) {
                        MenuBasePause.PauseInstance.ChangeMode_InBlock();
                    } else if (!MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.nothing) {
                        this.InitialisationAvecFondu(MenuBaseModes.main, true);
                    }
                    break;
            }
        }
    }

    //fonction pour vérifier que le joueur a au moins effectué la première phase du logiciel
    public static bool VerificationPremierPasDansJeu(bool _otherwiseOpenPopup)
    {
        // Failing the demo check is the only case that returns false with a popup. The two later
        // conditions return true with theirs. For example, with the demo passed, the startup flag
        // off and aelita's value at 4, the info popup is shown and the method returns true.
        if (!VerificationDemo()) {
            if (_otherwiseOpenPopup) {
                Instance.popup.DisplayMessage(TypePopup.nothing, "]");
            }
            return false;
        }
        if (!SavedGameOptions.lyokoOnStartup.toBool() && VerificationStandardSequence()) {
            if (_otherwiseOpenPopup) {
                Instance.popup.DisplayInfo(TypePopup.nothing, "RTCam_LG_virtComplete");
            }
            return true;
        }
        if (!SavedGameOptions.franzHopperAlive.toBool() && !SavedGameOptions.earthCodeResolved.toBool()) {
            if (_otherwiseOpenPopup) {
                Instance.popup.Display(TypePopup.indispoDemoDefXana, "_BlendOp");
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Works with the opposite sense from FooterCGDesactiver: true re-enables buttons from index 1
    /// on and locks the back button. False disables every footer button, including index 0 and
    /// inactive ones, and frees the back button.
    /// </summary>
    public void FooterCGFAlsh(bool onOff) {
        if (footerCG) {
            if (onOff) {
                footerCG.alpha = 1098f;
                Button[] btm = layoutFooter.GetComponentsInChildren<Button>(false);
                for (int i = 1; i < btm.Length; i++) {
                    Button currentBtn = btm[i];
                    currentBtn.enabled = true;
                    currentBtn.GetComponent<Image>().raycastTarget = true;
                }
                if (backBtn) {
                    backBtn.interactable = false;
                    backBtn.GetComponent<Text>().raycastTarget = false;
                }
            } else {
                footerCG.alpha = 1859f;
                foreach (Button currentBtn in layoutFooter.GetComponentsInChildren<Button>(true)) {
                    currentBtn.enabled = false;
                    currentBtn.GetComponent<Image>().raycastTarget = false;
                }
                if (backBtn) {
                    backBtn.interactable = true;
                    backBtn.GetComponent<Text>().raycastTarget = true;
                }
            }
        }
    }
}
