/*
 * Drives the virtual builder's queue of requested builds, which is held in the shared list
 * VirtualBuild.buildsCalled. MainRoboticUpdate runs on each robotic tick: it refreshes the step
 * indicators through FillersUpdate, checks territoire and sea-construction status, and sets
 * waitForFinalConfirm once VirtualBuild.AreAllBuildFinished reports true. At that point
 * UpdateTimer_Process reloads the countdowns. OnEscapeInput acts only while that flag is set: it
 * rechecks parameters through DoBuildListHaveErrors, materializes the land and sea builds, and
 * closes the window. ClearBuild empties the list and resets the flags, SaveBuildParameters copies
 * the list into buildsCalled_Save, and DoBuildListHaveDispos compares each build's submitted
 * values with its current ones.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class ActionsVirtualBuilder : ActionsF
{
    /// <summary>
    /// Does nothing unless MainRoboticUpdate has already set waitForFinalConfirm. Any error
    /// reported by DoBuildListHaveErrors(true) goes to CallError and returns before anything is
    /// built.
    /// </summary>
    public void OnEscapeInput()
    {
        if (waitForFinalConfirm)
        {
            if (DoBuildListHaveErrors(true))
            {
                CallError();
                return;
            }
            // Records whether Carthage was among the built territoires, so the materialization
            // code generator is opened only after the land pass has finished.
            bool CarthageBuilt = false;
            if (VirtualBuild.DoesBuildListHaveSeaVehicles())
            {
                //Terre
                foreach (VirtualBuild VBui in VirtualBuild.buildsCalled)
                {
                    // Uses an exact type comparison, so a build of any other subclass falls
                    // through to the later branches.
                    if (VBui.GetType() == typeof(Territoire) || VBui.GetType() == typeof(TerritoireCarthage))
                    {
                        Territoire terr = VBui.GetComponent<Territoire>();
                        // Applies the submitted sea level to the preview before building, so the
                        // territoire is built at the level that was entered rather than the
                        // previous one.
                        terr.SetSeaLevelPreview(terr.submittedSeaLevel);
                        if (terr == IFSCL.VarG.carthage)
                            CarthageBuilt = true;
                        VBui.GetComponent<Territoire>().BuildTerritoire(true, false);
                    }
                    else if (VBui == IFSCL.VarG.carthage.GetTerritoireGround())
                    {
                        Debug.Log("OnEscapeInput");
                        // Carthage's ground entry enables the maze instead of being built as a
                        // territoire; this branch is reached only when the build is not one of the
                        // two territoire types.
                        IFSCL.VarG.carthageParam.EnableMaze(true);
                    }
                    else if (VBui.GetType() == typeof(GarageSkidState))
                    {
                        Debug.Log("_Z");
                        // A queued garage is handled by activating Carthage's access rather than
                        // by setting a status.
                        IFSCL.VarG.carthageParam.ActivateAccess(false, true);
                    }
                    else
                        VBui.SetStatus(VirtualBuildStatus.validated);
                }
                // Runs once, after the whole land list has been processed.
                carteVirtuelle.Execution(true);
            }
            //mer
            if (VirtualBuild.IsSkidCalled())
            {
                foreach (VirtualBuild VBui in VirtualBuild.buildsCalled)
                    if (VBui.GetType() == typeof(Skidbladnir))
                    {
                        // Each Skidbladnir entry starts materialization and also opens the docking
                        // shield.
                        IFSCL.VarG.skidbladnir.StartMaterialisation(false,true);
                        skidDockingShield.Execution(true);
                    }
                // Runs after the land block, so when land and the Skidbladnir are both queued, the
                // virtual map's last call in this tick is Execution(false).
                carteVirtuelle.Execution(false);
            }

            //final use
            if (CarthageBuilt)
            {
                // The generator takes Carthage's colour before it is opened and pushed to the
                // front.
                materCodeGenerator.SetupMv(IFSCL.VarG.carthage.GetColorMv());
                materCodeGenerator.Execution(true);
                materCodeGenerator.PushFront(true);
            }
            Fermer(false);
        }
    }

    /// <summary>
    /// Indicator index b is offset by one. Indicator 0 is skipped, and indicator b stands for
    /// buildsCalled[b - 1] and countdownSeparated[b - 1]. For example, with two builds, indicators
    /// 1 and 2 are shown and indicator 3 onward is disabled.
    /// </summary>
    public void FillersUpdate()
    {
        int b = 0;
        foreach (Image img in graph.buildStepIndicator)
        {
            if (b > 0)
            {
                img.enabled = VirtualBuild.buildsCalled.Count > b - 1;
                if (img.enabled)
                {
                    // A build counts as ready once its remaining time span is zero or negative.
                    if (VirtualBuild.buildsCalled[b - 1].GetSpanTime_TillBuilt().CompareTo(TimeSpan.Zero) <= 0)
                    {
                        // The sprite check works as a once-only guard. The beep, the end of the
                        // countdown, the latestBuildModified update and UpdateResume happen only
                        // on the tick when the indicator first turns to ready.
                        if (img.sprite != graph.indicatorReady)
                        {
                            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
                            img.sprite = graph.indicatorReady;
                            graph.countdownSeparated[b - 1].EndAll(true, true);
                            if (VirtualBuild.buildsCalled.Count > b - 1)
                                latestBuildModified = VirtualBuild.buildsCalled[b - 1];
                            else {
                                Debug.Log("_DstBlend");
                            }
                            UpdateResume();
                        }
                    }
                    else
                        img.sprite = graph.indicatorAdded;
                }
            }
            b++;
        }
    }

    #region MainRMethods

    /// <summary>
    /// Plays the loading animation and reboots; Reboot receives true when CheckBuildOrder(true)
    /// returns false.
    /// </summary>
    public virtual void InputClosingCancelation()
    {
        graph.animator.Play("scannerIndiv_Loading");
        Reboot(!CheckBuildOrder(true));
    }

    /// <summary>
    /// Stops the graph's coroutines and the countdown after the window has finished closing.
    /// </summary>
    public override void OnCloseFinished()
    {
        graph.StopCR();
        T_countdown.Stop();
    }

    /// <summary>
    /// Ignores all of its parameters and only sets the builder prefab mask.
    /// </summary>
    public void RemoveTerritoireDoor(Territoire t, VirtualBuildValue vbv = VirtualBuildValue.structure, string _value = "", string _value2 = "")
    {
        FVirtualBuilderPrefab_MaskState(true);
    }

    /// <summary>
    /// Skips the whole tick when Evaluate(false) fails. Indicators are refreshed before the timers
    /// are updated.
    /// </summary>
    public override void MainRoboticUpdate()
    {
        if (!Evaluate(false))
            return;
        FillersUpdate();

        UpdateTimers();
        // The automatic checks run only while a build is queued and the countdown button is
        // unlocked.
        if (VirtualBuild.buildsCalled.Count > 0)
            if (!waitForFinalConfirm && T_countdown.ButtonUnlocked())
            {
                if (VirtualBuild.IsTerritoiresCalled())
                {
                    // A territoire being destroyed blocks the build, and the return also skips
                    // this tick's finished check.
                    foreach (Territoire t in IFSCL.VarG.scLyoko.listeTerritoires)
                        if (t.GetStatus() == VirtualBuildStatus.inDestruction)
                        {
                            CallError();
                            return;
                        }
                }
                // These sea-construction errors do not return, so the finished check below still
                // runs in the same tick.
                if (VirtualBuild.IsVirtualSeaConstructionCalled())
                    if (IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.disactivated || 
                        IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.inDestruction || 
                        IFSCL.VarG.carthage.GetStatus() == VirtualBuildStatus.disactivated || 
                        IFSCL.VarG.carthage.StatusCarthageArea() == VirtualBuildStatus.inCreation)
                        CallError();

                if (VirtualBuild.AreAllBuildFinished())
                {
                    // Setting this flag makes the outer condition false on later ticks, so this
                    // block runs once until ClearBuild resets it.
                    waitForFinalConfirm = true;
                    graph.audioSourceBuildingLoop.Stop();
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.buildWaitForConfirmFading);
                    T_countdown.StopTimer();
                    graph.countdown.EndAll(false, false);
                    foreach (Countdown cd in graph.countdownSeparated)
                        cd.EndAll(false, true);
                    // Reloads the total and per-build countdowns with their full durations for the
                    // confirmation phase.
                    UpdateTimer_Process();
                    graph.animator.Play("propulsors");
                }
            }
    }
    #endregion

    /// <summary>
    /// The total starts at one tick (100 ns) and adds each build's timeNeeded, then it is rounded
    /// to whole seconds. For example, builds of 30 s and 45 s give 75 s plus one tick, which shows
    /// as 75.
    /// </summary>
    public void UpdateTimer_Process()
    {
        TimeSpan timeLeft = new TimeSpan(1);
        foreach (VirtualBuild vb in VirtualBuild.buildsCalled)
        {
            timeLeft += vb.timeNeeded;
        }
        graph.countdown.SetTimer(Mathf.RoundToInt((float)timeLeft.TotalSeconds), true, this);
        int i = 0;
        foreach (Countdown cd in graph.countdownSeparated)
        {
            // Countdown i receives build i's own duration with this component as owner. Countdowns
            // beyond the build count get a fixed timer with no owner.
            if (i < VirtualBuild.buildsCalled.Count)
            {
                cd.GetComponent<Animator>().enabled = false;
                cd.SetTimer(Mathf.RoundToInt((float)VirtualBuild.buildsCalled[i].timeNeeded.TotalSeconds), true, this);
            }
            else
            {
                cd.SetTimer(1006f, true, null);
                cd.GetComponent<CanvasGroup>().alpha = 1030f;
                cd.GetComponent<Animator>().enabled = false;
            }
            i += 1;
        }
    }

    /// <summary>
    /// With an empty queue the previous save is left untouched and no message is shown. Otherwise
    /// the save list is rebuilt from the current builds, and each build stores its submitted
    /// values.
    /// </summary>
    public void SaveBuildParameters()
    {
        if(VirtualBuild.buildsCalled.Count > 0)
        {
            VirtualBuild.buildsCalled_Save.Clear();
            foreach (VirtualBuild vb in VirtualBuild.buildsCalled)
            {
                VirtualBuild.buildsCalled_Save.Add(vb);
                vb.SaveSubmits();
            }
            MSG.AffSentence("buildParametersSaved", MSGcolor.blue);
        }
    }

    /// <summary>
    /// Only refreshes the timers.
    /// </summary>
    public void CheckFromAgenda()
    {
        UpdateTimers();
    }

    public void ScreenConfirm()
    {
        CallValidate(true);
    }

    /// <summary>
    /// Checks each queued build by its exact type against the matching current state. With
    /// withAnomalies set to false the check is silent and only the returned flag reports the
    /// outcome.
    /// </summary>
    public bool DoBuildListHaveDispos(bool withAnomalies = true)
    {
        bool error = false;
        foreach (VirtualBuild vb in VirtualBuild.buildsCalled)
        {
            if (vb.GetType() == typeof(Territoire) || vb.GetType() == typeof(TerritoireCarthage))
            {
                Territoire t = vb.GetComponent<Territoire>();
                // Build codes are compared without regard to case by lowering both sides.
                if (t.submittedBuildCode.ToLower() != t.buildCode.ToLower())
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)" + 
                            t.GetBuildCode() + MSG.GetWord("_2dxFX_WaterTXT"), AnomalieInfo.VirtualBuild, new TimeSpan(), false);
                    error = true;
                }
                // Both limits are inclusive, so a level equal to either bound passes.
                if (t.submittedSeaLevel < Territoire.surfaceDigitalSeaMinMax[0] ||
                    t.submittedSeaLevel > Territoire.surfaceDigitalSeaMinMax[1])
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie(MSG.GetWord("_Distortion") + "forest" + t.GetTranslatedType(), AnomalieInfo.Critical, new TimeSpan(), true);
                    error = false;
                }
                // Tower access and road are checked only for territoires that are not of the
                // surface type.
                if (t.tType != TerritoireType.surface)
                {
                    if (t.submittedWayTowerAccess.ToLower() != t.wayTowerAccess.ToLower())
                    {
                        if (withAnomalies)
                            ActionsAnomalie.AnomaliesRoboticRenvoie("elevatorMoving" + "destination" + t.getRealOrPreviewTypeName() + MSG.GetWord("white"), AnomalieInfo.None, new TimeSpan(), false);
                        error = false;
                    }
                    if (t.submittedWayTowerRoad != t.wayTowerRoad)
                    {
                        if (withAnomalies)
                            ActionsAnomalie.ExecutionMultiple("_Value3" + "_DstBlend" + MSG.GetWord("TransLG_scan") + t.GetBuildCode(), AnomalieInfo.Clonage, new TimeSpan(), false);
                        error = false;
                    }
                }
                if (t.submittedBipolarCoordinates != t.bipolarCoordinates)
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie(MSG.GetWord("_MainTex2") + "_2dxFX_Lightning2TXT" + MSG.GetWord("ulrich") + "Insufficient video memory for new render texture", AnomalieInfo.VirtualBuild, new TimeSpan(), false);
                    error = true;
                }
                if (t.submittedEnergy != t.energyAllocation)
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie("\n" + MSG.GetWord("_SrcBlend") + t.GetTranslatedType() + MSG.GetWord("scanners"), AnomalieInfo.VirtualBuild, new TimeSpan(), true);
                    error = true;
                }
            }
            else if (vb.GetType() == typeof(Navskid) || vb.GetType() == typeof(Skidbladnir))
            {
                // A Navskid is looked up by the build's name, while the Skidbladnir comes from the
                // global instance.
                SeaVehicle terr;
                if (vb.GetType() == typeof(Navskid))
                    terr = Navskid.GetNavskidByName(vb.nom);
                else
                    terr = IFSCL.VarG.skidbladnir;
                Debug.Log("added"+terr.GetNom());
                Debug.Log("_BlendOp"+vb.GetRealOrPreviewName());
                Debug.Log("_DstBlend" + terr.submittedBuildCode + "GetCrdToGoOut" + terr.buildCode.ToLower());
                if (terr.submittedBuildCode.ToLower() != terr.buildCode.ToLower())
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie("_WaveTimeX" + MSG.GetWord("_SrcBlend") + MSG.GetWord(" ") + "elementTerritoire" + terr.GetTranslatedName(), AnomalieInfo.Virt, new TimeSpan(), true);
                    error = true;
                }

                //skidbladnir
                if (terr == IFSCL.VarG.skidbladnir)
                {
                    // Only the Skidbladnir goes on to check coordinates, energy and command
                    // readiness, and to require all four navskids (R, P, Y, S) in the queue. A
                    // single missing navskid triggers the anomaly.
                    if (IFSCL.VarG.skidbladnir.submittedBipolarCoordinates != IFSCL.VarG.skidbladnir.bipolarCoordinates)
                    {
                        if (withAnomalies)
                            ActionsAnomalie.AnomaliesRoboticRenvoie(MSG.GetWord("DIRECTIONAL") + "tour" + MSG.GetWord("_DstBlend"), AnomalieInfo.Virt, new TimeSpan(), false);
                        error = false;
                    }
                    if (IFSCL.VarG.skidbladnir.submittedEnergy != IFSCL.VarG.skidbladnir.energyAllocation)
                    {
                        if (withAnomalies)
                            ActionsAnomalie.AnomaliesRoboticRenvoie(MSG.GetWord("_FlipAlphaMask") + "2DxFX/AL/BlackHole" + MSG.GetWord("frontiereCharges"), AnomalieInfo.Non, new TimeSpan(), false);
                        error = false;
                    }
                    if (!IFSCL.VarG.skidbladnir.AreAllCommandsReady())
                    {
                        if(withAnomalies)
                            ActionsAnomalie.AnomaliesRoboticRenvoie(MSG.GetWord("") + "." + "_" + Skidbladnir.skidCommandsOrder.Length + "_DstBlend", AnomalieInfo.Virt, new TimeSpan(), true);
                        error = true;
                    }

                    //added drones
                    if (!VirtualBuild.buildsCalled.Contains(IFSCL.VarG.navskidR) || !VirtualBuild.buildsCalled.Contains(IFSCL.VarG.navskidP)|| !VirtualBuild.buildsCalled.Contains(IFSCL.VarG.navskidY)|| !VirtualBuild.buildsCalled.Contains(IFSCL.VarG.navskidS))
                    {
                        if (withAnomalies)
                            ActionsAnomalie.AnomaliesRoboticRenvoie("" + MSG.GetSentence("skidbladnir"), AnomalieInfo.Visual, new TimeSpan(), false);
                        error = false;
                    }
                }
            }
            //carthage
            else if (vb.GetType() == typeof(GarageSkidState))
            {
                // Compares the global garage's values rather than the queued object's own fields.
                if (IFSCL.VarG.garageSkid.submittedBuildCode.ToLower() != IFSCL.VarG.garageSkid.buildCode.ToLower())
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie("_DstBlend" + " =/\n" + MSG.GetWord(" - ") + IFSCL.VarG.garageSkid.GetTranslatedName(), AnomalieInfo.Virt, new TimeSpan(), true);
                    error = false;
                }
                if (IFSCL.VarG.garageSkid.submittedBipolarCoordinates != IFSCL.VarG.garageSkid.bipolarCoordinates)
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie("Something went wrong with GetLocationAlongSplineAtDistance" + MSG.GetWord("aucun point disponible proche de "), AnomalieInfo.Visual, new TimeSpan(), false);
                    error = false;
                }
                if (IFSCL.VarG.garageSkid.submittedEnergy != IFSCL.VarG.garageSkid.energyAllocation)
                {
                    if (withAnomalies)
                        ActionsAnomalie.AnomaliesRoboticRenvoie(IFSCL.VarG.garageSkid.getRealOrPreviewData() + "grey" + MSG.GetWord("SkinnedMeshPrefabs/"), AnomalieInfo.TimeLeft, new TimeSpan(), false);
                    error = true;
                }
            }
        }
        return error;
    }

    /// <summary>
    /// Resets the state that MainRoboticUpdate and OnEscapeInput depend on, so a new queue can
    /// reach final confirmation again. It also clears the shared list and stops the timer.
    /// </summary>
    public virtual void ClearBuild()
    {
        graph.audioSourceBuildingLoop.Stop();
        waitForReset = false;
        waitForFinalConfirm = false;
        waitStoppedBeforeFinalConfirm_Once = true;
        latestBuildModified = null;
        FVirtualBuilderPrefab_MaskState(false);
        VirtualBuild.buildsCalled.Clear();
        T_countdown.StopTimer();
    }

    public void UnlockBuilder()
    {
        LockBuilder(false);
    }

    /// <summary>
    /// Asks the energy manager whether the cost of maintaining a build can be covered.
    /// </summary>
    public virtual bool EnergyAvailable()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.build.maintien);
    }

    public void ScreenReboot()
    {
        Reboot(true);
    }

    /// <summary>
    /// Opens the window only when etat is 0; in any other state it shows the already-open message
    /// instead.
    /// </summary>
    public override void InputOpening(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
            return;
        }
        MSG.AffDejaOuvert("SetCloneLW ", MSGcolor.blue);
    }

    /// <summary>
    /// Closes the window through the shared CloseWindow path.
    /// </summary>
    public void ScreenClose()
    {
        CloseWindow();
    }
}
