/*
 * Drives a password-entry window that unlocks a virtual world's core, one window per world, all
 * held in a static registry. Typing goes through OnKeyboardShortcuts into CallEnter, which either
 * confirms the code or plays an error scroll. The confirm animation then leads through EndConfirm
 * and the ScaleUp/ScaleDown steps to AfterWindows, which starts the virtual access procedure.
 * Opening needs enough energy, holds it while open and gives it back when closing, and closing
 * also shuts windows tied to Carthage. A fast-connect flag set before Execution makes the next
 * open skip the password and jump straight to the connected layout.
 */
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/*
Fille de : ActionsF.cs
Script de paramétrage des fenêtres du type VirtualShell.
*/
public class ActionsVirtualShell : ActionsF
{
    public FVirtualShellPrefab graph; // Instance du prefab, doit être setup au debut sur la fenetre, dans Initialisation
    public EnergieNeeder energyProfile;
    [HideInInspector] public GameObject upperTitle;
    /// <summary>
    /// Read only on the scLyoko shell by TryFastConnexion, where it allows a fast connection
    /// without the forced flag.
    /// </summary>
    public bool autoConnexion;
    /// <summary>
    /// Set just before Execution to request a password-free open, which OnOpenStarted consumes. It
    /// is cleared when consumed and at OnCloseStarted.
    /// </summary>
    public bool fastCO;
    /// <summary>
    /// Registry of every initialised shell, filled once per instance in Initialisation. The static
    /// helpers find a shell by comparing its graph.linkedVirtualWorld with a Supercalculateur.
    /// </summary>
    public static List<ActionsVirtualShell> liste = new List<ActionsVirtualShell>();
    /// <summary>
    /// True from CallScroll until EndScroll; while set, keyboard input and focus requests are
    /// ignored.
    /// </summary>
    public bool isScrolling;
    public bool isConnected;
    /// <summary>
    /// Snapshot of isConnected taken in BeforeClosingOnReboot.
    /// </summary>
    public bool reopenAsConnectedAfterReboot;
    public bool isAnimatingSizes;
    /// <summary>
    /// Set by the fast-connect open so OnOpenFinished skips giving focus once; it is always reset
    /// afterwards.
    /// </summary>
    public bool forbidFocusOnNextOpenFinish;

    /// <summary>
    /// True from each open or close until the first EndScroll. While true, an empty submission is
    /// recorded as empty rather than as the underscore placeholder.
    /// </summary>
    public bool openScroll = true;


    public ActionsVirtualShell(
        float crdX = 0,
        float crdY = 0,
        string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false,
        bool _canDoKeyboardFocus = false,
        OSTarget _osTarget = OSTarget.supercomputer
    )
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    /// <summary>
    /// Final step once the window reaches its connected size. It disables keyboard focus, since the
    /// code is no longer typed, starts the virtual access procedure and resets the size-animation
    /// flag.
    /// </summary>
    public void AfterWindows()
    {
        canDoKeyboardFocus = false;
        GestionnaireProcedures.virtualAccess.Initialiser();
        isAnimatingSizes = false;
        // With auto superscan on, shows Carthage's first tower in the superscan unless that tower
        // is already activated by the neutral camp.
        if (ActionsF.superscan.autoSuperscanEnabled && !IFSCL.VarG.carthage.listeTours[0].IsActivatedBy(Camp.NEUTRE))
        {
            ActionsF.superscan.DisplayTower(IFSCL.VarG.carthage.listeTours[0].ID_universel);
        }
    }


