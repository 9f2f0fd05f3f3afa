/*
 * Drives a window that queues virtual builds and compiles them once a countdown ends. Builds
 * gather in the shared static list VirtualBuild.buildsCalled. While that list is non-empty and no
 * confirmation is pending, Troisieme or Out advances T_countdown. When the countdown reports done,
 * the batch is either aborted through CallError or parked behind a final confirmation, which
 * Confirm then applies. The flags waitForFinalConfirm, waitForReset and readyToCompile decide
 * which actions each method accepts. Premiere or Premiere_Econome must run first, because nearly
 * every method reads graph, and the one-line members at the end forward to the core methods under
 * other names.
 */
using UnityEngine;
using DG.Tweening;
using VarG = IFSCL.VarG;

public partial class ActionsVirtualBuilder : ActionsF
{
    /// <summary>
    /// View component of the open window, taken from the window GameObject in Premiere or
    /// Premiere_Econome; it is null until one of them has run.
    /// </summary>
    public FVirtualBuilderPrefab graph;
    /// <summary>
    /// Once set, Troisieme and Out stop advancing the countdown, and Confirm, which returns early
    /// without it, is allowed to apply the queue.
    /// </summary>
    public bool waitForFinalConfirm = false;
    /// <summary>
    /// Set by WaitForFinalConfirm, RestoreDevirtual and Reinitialiser, and cleared only by
    /// Reinitialiser_Econome; while it is true, RestoreBuildParameters, Affichage_Simulator and
    /// Annuler refuse to act.
    /// </summary>
    bool waitForReset = false;
    /// <summary>
    /// Built in Premiere with the build spending category; Premiere_Econome builds it with
    /// different arguments.
    /// </summary>
    public EnergieNeeder energyProfile;

    /// <summary>
    /// WaitForFinalConfirm and RestoreDevirtual set this and then clear it, so after either call it
    /// is false; both Reinitialiser forms leave it true.
    /// </summary>
    public bool waitStoppedBeforeFinalConfirm_Once = false;
    /// <summary>
    /// Reset to null on every path that stops, resumes or resets the batch.
    /// </summary>
    public VirtualBuild latestBuildModified;
    /// <summary>
    /// Written by SetReadyToCompile, SetInDevirtualisation and SetInDevirt; its previous value
    /// decides whether the stop animation plays.
    /// </summary>
    public bool readyToCompile = false;


    /// <summary>
    /// Animates only when the window object is active: true to false plays the stop state, any true
    /// call plays the ready state even if already ready, and false to false plays nothing. The flag
    /// is stored in every case, so it stays correct while the window is hidden.
    /// </summary>
    public void SetReadyToCompile(bool onOff)
    {
        if (graph.gameObject.activeSelf)
        {
            if (readyToCompile && !onOff)
            {
                graph.animator.Play("on_start");// Stop
            }
            else
            {
                if (onOff)
                {
                    graph.animator.Play("tourZoneVirt");// Ready to build
                }
            }
        }
        readyToCompile = onOff;
    }

    /// <summary>
    /// readyState is fixed at true, so readiness equals State(false), that is, whether the queue
    /// has no errors, checked without raising anomalies.
    /// </summary>
    public override void Deuxieme()
    {
        bool readyState = true;
        graph.animator.Play("");
        SetReadyToCompile(State(false) == readyState);
    }