    /// <summary>
    /// On copie l'objet à l'initiation.
    /// </summary>
    /// <param name="fenetreGameObject"></param>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // Base setup runs first, then the prefab component is bound back to this window. The
        // energy profile charges the Carthage connection cost.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVirtualShellPrefab>();
        graph.SetActionParent(this);
        energyProfile = new EnergieNeeder(DepensesEnergy.connexionCarthage, 0, "");
        // Initialisation can run again on the same instance, so the check keeps the registry free
        // of duplicates.
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
    }


    public override void OnKeyboardShortcuts()
    {
        // Input is handled only outside both pause modes, while open, before connection and when
        // no error scroll is running.
        if (!IFSCL.VarG.modePauseRebootRVLP && !IFSCL.VarG.modePause && IsOpen(false) && !isConnected && !isScrolling
        )
        {
            // A code is submitted on its own once the text under inputField_textParameters holds
            // six characters, or earlier when Enter is pressed.
            if (graph.inputField_textParameters.text.Length == 6)
            {
                CallEnter();
            }
            else if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
            {
                CallEnter();
            }

            // Rebuilds the underscore padding for the free slots. For example, with 2 typed
            // characters i runs 6, 5, 4, 3 and gives "____".
            graph.underscores.text = "";
            for (int i = 6; i > graph.inputField.text.Length; i--)
            {
                graph.underscores.text += "_";
            }
        }
    }

    /// <summary>
    /// Ajout d'un coût en énergie.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        // Opens only when etat is 0 and the Carthage upkeep cost is available. Calling it on an
        // open window only shows the already-open message, and only when withErrorMessage is set.
        if (etat == 0u)
        {
            if (AskForEnergy()) base.Execution(withErrorMessage);
            else
            {
                MSG.Aff("pasAssezEnergie", MSGcolor.grey);
            }
        }

        else if (withErrorMessage)
        {
            MSG.AffDejaOuvert("VirtualShell", MSGcolor.blue);
        }
    }

    public override bool AskForEnergy()
    {
        // Checks against the upkeep (maintien) cost only; OnOpenFinished sends the same amount.
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.connexionCarthage.maintien);
    }

    public override void OnOpenFinished()
    {
        // Energy is committed only once opening finishes and is returned in OnCloseStarted.
        Camps.jeremie.energyManager.SendTo(
            energyProfile,
            DepensesEnergy.connexionCarthage.maintien,
            false,
            false
        );
        if (!forbidFocusOnNextOpenFinish)
        {
            GiveKeyboardFocus();
        }

        forbidFocusOnNextOpenFinish = false;
    }

    /// <summary>
    /// Gives back the held energy, then closes every window showing Carthage: the virtual map, com
    /// maps targeting it, the superscan on its first tower and the transporter. It also ends the
    /// virtual access procedure.
    /// </summary>
    public override void OnCloseStarted()
    {
        ///Move graphly
        upperTitle.transform.DOScaleY(0f, 0.5f);

        energyProfile.RendreEnergie(true, true);

        MSG.Aff("fermeAutoFconnexioncvLink", MSGcolor.blue);
        // etat 1 or 2 are the states treated here as open or opening for these windows.
        if (ActionsF.carteVirtuelle.etat == 1u ||
            ActionsF.carteVirtuelle.etat == 2u)
        {
            if (ActionsF.carteVirtuelle.secteurAff == IFSCL.VarG.carthage)
            {
                ActionsF.carteVirtuelle.Fermer(false);
            }
        }

        foreach (ActionsComCarte instance in ActionsComCarte.liste)
        {
            if (instance.etat == 1u || instance.etat == 2u)
            {
                if (instance.guideCible.GetTerritoire() == IFSCL.VarG.carthage)
                {
                    // Closes the entry at the instance's numero index in the shared list, not the
                    // loop variable itself.
                    ActionsComCarte.liste[instance.numero].Fermer(false);
                }
            }
        }

        if (ActionsF.superscan.etat == 1u ||
            ActionsF.superscan.etat == 2u)
        {
            if (ActionsF.superscan.IDUniv_tour_aff == IFSCL.VarG.carthage.listeTours[0].ID_universel)
            {
                ActionsF.superscan.Fermer(false);
            }
        }

        if (ActionsF.transporteur.IsOpen(false))
        {
            ActionsF.transporteur.Fermer(false);
        }

        GestionnaireProcedures.virtualAccess.Terminer(true);
        fastCO = false;
        CloseLinkedWindows();
    }

    public override void OnCloseFinished()
    {
        // Clears the typed and submitted codes. The text field goes back to blank history rows
        // plus two placeholder rows, and the window is set back to unconnected.
        graph.inputField.text = "";
        graph.lastCodeSubmittedUpper = "";
        graph.lastCodeSubmitted = "";
        graph.textField.text = "\n\n\n______\n______";
        openScroll = true;
        isConnected = false;
        isAnimatingSizes = false;
        KillWindowTweenCarthage();
        CloseLinkedWindows();
    }

    public override void OnOpenStarted()
    {
        // Stops any title tween still running from a close before growing the title again.
        DOTween.Kill(upperTitle.transform);
        upperTitle.transform.DOScaleY(1f, 1f);

        // Fast-connect path: the big-opening animation is played at normalizedTime 1, so it lands
        // on its final frame. The window is marked connected and AfterWindows runs right away,
        // skipping the password step and the tutorial.
        if (fastCO)
        {
            forbidFocusOnNextOpenFinish = true;
            isConnected = true;
            fastCO = false;
            graph.animator.Play("virtualShellBigOpening", 0, 1f);
            AfterWindows();

            return;
        }

        graph.animator.Play("virtualShellScrollBase", 0, 0f);
        ReadmeOverlay.Instance.TryShowTuto(ReadmeCat.switchWindowFocus, SavedSettingsOptions.tutoWindowSwitch_DisplayedOnce);
    }

    public override void OnOpenCall()
    {
        // Focus is allowed only while the code still has to be typed. This is set before the early
        // return, so it is refreshed on every open.
        canDoKeyboardFocus = !isConnected;
        // The title is built only on the first open. Later opens reuse it, and OnOpenStarted and
        // OnCloseStarted only scale it.
        if (upperTitle != null)
        {
            return;
        }

        isAnimatingSizes = false;
        //----- Title ---- 
        upperTitle = graph.GenerateTitle();
        upperTitle.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(77.4f, 21.2f, 0);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(0f, 0f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(0f, 20);
        // Starts flattened to zero height, so the title is hidden until OnOpenStarted scales it
        // up.
        upperTitle.transform.DOScaleY(0f, 0f);
        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();

        // Restores the last two submissions from before the close above the placeholder rows.
        graph.textField.text = graph.lastCodeSubmittedUpper + "\n" + graph.lastCodeSubmitted + "\n\n______\n______";
        openScroll = true;
    }

    /// <summary>
    /// Resets every shell. The registry is emptied only when the reset is not the fromRVLP kind, so
    /// those instances stay registered.
    /// </summary>
    public static void RazALL(bool fromRVLP)
    {
        foreach (ActionsVirtualShell instance in liste)
        {
            instance.Raz_FromRestart();
        }

        if (!fromRVLP)
            liste.Clear();
    }

    public static void UpdateTimersFastAll()
    {
        foreach (ActionsVirtualShell instance in liste)
        {
            instance.UpdateTimersFast();
        }
    }

    /// <summary>
    /// Starts the big-opening animation from its first frame and begins the two-step enlargement of
    /// the window.
    /// </summary>
    public void EndConfirm()
    {
        graph.animator.Play("virtualShellBigOpening", 0, 0);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOuvertureFenetre);
        ScaleUpWindow();
    }

    private void CloseLinkedWindows()
    {
        // Only the scLyoko shell owns the Carthage status windows; for other worlds this does
        // nothing.
        if (graph.linkedVirtualWorld == IFSCL.VarG.scLyoko)
        {
            ActionsF.carthageCoreStatus.Fermer(false);
            ActionsF.carthageCountdown.Fermer(false);
            ActionsF.carthageDataFlux.Fermer(false);
            ActionsF.carthageSensors.Fermer(false);
            ActionsF.carthageTunnel.Fermer(false);
            foreach (ActionsComCarte instance in ActionsComCarte.liste)
            {
                if (instance.IsOpen(false))
                {
                    if (instance.guideCibleOrVehicle != null)
                    {
                        if (instance.guideCibleOrVehicle.GetTerritoire() == IFSCL.VarG.carthage)
                        {
                            instance.Fermer(false);
                        }
                    }
                }
            }
        }
    }

    public void CodeConfirmed()
    {
        isAnimatingSizes = true;
        graph.animator.Play("virtualShellConfirm", 0, 0);
        isConnected = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioConfirmation);
    }

    public void CallEnter()
    {
        // Case-insensitive comparison with the linked core's password; a wrong code triggers the
        // error scroll.
        if (graph.inputField.text.ToLower() == graph.linkedVirtualWorld.core.password.ToLower())
        {
            CodeConfirmed();
        }
        else
        {
            CallScroll();
        }
    }


    public void EndScroll()
    {
        // Moves the history up one row: the previous submission goes to the upper line and the
        // current input becomes the latest. An empty input shows as "______" except on the first
        // scroll after opening.
        graph.lastCodeSubmittedUpper = graph.lastCodeSubmitted;
        graph.lastCodeSubmitted = graph.inputField.text;
        if (graph.lastCodeSubmitted == "" && !openScroll)
        {
            graph.lastCodeSubmitted = "______";
        }

        graph.textField.text = graph.lastCodeSubmittedUpper + "\n" + graph.lastCodeSubmitted + "\n\n______\n______";
        graph.inputField.text = "";
        graph.underscores.text = "______";
        graph.inputField_textParameters.alignment = TextAnchor.MiddleLeft;
        isScrolling = false;
        openScroll = false;
    }

    public void CenterText()
    {
        // Removes underscores typed into the field and clears the padding, so the code is shown
        // centred without filler.
        graph.inputField.text = graph.inputField.text.Replace("_", "");
        graph.underscores.text = "";
        graph.inputField_textParameters.alignment = TextAnchor.MiddleCenter;
    }

    public void CallScroll()
    {
        isScrolling = true;
        graph.animator.Play("virtualShellScroll", 0, 0);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioError);
    }


    public void ScaleDownWindow()
    {
        // Sets the window back to 350 by 200, shows the title and finishes the connection through
        // AfterWindows.
        ChangerTailleOriginelle(350, 200f, false, false);
        upperTitle.transform.DOScaleY(1f, 0.5f);
        AfterWindows();
    }


    public void ScaleUpWindow()
    {
        // First enlargement step, to 350 by 470, with the title hidden. The waitMore coroutine is
        // started on the prefab.
        upperTitle.transform.DOScaleY(0f, 1f);
        ChangerTailleOriginelle(350, 470f, false, false);
        graph.StartCoroutine("waitMore");
    }

    public void ScaleUpWindow_CONTINUE()
    {
        // Second step: stops waitMore and widens the window to 610 by 470.
        graph.StopCoroutine("waitMore");
        ChangerTailleOriginelle(610, 470f, false, false);
    }

    public override void GiveKeyboardFocus()
    {
        // No focus for a closed window or during an error scroll.
        if (!IsOpen(true) || isScrolling)
        {
            return;
        }

        base.GiveKeyboardFocus();
    }

    public override void KeepKeyboardFocus()
    {
        if (!graph.inputField.isFocused)
        {
            OnGiveKeyboardFocus();
        }
    }

    public override void OnGiveKeyboardFocus()
    {
        // The field is made editable and active before the guard, so it is editable even when the
        // guard returns early.
        graph.inputField.readOnly = false;
        graph.inputField.ActivateInputField();
        graph.inputField.Select();
        if (!IsOpen(true) || isScrolling)
        {
            return;
        }

        // Deactivating, moving the caret and activating again leaves the caret at the end of the
        // current text.
        graph.inputField.DeactivateInputField();
        graph.inputField.MoveTextEnd(false);
        graph.inputField.MoveTextStart(false);
        graph.inputField.MoveTextEnd(false);
        graph.inputField.ActivateInputField();
    }

    public override void OnKillKeyboardFocus()
    {
        graph.inputField.readOnly = true;
        graph.inputField.DeactivateInputField();
    }


    public void OnDestroyAnimEnded()
    {
        Fermer(false);
    }

    /// <summary>
    /// Skipped while closed or during a restart. A connected shell plays its destruction animation,
    /// and OnDestroyAnimEnded then closes it; an unconnected shell closes at once.
    /// </summary>
    public void OnCoreSectorDestruction()
    {
        if (!IsOpen(true) || RAZ.restarting)
        {
            return;
        }

        if (isConnected)
        {
            graph.animator.Play("virtualShellDestroying", 0, 0f);
            return;
        }

        Fermer(false);
    }

    public override void SkipFromClock()
    {
        // Closes through the clock path only while the linked world is being destroyed.
        if (graph.linkedVirtualWorld != null && graph.linkedVirtualWorld.GetStatus() == VirtualBuildStatus.inDestruction)
        {
            CloseFromClock();
        }
    }


    public override void PushFront(bool callFromWindow = false)
    {
        // Calls the base with its default argument, whatever callFromWindow holds.
        base.PushFront();
        if (isConnected)
        {
            return;
        }

        Debug.Log("PushFront");
    }


    /// <summary>
    /// For each shell linked to v, opens it (with messages) if v is created or being created;
    /// otherwise raises the coreNotFound anomaly, once per matching shell.
    /// </summary>
    public static void ExecutionMultiple(Supercalculateur v)
    {
        foreach (ActionsVirtualShell instance in liste)
        {
            if (instance.graph.linkedVirtualWorld == v)
            {
                if (v.GetStatus() == VirtualBuildStatus.created || v.GetStatus() == VirtualBuildStatus.inCreation)
                {
                    Debug.Log("execution virtualShell");
                    instance.Execution(true);
                }
                else
                {
                    ActionsAnomalie.ExecutionMultiple("coreNotFound");
                }
            }
        }
    }

    public void TryFastConnexion(bool forced = false)
    {
        // Needs either forced or autoConnexion on the scLyoko shell, and scLyoko fully created.
        // The open then runs down the fast-connect path of OnOpenStarted.
        if (forced || ActionsVirtualShell.GetByMV(IFSCL.VarG.scLyoko).autoConnexion)
        {
            if (IFSCL.VarG.scLyoko.GetStatus() == VirtualBuildStatus.created)
            {
                fastCO = true;
                Execution();

                Debug.Log("VirtualShell - TryFastConnexion SUCCEDED");
                return;
            }
        }

        Debug.Log("VirtualShell - TryFastConnexion FAILED");
    }


    public static void OnCarthageCreationStarted()
    {
        // Forces a fast connection on the scLyoko shell without a status check. Execution(false)
        // stays silent if that shell is already open.
        GetByMV(IFSCL.VarG.scLyoko).fastCO = true;
        GetByMV(IFSCL.VarG.scLyoko).Execution(false);
    }


    /// <summary>
    /// Returns the first registered shell linked to v, or null. A miss is logged as an error except
    /// during a restart.
    /// </summary>
    public static ActionsVirtualShell GetByMV(Supercalculateur v)
    {
        foreach (ActionsVirtualShell instance in liste)
        {
            if (instance.graph.linkedVirtualWorld == v)
            {
                return instance;
            }
        }

        if (!RAZ.restarting)
            Debug.LogError("VirtualWorld not found " + v);
        return null;
    }

    /// <summary>
    /// A shell already linked to v is only recoloured. Otherwise the first unlinked shell is bound
    /// to v; if neither exists, nothing happens.
    /// </summary>
    public static void SetFromMV(Supercalculateur v)
    {
        foreach (ActionsVirtualShell instance in liste)
        {
            if (instance.graph.linkedVirtualWorld == v)
            {
                instance.SetupCoreColor(v);
                Debug.Log(">>>>>>>>>>>>linkedVirtualWorld alreadyset: " + instance.graph.linkedVirtualWorld.nom);
                return;
            }
        }

        foreach (ActionsVirtualShell instance in liste)
        {
            if (instance.graph.linkedVirtualWorld == null)
            {
                instance.graph.linkedVirtualWorld = v;
                instance.SetupCoreColor(v);
                Debug.Log(">>>>>>>>>>>>linkedVirtualWorld : " + instance.graph.linkedVirtualWorld.nom);
                return;
            }
        }
    }

    public void SetupCoreColor(Supercalculateur sc)
    {
        // Each check below is separate. A world not listed leaves every image's colour settings as
        // they were. scLyoko keeps the unshifted look, and Carthage becomes greyscale at 1.5
        // brightness.
        foreach (Image instance in graph.elementToColor)
        {
            if (sc == IFSCL.VarG.scLyoko)
            {
                instance.GetComponent<_2dxFX_ColorChange>()._HueShift = 0f;
                instance.GetComponent<_2dxFX_ColorChange>()._Saturation = 1f;
                instance.GetComponent<_2dxFX_ColorChange>()._ValueBrightness = 1f;
            }

            if (sc == IFSCL.VarG.scBanquise || sc == IFSCL.VarG.scBanquise2)
            {
                instance.GetComponent<_2dxFX_ColorChange>()._HueShift = 145f;
                instance.GetComponent<_2dxFX_ColorChange>()._Saturation = 0.7f;
                instance.GetComponent<_2dxFX_ColorChange>()._ValueBrightness = 1f;
            }

            if (sc == IFSCL.VarG.scMontagne || sc == IFSCL.VarG.scMontagne2)
            {
                instance.GetComponent<_2dxFX_ColorChange>()._HueShift = 50f;
                instance.GetComponent<_2dxFX_ColorChange>()._Saturation = 0.7f;
                instance.GetComponent<_2dxFX_ColorChange>()._ValueBrightness = 1f;
            }

            if (sc == IFSCL.VarG.scDesert || sc == IFSCL.VarG.scDesert2)
            {
                instance.GetComponent<_2dxFX_ColorChange>()._HueShift = 330f;
                instance.GetComponent<_2dxFX_ColorChange>()._Saturation = 0.7f;
                instance.GetComponent<_2dxFX_ColorChange>()._ValueBrightness = 1f;
            }

            if (sc == IFSCL.VarG.scForet || sc == IFSCL.VarG.scForet2)
            {
                instance.GetComponent<_2dxFX_ColorChange>()._HueShift = 263f;
                instance.GetComponent<_2dxFX_ColorChange>()._Saturation = 0.7f;
                instance.GetComponent<_2dxFX_ColorChange>()._ValueBrightness = 1f;
            }

            if (sc == IFSCL.VarG.scCarthage)
            {
                instance.GetComponent<_2dxFX_ColorChange>()._HueShift = 0f;
                instance.GetComponent<_2dxFX_ColorChange>()._Saturation = 0f;
                instance.GetComponent<_2dxFX_ColorChange>()._ValueBrightness = 1.5f;
            }
        }
    }

    public override void BeforeClosingOnReboot()
    {
        // Records the connection state before a reboot closes the window.
        reopenAsConnectedAfterReboot = isConnected;
    }

    public override void Raz_FromRestart()
    {
        // Clears the connection and the code history, and ends the virtual access procedure with
        // false rather than the true used on close.
        isConnected = false;
        graph.lastCodeSubmitted = "";
        graph.lastCodeSubmittedUpper = "";
        GestionnaireProcedures.virtualAccess.Terminer(false);
    }

	// Other names its callers use for the members above.
	public static void Destroy() { UpdateTimersFastAll(); }
}