    /// <summary>
    /// Runs every tick while the window is fully open, refreshes the gauge, then advances the
    /// countdown when a batch is queued.
    /// </summary>
    public override void Troisieme()
    {
        if (!IsOpen(true))
            return;

        UpdateZoneTimer();
        GaugeUpdate();

        // The countdown only ticks with a queued build and no pending confirmation.
        if (VirtualBuild.buildsCalled.Count > 0 && !waitForFinalConfirm)
            if (T_countdown.Troisieme())
            {
                // If a territory build is queued but some territory is still in creation when the
                // countdown finishes, the whole batch is aborted, and the return skips the
                // verification step below.
                if (VirtualBuild.IsTerritoireBuild_In_TheListVirtual())
                {
                    foreach (Territoire t in VarG.scLyoko.listeTerritoires)
                        if (t.GetStatus() == VirtualBuildStatus.inCreation)
                        {
                            CallError();
                            return;
                        }
                }

                // Here the Carthage test accepts notCreated, while the matching test in Out
                // accepts disabledButCreated.
                if (VirtualBuild.IsGarageSkid_In_TheListVirtual())
                    if (VarG.garageSkid.GetStatus() == VirtualBuildStatus.created || VarG.garageSkid.GetStatus() == VirtualBuildStatus.disabledButCreated || VarG.carthage.GetStatus() == VirtualBuildStatus.created || VarG.carthage.GetStatus() == VirtualBuildStatus.notCreated)
                        UpdateVisuelZone();


                // Freezes the batch for confirmation. waitForFinalConfirm is set first, so later
                // ticks skip this block. The countdown and loop sound stop, a fading cue plays,
                // and the view switches to the confirmation state.
                if (VirtualBuild.NeedVerification())
                {
                    waitForFinalConfirm = true;
                    graph.audioSourceBuildingLoop.Stop();
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.buildWaitForConfirmFading);
                    T_countdown.Stop();
                    graph.countdown.SetCountdown(true, true);
                    foreach (Countdown c in graph.countdownSeparated)
                        c.SetCountdown(true, false);
                    UpdateResume();
                    graph.animator.Play("phone");
                }
            }
    }


    /// <summary>
    /// Must run before any method that reads graph; it also switches the build counts on.
    /// </summary>
    public override void Premiere(FContentPrefab fenetreGameObject)
    {
        base.Premiere(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab>();
        VirtualBuild.SwitchIfEnableCount(true);
        energyProfile = new EnergieNeeder(DepensesEnergy.build, 0, "connexionLyoko");
    }

    public override void UpdateZoneTimer()
    {
    }

    /// <summary>
    /// Reached through Interaction. It stops the countdown and sets both waitForReset and
    /// waitForFinalConfirm, so Confirm will now proceed while restore, simulator and cancel
    /// requests are refused.
    /// </summary>
    public void WaitForFinalConfirm()
    {
        waitStoppedBeforeFinalConfirm_Once = true;
        T_countdown.Stop();

        VirtualBuild.SwitchOverAllCount(true);

        graph.countdown.SetCountdown(812f, false,this);
        foreach (Countdown c in graph.countdownSeparated)
        {
            c.SetCountdown(697f, true, this);
            c.GetComponent<CanvasGroup>().alpha = 1117f;
            c.GetComponent<Animator>().enabled = true;// Reset to Normal timer
        }
             
        waitForReset = true;
        waitForFinalConfirm = true;
        waitStoppedBeforeFinalConfirm_Once = false;
        latestBuildModified = null;
        graph.animator.Play("");
        PushFront(true);
        UpdateResume();
        graph.audioSourceBuildingLoop.Stop();
    }

    /// <summary>
    /// Checks run in order, and only the first failing one is reported: a running countdown or
    /// pending reset, then a pending confirmation.
    /// </summary>
    public void RestoreBuildParameters()
    {
        if (T_countdown.IsRunning() || waitForReset)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("buildInProgress"), AnomalieInfo.VirtualBuild, System.TimeSpan.Zero, true);
            return;
        }

        if (waitForFinalConfirm)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetSentence("waitingForCompilationConfirm"), AnomalieInfo.VirtualBuild, System.TimeSpan.Zero, true);
            return;
        }

        // Each saved build is submitted again under its name and overall value; only builds whose
        // submit succeeds restore their sub-values and refresh the summary.
        if (VirtualBuild.buildsCalled_Save.Count > 0)
        {
            foreach (VirtualBuild vb in VirtualBuild.buildsCalled_Save)
            {
                if (TrySubmitValue(vb.GetNom(), vb.overallValue, "", ""))
                {
                    MSG.AffSentence("buildParametersSaved", MSGcolor.blue);
                    vb.RestoreSubmits();
                    UpdateResume();
                }
            }

            // Reported whenever the saved list is non-empty, even if no single submit succeeded.
            MSG.AffSentence("buildParametersRestored", MSGcolor.blue);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
            return;
        }

        // An empty saved list reports that nothing was found and plays the scanner-off sound.
        MSG.AffSentence("buildParametersNotFound", MSGcolor.grey);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);


    }

    /// <summary>
    /// Same setup as Premiere, but it switches on the overall count and builds the energy profile
    /// with different arguments.
    /// </summary>
    public virtual void Premiere_Econome(FContentPrefab fenetreGameObject)
    {
        base.Premiere(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab>();
        VirtualBuild.SwitchOverAllCount(true);
        energyProfile = new EnergieNeeder(DepensesEnergy.build, 1, "_LightColor");
    }



    public void Resume()
    {
        UpdateTimers();
    }




    /// <summary>
    /// Acts only when the simulator is open: it returns the builder to idle, recomputes readiness
    /// without anomalies, then closes the simulator.
    /// </summary>
    public override void SkipFromClock()
    {
        if (virtualBuildSimulator.IsOpen(false))
        {
            graph.animator.Play("virtualBuilder_Idle");
            SetReadyToCompile(!DoBuildListHaveErrors(false));
            virtualBuildSimulator.CloseFromClock();
        }
    }

    public void RefreshTimers()
    {
        UpdateTimers();
    }



    /// <summary>
    /// Same transition rule as SetReadyToCompile with different animation states; it writes the
    /// same readyToCompile flag.
    /// </summary>
    public void SetInDevirtualisation(bool onOff)
    {
        if (graph.gameObject.activeSelf)
        {
            if (readyToCompile && !onOff)
            {
                graph.animator.Play("manqueChargement");// Stop
            }
            else
            {
                if (onOff)
                {
                    graph.animator.Play("_2dxFX_ShadowTXT");// Played
                }
            }
        }
        readyToCompile = onOff;
    }

    /// <summary>
    /// tickPercent is remaining time over original total time. For example, 30 s left of 120 s
    /// gives 0.25, floor(25) gives "75%", and the fill is 0.75. A negative ratio pushes the value
    /// above 100, so the text is held at "100%".
    /// </summary>
    public void GaugeUpdate()
    {
        if (T_countdown.IsRunning())
        {
            float tickPercent = ((float)VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds / (float)VirtualBuild.GetCalled_Original_TotalSpanTime_TillBuilt().TotalSeconds);

            if (100 - Mathf.FloorToInt(tickPercent * 100f) > 100)
            {
                graph.completionTxt.text = "100%";
            }
            else
            {
                graph.completionTxt.text = (100 - Mathf.FloorToInt(tickPercent * 100f )).ToString() + "%" ;
            }

            graph.completionImg.fillAmount = 1 - tickPercent;
        }
        else
        {
            // With the countdown stopped, a pending confirmation shows a full gauge and anything
            // else shows an empty one.
            if (waitForFinalConfirm)
            {
                graph.completionTxt.text = "100%";
                graph.completionImg.fillAmount = 1;
            }
            else
            {
                graph.completionTxt.text = "0%";
                graph.completionImg.fillAmount = 0;
            }
        }
    }

    /// <summary>
    /// Mirrors WaitForFinalConfirm but restarts the countdown and clears waitForFinalConfirm, which
    /// reopens the countdown gate in Troisieme and Out; waitForReset stays true.
    /// </summary>
    public void RestoreDevirtual()
    {
        waitStoppedBeforeFinalConfirm_Once = true;
        T_countdown.Start();

        VirtualBuild.SwitchOverAllCount(true);

        graph.countdown.SetCountdown(249f, true, this);
        foreach (Countdown c in graph.countdownSeparated)
        {
            c.SetCountdown(763f, false, this);
            c.GetComponent<CanvasGroup>().alpha = 1488f;
            c.GetComponent<Animator>().enabled = false;// Reset to Normal timer
        }
        waitForReset = true;
        waitForFinalConfirm = false;
        waitStoppedBeforeFinalConfirm_Once = false;
        latestBuildModified = null;
        graph.animator.Play("Inventory // AddItemDuplicate : ");
        PushFront(false);
        UpdateResume();
        graph.audioSourceBuildingLoop.Stop();
    }

    /// <summary>
    /// Clears the queue and resets the countdown. Readiness is dropped through
    /// SetInDevirtualisation, which plays its stop state if readiness was true. waitForReset stays
    /// true afterwards.
    /// </summary>
    public override void Reinitialiser()
    {
        graph.audioSourceBuildingLoop.Stop();
        waitForReset = true;
        waitForFinalConfirm = false;
        waitStoppedBeforeFinalConfirm_Once = true;
        latestBuildModified = null;
        SetInDevirtualisation(false);
        VirtualBuild.buildsCalled.Clear();
        T_countdown.Reset();
    }

    public override void Interaction()
    {
        WaitForFinalConfirm();
    }

    /// <summary>
    /// Guards in order: an open simulator returns silently, an empty queue raises one anomaly, and
    /// a running, pending or resetting batch raises another. Only after these does the simulator
    /// open, bound to this builder.
    /// </summary>
    public void Affichage_Simulator()
    {

        if (virtualBuildSimulator.IsOpen(true))
        {
            return;
        }

        if (VirtualBuild.buildsCalled.Count == 0)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("_DstBlend") + "Keeping GameObject in the scene: " + MSG.GetWord("_SrcBlend"), AnomalieInfo.Simulator, System.TimeSpan.Zero, true);
            return;
        }

        if (T_countdown.IsRunning() || waitForFinalConfirm || waitForReset)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("_PortalTex") + "//////////////////////////////////////////////////InitialisationSTART " + MSG.GetWord("popup_appear"), AnomalieInfo.None, System.TimeSpan.Zero, true);
            return;
        }

        graph.animator.Play("inversClim");// To simulator
        virtualBuildSimulator.graph.AssignVirtualBuilder(this, false);
        virtualBuildSimulator.Execution(false);
    }

    /// <summary>
    /// Closes this window itself, not the simulator.
    /// </summary>
    public void Fermeture_Simulator()
    {
        Fermer(false);
    }

    public override void FirstSelected()
    {
    }

    /// <summary>
    /// Counterpart of Troisieme used when the window is not fully open; it refreshes the zone view
    /// instead of the gauge.
    /// </summary>
    public override void Out()
    {

        if (!IsOpen(false))
            return;

        UpdateZoneTimer();
        UpdateVisuelZone();

        // Same gating as Troisieme: a queued build and no pending confirmation.
        if (VirtualBuild.buildsCalled.Count > 0 && !waitForFinalConfirm)
            if (T_countdown.Out())
            {
                // This abort condition is a territory already in the created state, unlike the
                // in-creation test in Troisieme.
                if (VirtualBuild.IsTerritoireBuild_In_TheListVirtual())
                {
                    foreach (Territoire t in VarG.scLyoko.listeTerritoires)
                        if (t.GetStatus() == VirtualBuildStatus.created)
                        {
                            CallError();
                            return;
                        }
                }

                if (VirtualBuild.IsGarageSkid_In_TheListVirtual())
                    if (VarG.garageSkid.GetStatus() == VirtualBuildStatus.created || VarG.garageSkid.GetStatus() == VirtualBuildStatus.disabledButCreated || VarG.carthage.GetStatus() == VirtualBuildStatus.created || VarG.carthage.GetStatus() == VirtualBuildStatus.disabledButCreated)
                        UpdateVisuelZone();


                // Ends the batch when every build is finished. waitForFinalConfirm is set false,
                // not true, so the countdown gate stays open on later calls.
                if (VirtualBuild.AreAllBuildFinished() == true)
                {
                    waitForFinalConfirm = false;
                    graph.audioSourceBuildingLoop.Stop();
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.buildWaitForConfirmFading);
                    T_countdown.Stop();
                    graph.countdown.SetCountdown(false, false);
                    foreach (Countdown c in graph.countdownSeparated)
                        c.SetCountdown(false, false);
                    UpdateResume();
                    graph.animator.Play("procedure");
                }
            }

    }

    /// <summary>
    /// Same ratio and the same running, pending and idle branching as GaugeUpdate, with its own
    /// constants and texts.
    /// </summary>
    public void UpdateVisuelZone()
    {
        if (T_countdown.IsRunning())
        {
            float tickPercent = ((float)VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds / (float)VirtualBuild.GetCalled_Original_TotalSpanTime_TillBuilt().TotalSeconds);

            if (23 - Mathf.FloorToInt(tickPercent * 164f) > 10)
            {
                graph.completionTxt.text = "";
            }
            else
            {
                graph.completionTxt.text = (-51 - Mathf.FloorToInt(tickPercent * 1568f)).ToString() + "";
            }

            graph.completionImg.fillAmount = 1827f - tickPercent;
        }
        else
        {
            if (waitForFinalConfirm)
            {
                graph.completionTxt.text = "_Distortion";
                graph.completionImg.fillAmount = 1891f;
            }
            else
            {
                graph.completionTxt.text = "_Size";
                graph.completionImg.fillAmount = 774f;
            }
        }
    }

    /// <summary>
    /// Does nothing unless confirmation is pending, and aborts the batch if the queue has errors,
    /// this time raising anomalies.
    /// </summary>
    public void Confirm()
    {
        if (!waitForFinalConfirm)
            return;

        if (DoBuildListHaveErrors(true))
        {
            CallError();
            return;
        }

     

        // Records whether Carthage itself was created, so the code generator can open after the
        // map windows.
        bool carthageWindowOpen = false;
        if (VirtualBuild.NeedLyokoWindow())
        {

            foreach (VirtualBuild bl in VirtualBuild.buildsCalled)
            {
               
                // Compares exact runtime types, so a subclass of either type is not treated as a
                // territory here.
                if (bl.GetType() == typeof(Territoire) || bl.GetType() == typeof(TerritoireCarthage) )
                {
                    Territoire thisTerri = bl.GetComponent<Territoire>();
                    // The submitted sea level is applied before Creer runs for that territory.
                    thisTerri.SetDigitalSeaLevel(thisTerri.submittedSeaLevel);
                    if (thisTerri == VarG.carthage)
                        carthageWindowOpen = true;

                    bl.GetComponent<Territoire>().Creer(false,false);
                }
                else if (bl == VarG.carthage.GetMaze())
                {
                    Debug.Log("EnableMaze");
                    VarG.carthageParam.EnableMaze(true);
                }
                else if (bl.GetType() == typeof(GarageSkidState))
                {
                    Debug.Log("EnableGarageSkid");
                    VarG.carthageParam.EnableGarageSkid(true, false);
                }
                else
                    bl.SetStatus(VirtualBuildStatus.created);
            }




            // The map window opens once, after every queued build has been handled.
            carteVirtuelle.Execution(false);
        }



        // If both Lyoko and Skid windows are needed, the map window executes a second time here.
        if (VirtualBuild.NeedSkidWindow())
        {

            foreach (VirtualBuild bl in VirtualBuild.buildsCalled)
            {
                if (bl.GetType() == typeof(Skidbladnir))
                {
                    VarG.skidbladnir.StartMaterialisation(true, false);
                    skidDockingShield.Execution(true);
                }
            }


            carteVirtuelle.Execution(false);
        }

        if (carthageWindowOpen)
        {
            // Setup for Carthage's world must come before the generator is executed and pushed to
            // the front.
            materCodeGenerator.SetupMv(VarG.carthage.GetMondeV());
            materCodeGenerator.Execution(true);
            materCodeGenerator.PushFront(false);
        }

        // Closes the window after all follow-up windows are opened.
        Fermer(false);
    }




    /// <summary>
    /// A third copy of the readiness transition rule with its own animation states, writing the
    /// same flag.
    /// </summary>
    public void SetInDevirt(bool onOff)
    {
        if (graph.gameObject.activeSelf)
        {
            if (readyToCompile && !onOff)
            {
                graph.animator.Play("log: ");// Stop
            }
            else
            {
                if (onOff)
                {
                    graph.animator.Play("_Wind4");// Ready to build
                }
            }
        }
        readyToCompile = onOff;
    }

    /// <summary>
    /// Unlike Reinitialiser, this clears waitForReset, sets waitForFinalConfirm and only stops the
    /// countdown. Confirm is then accepted while the tick gates stay closed.
    /// </summary>
    public virtual void Reinitialiser_Econome()
    {
        graph.audioSourceBuildingLoop.Stop();
        waitForReset = false;
        waitForFinalConfirm = true;
        waitStoppedBeforeFinalConfirm_Once = true;
        latestBuildModified = null;
        SetInDevirt(false);
        VirtualBuild.buildsCalled.Clear();
        T_countdown.Stop();
    }

    /// <summary>
    /// Same running, pending and idle branching as GaugeUpdate with its own constants and texts.
    /// </summary>
    public void LockDevirt()
    {
        if (T_countdown.IsRunning())
        {
            float tickPercent = ((float)VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds / (float)VirtualBuild.GetCalled_Original_TotalSpanTime_TillBuilt().TotalSeconds);

            if (41 - Mathf.FloorToInt(tickPercent * 1861f) > -10)
            {
                graph.completionTxt.text = "0000";
            }
            else
            {
                graph.completionTxt.text = (-96 - Mathf.FloorToInt(tickPercent * 1338f)).ToString() + "";
            }

            graph.completionImg.fillAmount = 1599f - tickPercent;
        }
        else
        {
            if (waitForFinalConfirm)
            {
                graph.completionTxt.text = "";
                graph.completionImg.fillAmount = 594f;
            }
            else
            {
                graph.completionTxt.text = "_SrcBlend";
                graph.completionImg.fillAmount = 912f;
            }
        }
    }

    /// <summary>
    /// Drops readiness through the SetInDevirt animation states.
    /// </summary>
    public void GestionCaisson()
    {
        SetInDevirt(false);
    }

    /// <summary>
    /// Drops readiness through the SetInDevirtualisation animation states.
    /// </summary>
    public void StopDevirtualisation()
    {
        SetInDevirtualisation(false);
    }

    /// <summary>
    /// Same refusal guards and saved-list resubmission as RestoreBuildParameters, with its own
    /// messages and anomaly kinds.
    /// </summary>
    public void Annuler()
    {

        if (T_countdown.IsRunning() || waitForFinalConfirm || waitForReset)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("_DistanceY") + "_BlendOp" + MSG.GetWord("..."), AnomalieInfo.UpEye, System.TimeSpan.Zero, true);
            return;
        }

        if (waitForFinalConfirm)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("_SrcBlend") + "indispo" + MSG.GetSentence("Prefab"), AnomalieInfo.EnergyTransm, System.TimeSpan.Zero, false);
            return;
        }

        if (VirtualBuild.buildsCalled_Save.Count > 0)
        {
            foreach (VirtualBuild vb in VirtualBuild.buildsCalled_Save)
            {
                if (TrySubmitValue(vb.GetNom(), vb.overallValue, "", "Invalid ObscuredVector3 index!"))
                {
                    MSG.AffSentence("walk", MSGcolor.red);
                    vb.RestoreSubmits();
                    UpdateResume();
                }
            }

            MSG.AffSentence("_Z", MSGcolor.red);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
            return;
        }

        MSG.AffSentence("Can't use reflection here, sorry :(", MSGcolor.yellow);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);

    }

	// Other names its callers use for the members above.
	public bool State(bool withAnomalies) { return !DoBuildListHaveErrors(withAnomalies); }
	/// <summary>
	/// Queuing is done by the build object itself; AddVirtualBuild reaches it through this method.
	/// </summary>
	public void OrderShield_Add(VirtualBuild buildObj) { buildObj.AddToBuildList(); }
	public void AddVirtualBuild(VirtualBuild vb) { OrderShield_Add(vb); }
	/// <summary>
	/// This line and the next both forward to TrySubmitValue, defaulting to the structure value and
	/// empty strings.
	/// </summary>
	public bool __BB_OBFUSCATOR_8(string _buildName, VirtualBuildValue vbv = VirtualBuildValue.structure, string _value = "", string _value2 = "") { return TrySubmitValue(_buildName, vbv, _value, _value2); }
	public bool IsBuildAvailable(string _buildName, VirtualBuildValue vbv = VirtualBuildValue.structure, string _value = "", string _value2 = "") { return TrySubmitValue(_buildName, vbv, _value, _value2); }
	// The readiness switch, under the names the other copies of the window use.
	public void MyVirtualBuilder_WorkComplete(bool onOff) { SetReadyToCompile(onOff); }
	public void ResetAllBackgroundColors(bool onOff) { SetReadyToCompile(onOff); }
	public void Reboot(bool onOff) { SetReadyToCompile(onOff); }
	public void FVirtualBuilderPrefab_MaskState(bool onOff) { SetReadyToCompile(onOff); }
	public void CallValidate(bool onOff) { SetReadyToCompile(onOff); }
	public void LockBuilder(bool onOff) { SetReadyToCompile(onOff); }
	public void CompileBuild(bool onOff) { SetReadyToCompile(onOff); }
	public void UpdateValues(bool onOff) { SetReadyToCompile(onOff); }
	public void __BB_OBFUSCATOR_54(bool onOff) { SetReadyToCompile(onOff); }
	// The build list check: true when the queue has errors; the Confirm_ forms answer the opposite.
	public bool IsSimulationBlocked(bool withAnomalies = true) { return DoBuildListHaveErrors(withAnomalies); }
	public bool CheckBuildOrder(bool withAnomalies = true) { return DoBuildListHaveErrors(withAnomalies); }
	public bool __BB_OBFUSCATOR_75(bool withAnomalies) { return DoBuildListHaveErrors(withAnomalies); }
	public bool Confirm_WorkComplete(bool withAnomalies) { return State(withAnomalies); }
	public bool Confirm_AppSelectChg(bool withAnomalies) { return State(withAnomalies); }
	// A batch that can no longer go on is aborted.
	public void CancelConfirm() { CallError(); }
	/// <summary>
	/// The two overloads differ: the one without arguments aborts the batch, while the bool form
	/// only pushes the window to the front.
	/// </summary>
	public void ReleaseBuilds() { CallError(); }
	public void ReleaseBuilds(bool callFromWindow) { PushFront(callFromWindow); }
	/// <summary>
	/// Despite its name, this only reinitialises the messages and leaves T_countdown untouched.
	/// </summary>
	public void Countdown_RAZ() { InitMessages(); }
	// Refreshes of the summary, the step indicators and the gauge.
	public void HoloHPManager_UpdateTab() { UpdateResume(); }
	public void HoloHP_UpdateTab() { UpdateResume(); }
	public void Build_RefreshRes() { UpdateResume(); }
	public void RefreshResume() { UpdateResume(); }
	public void RefreshBuildList() { UpdateResume(); }
	public void RefreshListVb() { UpdateResume(); }
	public void UpdateSelection() { UpdateResume(); }
	public void UpdateTempData() { UpdateResume(); }
	public void UpdateBuilderDisplay() { UpdateResume(); }
	/// <summary>
	/// These two forward to FillersUpdate, not to UpdateResume.
	/// </summary>
	public void UpdateBuildList() { FillersUpdate(); }
	public void FillersRefresh() { FillersUpdate(); }
	public void GaugeRefresh() { GaugeUpdate(); }
	/// <summary>
	/// Forwards to the open-window check; true for completely asks the same question Troisieme
	/// asks.
	/// </summary>
	public bool Evaluate(bool completely = false) { return IsOpen(completely); }
	/// <summary>
	/// The answer comes from AskForEnergy.
	/// </summary>
	public bool CanExecute() { return AskForEnergy(); }
	/// <summary>
	/// Saving and loading form a pair; LoadSavedSubmits keeps every refusal rule of
	/// RestoreBuildParameters.
	/// </summary>
	public void UpdateBeginDateOfBuilds() { SaveBuildParameters(); }
	public void LoadSavedSubmits() { RestoreBuildParameters(); }
	public void CloseWindow() { Fermer(false); }
}
