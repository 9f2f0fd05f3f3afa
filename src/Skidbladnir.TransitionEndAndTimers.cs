/*
 * Finishes and chains the skid's movement transitions, runs its per-tick timers, and drives its
 * materialisation, finalization and dematerialisation. CompleteSkidTransition reads
 * linkedLGuide.lgTransition and either applies the end state directly or chains the next step. It
 * chains immediately through DoSkidTransition, or later through coroutines started after
 * ClearCentrage_ForFutureLoc has parked the transition at skidWaitInBetween. StartFinalizeTimer,
 * UpdateTimersFast, WinFinalization and OnGuideDemater share the ToFinalize, WaitsFinalization and
 * IsFinalized flags, together with the T_countdown timer. StartMaterialisation creates the guides,
 * and FinishMater then caches the vmap effects, sets starting HP and docks the skid in the garage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;

public partial class Skidbladnir : SeaVehicle
{
    /// <summary>
    /// Applies the end of the transition stored in linkedLGuide.lgTransition. Cases that end in
    /// return skip the shared tail at the bottom, so for them the transition is not reset, the vmap
    /// is not updated and the arm lock is not refreshed here.
    /// </summary>
    public void CompleteSkidTransition()
    {
        // Stays true until the shared tail at the end of this method resets it.
        IsCompletingTransition = true;
        Debug.Log("CompleteSkidTransition " + linkedLGuide.lgTransition);
        switch (linkedLGuide.lgTransition)
        {
            case LgTransitions.skidExitingGarage:
                linkedLGuide.SetCarthagePos(CarthagePos.inDomeVoid);
                break;
            case LgTransitions.skidEnteringGarage:
                linkedLGuide.SetCarthagePos(CarthagePos.inGarageSkid);
                break;
            // HasTunnelProximity is evaluated twice, and the second result becomes insideTunnel,
            // which skidEnteringTunnel reads later to find the related sector.
            case LgTransitions.skidGoingToTunnel:
                if (linkedLGuide.HasTunnelProximity() == null)
                {
                    Debug.LogError("cannot find tunnel for skid");
                }
                else
                {
                    linkedLGuide.insideTunnel = linkedLGuide.HasTunnelProximity();
                    linkedLGuide.transform.LookAt(linkedLGuide.insideTunnel.exitEnd);
                }
                break;
            // Only a core sector of Carthage or replika Carthage type goes on. In that case the
            // skid hides the passage, opens the sector's tunnel, teleports into it and queues
            // skidGoingToGarage. The LocOnComplete flag is true when the current territory is not
            // Carthage itself.
            case LgTransitions.skidEnteringCorePassage:
                if (linkedLGuide.GetTerritoire().superc.GetCoreSector() != IFSCL.VarG.carthage &&
                    linkedLGuide.GetTerritoire().superc.GetCoreSector() != IFSCL.VarG.replika_carthage)
                {
                    Debug.LogError("enteringCorePassage on a replika that isn't carthage type");
                }
                else
                {
                    linkedLGuide.GetTerritoire().corePassage.Hide();
                    CarthageTunnelElement tunnelFromSector =
                        CarthageTunnelElement.GetTunnelFromSector(linkedLGuide.GetTerritoire());
                    tunnelFromSector.Open(false);
                    linkedLGuide.DirectTeleportCarthageTunnel(linkedLGuide.GetTerritoire().superc.GetCoreSector(),
                        tunnelFromSector);
                    linkedLGuide.VmapObject.GetComponent<IFSCL.SkidbladnirVmap>().DoHighlightOff(false);
                    linkedLGuide.transform.LookAt(tunnelFromSector.exit);
                    // Parks lgTransition at skidWaitInBetween, so the tail below keeps that value
                    // instead of resetting it to nothing while the coroutine runs.
                    ClearCentrage_ForFutureLoc();
                    StartCoroutine(LocOnComplete(LgTransitions.skidGoingToGarage,
                        linkedLGuide.GetTerritoire().tType != TerritoireType.carthage));
                }

                break;
            case LgTransitions.skidExitingCorePassage:
                // Clears the tunnel reference so a later skidEnteringTunnel cannot reuse a stale
                // tunnel.
                linkedLGuide.insideTunnel = null;
                linkedLGuide.VmapObject.GetComponent<IFSCL.SkidbladnirVmap>().DoHighlightOff(false);
                linkedLGuide.GetTerritoire().corePassage.Hide();
                break;
            // Hides the vmap icon and plays the fall effect where the skid stands. The route is
            // reported only if a hub is found, but EntrerHubContinuity starts in every case, and
            // the tail then resets the transition to nothing.
            case LgTransitions.skidEnteringHub:
                ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
                Fx_Vmap.create(FxType.chuteNoColumn, linkedLGuide.transform.localPosition,
                    linkedLGuide.GetTerritoire(), linkedLGuide.gameObject.layer);
                linkedLGuide.VmapObject.gameObject.SetActive(false);
                if (linkedLGuide.GetClosestHubSea(true) == null)
                {
                    Debug.LogError("cannot find closest HUB for skid");
                }
                else
                {
                    ActionsF.replikaMap.OnSkidTakingRoute(linkedLGuide.GetClosestHubSea(true));
                }

                StartCoroutine(EntrerHubContinuity());
                break;
            // The tail keeps skidReachingWorld as the current transition. A cracked codename ends
            // the crypto smash; otherwise the digital sea sensors run.
            case LgTransitions.skidReachingWorld:
                if (linkedLGuide.GetClosestWorldSea(false) == null)
                {
                    Debug.LogError("cannot find closest World for skid");
                }
                else
                {
                    if (linkedLGuide.GetClosestWorldSea(false).codenameCracked)
                    {
                        linkedLGuide.GetClosestWorldSea(false).OnSkidbladnir_EndsCryptoSmash();
                    }
                    else
                    {
                        ActionsF.digitalSeaSensors.Execution(true);
                    }

                    linkedLGuide.transform.LookAt(linkedLGuide.GetClosestWorldSea(false).GetTransform_EnterTarget());
                }

                break;
            // Braces scope closestWorldSea to this case. A missing world returns before any effect
            // is applied, so the transition is left unchanged.
            case LgTransitions.skidEnteringWorld:
            {
                Supercalculateur closestWorldSea = linkedLGuide.GetClosestWorldSea(true);
                if (closestWorldSea == null)
                {
                    Debug.LogError("no supercomputer recognized as close to skid while trying to enter");
                    return;
                }

                ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
                closestWorldSea.OnSkidbladnir_EndsEntering();
                Fx_Vmap.create(FxType.chuteNoColumn, linkedLGuide.transform.localPosition,
                    linkedLGuide.GetTerritoire(), linkedLGuide.gameObject.layer);
                linkedLGuide.VmapObject.gameObject.SetActive(false);
                ClearCentrage_ForFutureLoc();
                StartCoroutine(EntrerContinuity());
                break;
            }
            case LgTransitions.skidFlyingDownTower:
                // While this flag is set, UpdateTimersFast aims the skid at the tower,
                // CanDecreaseHeight refuses and DoDocking targets the nearest tower.
                isAtTowerLevel = true;
                break;
            case LgTransitions.skidFlyingToCorePassage:
                if (!linkedLGuide.HasCorePassageProximity())
                {
                    Debug.LogError("cannot find close core passage for skid");
                }
                else
                {
                    linkedLGuide.GetTerritoire().corePassage.Display();
                }

                // Runs even when no passage was found nearby, turning the skid toward the
                // passage's enter target.
                linkedLGuide.transform.LookAt(linkedLGuide.GetTerritoire().corePassage.enterTarget);
                break;
            case LgTransitions.skidBackToFlyingHeight:
                ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
                break;
            case LgTransitions.skidCompleteDive:
                Fx_Vmap.create(FxType.chuteNoColumn, linkedLGuide.transform.localPosition,
                    linkedLGuide.GetTerritoire(), linkedLGuide.gameObject.layer);
                linkedLGuide.VmapObject.gameObject.SetActive(false);
                ClearCentrage_ForFutureLoc();
                StartCoroutine(SortirContinuity());
                break;
            // Relies on insideTunnel from skidGoingToTunnel. It teleports the skid to that
            // tunnel's sector at the core passage exit origin and queues skidExitingCorePassage,
            // with a flag that is true unless the new territory is a supercomputer.
            case LgTransitions.skidEnteringTunnel:
                linkedLGuide.insideTunnel.relatedSector.corePassage.Display();
                linkedLGuide.DirectTeleportSurface(linkedLGuide.insideTunnel.relatedSector,
                    linkedLGuide.insideTunnel.relatedSector.corePassage.GetTransform_ExitOrigin().position);
                linkedLGuide.transform.LookAt(linkedLGuide.GetTerritoire().corePassage.GetTransform_ExitTarget());
                ClearCentrage_ForFutureLoc();
                StartCoroutine(LocOnComplete(LgTransitions.skidExitingCorePassage,
                    linkedLGuide.GetTerritoire().tType != TerritoireType.superCalculateur));
                return;
            // These four cases hand over straight to the next transition and return, skipping the
            // shared tail.
            case LgTransitions.skidExitingHub:
                linkedLGuide.VmapObject.GetComponent<IFSCL.SkidbladnirVmap>().DoHighlightOff(false);
                ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
                DoSkidTransition(LgTransitions.skidBackToFlyingHeight);
                return;
            case LgTransitions.skidExitingWorld:
                linkedLGuide.VmapObject.GetComponent<IFSCL.SkidbladnirVmap>().DoHighlightOff(false);
                ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub(false);
                linkedLGuide.GetClosestWorldSea(true).OnSkidbladnir_EndsExiting();
                DoSkidTransition(LgTransitions.skidBackToFlyingHeight);
                return;
            case LgTransitions.skidDivingSea:
                DoSkidTransition(LgTransitions.skidCompleteDive);
                return;
            case LgTransitions.skidEmergeSea:
                DoSkidTransition(LgTransitions.skidFlyingOffSea);
                return;
        }

        // Shared tail for the cases that break out of the switch.
        linkedLGuide.UpdateVmapObject(false);
        // skidReachingWorld and the skidWaitInBetween marker survive here. Every other finished
        // transition becomes nothing.
        if (linkedLGuide.lgTransition != LgTransitions.skidReachingWorld &&
            linkedLGuide.lgTransition != LgTransitions.skidWaitInBetween)
        {
            linkedLGuide.lgTransition = LgTransitions.nothing;
        }

        UpdateArmsAndAxis_LockStatus();
        IsCompletingTransition = false;
    }

    /// <summary>
    /// Does nothing until the build is fully created. After that, the drain effect's visibility
    /// follows the drained state on every tick.
    /// </summary>
    public override void UpdateTimer()
    {
        base.UpdateTimer();
        if (GetStatus() != VirtualBuildStatus.created)
        {
            return;
        }

        if (DrainFx)
        {
            DrainFx.SetActive(IsSkidbladnirDrained());
        }

        ActionsF.skidDockingShield.OnDrainUpdate();
    }

    private void Invoke()
    {
        CompleteSkidTransition();
    }

    public bool IsLinked()
    {
        // True only when the dock is a tower dock.
        return IsDocked() && dockedType == SeaVehicleDockType.tower;
    }

    private void CreateNavskidR()
    {
        // Skipped during a restart or before the skid's own guide exists. The new guide is placed
        // at the linked guide's coordinates and grouped with this vehicle's guide.
        if (RAZ.restarting || linkedLGuide == null)
        {
            return;
        }

        LyokoGuide lyokoGuide = LyokoGuide.Create("navskidR", CRDManager.C(linkedLGuide, false), 0, false);
        Grouping.Grouper(GetGuide(), lyokoGuide);
    }

    /// <summary>
    /// Sets the status to inDestruction first, then notifies each subsystem. The vmap icon is
    /// detached to the guide's parent so it can play its disappear animation before being destroyed
    /// 10 seconds later.
    /// </summary>
    public override void OnGuideDemater(bool isRvlpDemater)
    {
        Debug.Log("OnSkidbladnir DEMATER");
        SetStatus(VirtualBuildStatus.inDestruction);
        LyokoGuerrierUtilities.OnSkidDemater();
        OverVehicle.OnSkidDemater();
        Navskid.OnSkidDemater();
        if (linkedLGuide.VmapObject != null)
        {
            linkedLGuide.GetTerritoire().OnSkidDemater();
            linkedLGuide.VmapObject.transform.SetParent(linkedLGuide.transform.parent);
            linkedLGuide.VmapObject.GetComponent<Animator>().Play("skidbladnirVmap_Disappear", 0, 0f);
            linkedLGuide.VmapObject.GetComponent<IFSCL.SkidbladnirVmap>().DoHighlightOn(false);
            Destroy(linkedLGuide.VmapObject, 10f);
        }

        IFSCL.VarG.meduseFonction.OnSkidDemater();
        ActionsF.skidDockingShield.OnSkidDemater();
        ActionsF.skidControl.OnSkidDemater();
        ActionsF.skidEmbarquement.OnSkidDemater();
        ActionsF.energieTransm.OnSkidDemater();
        ActionsF.carteVirtuelle.OnSkidDemater();
        // After dematerialisation the finalization flags read: not waiting, not finalized,
        // finalization required again.
        WaitsFinalization = false;
        IsFinalized = false;
        ToFinalize = true;
        // In mission mode, losing the skid ends the game.
        if (IFSCL.VarG.ModeMission)
        {
            IFSCL.GameScene.GameOver(MSG.GetWord("gameOver_skidbladnir"), true, false);
        }

        base.OnGuideDemater(isRvlpDemater);
    }

    public override void MAJ_Case_commmanded_shid()
    {
        // Relays the shield command to the docking shield and skid control panels after base
        // handling.
        base.MAJ_Case_commmanded_shid();
        ActionsF.skidDockingShield.OnReceiveShieldCommand();
        ActionsF.skidControl.OnReceiveCombinedRawPower();
    }

    /// <summary>
    /// Sets yaw only. UpdateTimersFast uses cap as Euler angles in turbo mode, so SetCap(90) gives
    /// (0, 90, 0), which faces world +X.
    /// </summary>
    public void SetCap(int _cap)
    {
        cap.Set(0f, _cap, 0f);
    }

    /// <summary>
    /// Unlocks the main axis that FinishMater locks, then refreshes every skid model.
    /// </summary>
    public void PiloteManuel()
    {
        mainAxisLocked = false;
        SkidModelManager.UpdateAllModels();
    }

    public void DockToNearestTower()
    {
        // -1 marks that no enterable tower is known, so nothing happens.
        if (linkedLGuide.id_UNIV_tourEntrable != -1)
        {
            DockToTower(Tour.GetByUnivID(linkedLGuide.id_UNIV_tourEntrable));
        }
    }

    /// <summary>
    /// With direct, the build counts as created at once, and dontLocate_OnMaterFinished holds that
    /// value only while the guide is created, then returns to false. The skid guide is placed at
    /// Carthage's skid anchor. The navskid R guide is created only if the skid's own guide is
    /// already linked.
    /// </summary>
    public void StartMaterialisation(bool navskidDelays = false, bool direct = false)
    {
        LockArms();
        isAtTowerLevel = false;
        dontLocate_OnMaterFinished = direct;
        if (direct)
        {
            SetStatus(VirtualBuildStatus.created);
        }

        Debug.Log("StartMaterialisation SKIDBLADNIR");
        LyokoGuide.Create("skidbladnir", CRDManager.C(IFSCL.VarG.carthage, IFSCL.VarG.carthageParam
                .skidbladnirAnchor.transform.localPosition, false), 0, false);
        dontLocate_OnMaterFinished = false;
        CreateNavskidP();
        CreateNavskidY();
        CreateNavskidR();
        CreateNavskidS();
    }

    private void ClearCentrage_ForFutureLoc()
    {
        // Map centering is stopped only when the skid is the selected guide.
        if (linkedLGuide.IsSelected())
        {
            ActionsF.carteVirtuelle.StopCentrage();
        }

        // Marker that CompleteSkidTransition's tail preserves while a coroutine prepares the
        // follow-up transition.
        linkedLGuide.lgTransition = LgTransitions.skidWaitInBetween;
    }

    public bool IsConsideredDocked()
    {
        // A dock by skid clamp does not count as docked here.
        return IsDocked() && dockedType != SeaVehicleDockType.skidClamp;
    }

    /// <summary>
    /// -1 and "-1" serve as the no-submission values. Every queued skid command flag is cleared.
    /// </summary>
    public override void ResetSubmits()
    {
        base.ResetSubmits();
        submittedBuildCode = "-1";
        submittedBipolarCoordinates = new Vector2Int(-1, -1);
        submittedEnergy = -1;
        foreach (SkidCommand skidCommand in skidCommandsOrder)
        {
            skidCommand.value = false;
        }
    }

    public void Accrocher()
    {
    }

    public void Debarquement(bool all = true, LyokoGuerrier LG = null)
    {
    }

    public void ExpulseMeduse()
    {
        // Plays the expulsion effect cached by FinishMater, then resets the jellyfish state.
        expulseParticleSystem.Play();
        IFSCL.VarG.meduseFonction.RazClassique();
    }

    public void DoDocking()
    {
        // The garage check takes precedence. At tower level the skid docks to the nearest tower,
        // and otherwise nothing happens.
        if (linkedLGuide.carthagePos == CarthagePos.inGarageSkid)
        {
            IFSCL.VarG.skidbladnir.DockToGarageSkid(false);
        }
        else if (isAtTowerLevel)
        {
            IFSCL.VarG.skidbladnir.DockToNearestTower();
        }
    }

    /// <summary>
    /// Stops the countdown and sets the flags to their finalized state. The finalize sound plays
    /// only when the virtual map window is open.
    /// </summary>
    public void WinFinalization()
    {
        Debug.Log("WinFinalization Skidbladnir");
        T_countdown.Stop();
        WaitsFinalization = false;
        IsFinalized = true;
        ToFinalize = false;
        linkedLGuide.UpdateVmapObject(false);
        if (linkedLGuide.VmapObject)
        {
            linkedLGuide.VmapObject.GetComponent<Animator>().Play("skidbladnirVmap_Finalize", 0, 0f);
            if (ActionsF.carteVirtuelle.IsOpen(false))
            {
                ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidFinalizeVmapFX);
            }
        }

        ActionsF.skidDockingShield.OnWinFinalizeTimer();
        ActionsF.skidControl.OnReceiveCombinedRawPower();
    }

    /// <summary>
    /// Checks run in order. A skid in transition or docked may always descend, even at tower level.
    /// A skid at tower level or in the dome elevator room may not, and any other skid may.
    /// </summary>
    public bool CanDecreaseHeight()
    {
        if (linkedLGuide.IsInTransition())
        {
            return true;
        }

        if (IsKindaDocked())
        {
            return true;
        }

        if (isAtTowerLevel)
        {
            return false;
        }

        if (linkedLGuide.carthagePos == CarthagePos.inDomeElevatorRoom)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Caches child effects by object name, inactive ones included. If two children share a name,
    /// the last one found wins. The skid then starts with 50 shield and 300 hull HP, a locked main
    /// axis and a garage dock.
    /// </summary>
    public override void FinishMater(LyokoGuide _newlinkedLGuide)
    {
        Debug.Log("FinishMater Skidbladnir - now wait assemble to finish, and only then start finalization to complete if needed");
        base.FinishMater(_newlinkedLGuide);
        if (linkedLGuide.VmapObject != null)
        {
            var particles = linkedLGuide.VmapObject.GetComponentsInChildren<ParticleSystem>(true);
            foreach (ParticleSystem particleSystem in particles)
            {
                if (particleSystem.gameObject.name == "hitParticles")
                {
                    hitParticleSystem = particleSystem;
                }

                if (particleSystem.gameObject.name == "regenParticles")
                {
                    regenParticleSystem = particleSystem;
                }

                if (particleSystem.gameObject.name == "expulseParticles")
                {
                    expulseParticleSystem = particleSystem;
                }
            }

            var particules2 = linkedLGuide.VmapObject.GetComponentsInChildren<MeshRenderer>(true);
            foreach (MeshRenderer meshRenderer in particules2)
            {
                if (meshRenderer.gameObject.name == "drainFX")
                {
                    DrainFx = meshRenderer.gameObject;
                }
            }

            // The drain and regen effects start hidden. UpdateTimer and DoRegen turn them on
            // later.
            DrainFx.SetActive(false);
            regenParticleSystem.gameObject.SetActive(false);
        }
        else
        {
            Debug.LogError("VmapObject of skidbladnir not found");
        }

        linkedLGuide.UpdateVmapObject(false);
        shield_HpMAX = 50;
        SetShield_Hp(50);
        hull_HpMAX = 300;
        SetHull_Hp(300);
        mainAxisLocked = true;
        DockToGarageSkid(true);
        Debug.Log("FinishMater Skidbladnir COMPLETE");
    }

    /// <summary>
    /// Nothing is restored unless submissions were saved at least once. Skid commands are restored
    /// before base state.
    /// </summary>
    public override void RestoreSubmits()
    {
        if (!savedSubmitOnce)
        {
            return;
        }

        foreach (SkidCommand skidCommand in skidCommandsOrder)
        {
            skidCommand.Restore();
        }

        base.RestoreSubmits();
    }

    public void SpeedBoostTurbo(bool onOff)
    {
        // This flag switches UpdateTimersFast into turbo movement.
        TEMP_enabledTurboHelix = onOff;
        SkidPanelManager.instance.p_turboHelix.activation = onOff;
        if (linkedLGuide != null)
        {
            linkedLGuide.VmapObject.GetComponent<IFSCL.SkidbladnirVmap>().DoHighlightOff(false);
        }
    }

    /// <summary>
    /// Only garage-type and tower docks are released, and a drained skid refuses to undock,
    /// optionally raising the anomaly message. Any other dock state returns true without changes.
    /// </summary>
    public override bool UnDock(bool withErrorMessage = true)
    {
        if (IsKindaDockedToGarage() || dockedType == SeaVehicleDockType.tower)
        {
            if (IsSkidbladnirDrained())
            {
                if (withErrorMessage)
                {
                    ActionsAnomalie.ExecutionMultiple("skidUndockingFailing");
                }

                return false;
            }

            dockedType = SeaVehicleDockType.none;
            ActionsF.skidControl.OnDockingStatusChange();
            IFSCL.VarG.carthageParam.OnDockingStatusChange();
            linkedLGuide.VmapObject.GetComponent<Animator>().SetBool("isDockedToTower", false);
            linkedLGuide.EnableAI();
            linkedLGuide.VmapObject.GetComponent<IFSCL.SkidbladnirVmap>().OnDockingStatusChange(false);
            ActionsF.skidEmbarquement.Fermer(false);
            return true;
        }

        return true;
    }

    private void Invoke2()
    {
        CompleteSkidTransition();
    }

    private IEnumerator SortirContinuity()
    {
        // Plays the destination's activation, waits 2 seconds, moves the guide into the network at
        // the destination's vmap position, then queues skidEnteringTunnel.
        takeHubDestination.AnimerActivation();
        yield return new WaitForSeconds(2f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetVmapTransform().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidEnteringTunnel, false));
    }

    /// <summary>
    /// Runs each fast tick once the build is created.
    /// </summary>
    public void UpdateTimersFast()
    {
        if (GetStatus() != VirtualBuildStatus.created)
        {
            return;
        }

        // A finalization that runs out of time fails and skips the rest of this tick. One not yet
        // waiting starts its timer, unless the build is already in buildsCalled.
        if (ToFinalize)
        {
            if (WaitsFinalization)
            {
                if (!IsTimeLeft_BeforeFinalizationFail())
                {
                    FailFinalization();
                    return;
                }
            }
            else if (!VirtualBuild.buildsCalled.Contains(this))
            {
                StartFinalizeTimer();
            }
        }

        // Each time the countdown reaches its increment, one unit comes off the displayed
        // finalization countdown.
        if (T_countdown.incrementReach())
        {
            ActionsF.skidDockingShield.graph.finalizationCountdown.decrement();
        }

        // In turbo, the guide faces cap and advances turboxHelixSpeed units per tick.
        // latestTargetPos is kept 2 units ahead, so the else branch keeps that heading once turbo
        // stops.
        if (TEMP_enabledTurboHelix)
        {
            linkedLGuide.transform.rotation = Quaternion.Euler(cap);
            latestTargetPos = linkedLGuide.transform.transform.position + linkedLGuide.transform.transform.forward * 2f;
            linkedLGuide.transform.transform.position += linkedLGuide.transform.transform.forward * turboxHelixSpeed;
        }
        else if (isAtTowerLevel || linkedLGuide.lgTransition == LgTransitions.skidFlyingDownTower)
        {
            // At or descending to tower level, the skid turns toward the tower indexed by
            // id_UNIV_tourEntrable.
            linkedLGuide.ForceSkidRotation(Tour.liste[linkedLGuide.id_UNIV_tourEntrable].transform.position);
        }
        else
        {
            linkedLGuide.ForceSkidRotation(latestTargetPos);
        }
    }

    public override void OnHpValueDirectChange()
    {
        // Relays HP changes to the docking shield and skid control panels.
        base.OnHpValueDirectChange();
        ActionsF.skidDockingShield.OnHp_ValueChange();
        ActionsF.skidControl.OnHp_ValueChange();
    }

    public void StartFinalizeTimer()
    {
        IsFinalized = false;
        ActionsF.skidDockingShield.OnStartFinalizeTimer();
        // From the next fast tick, UpdateTimersFast checks this wait against the remaining time.
        WaitsFinalization = true;
        SkidModelManager.UpdateAllModels();
        T_countdown.Start();
    }

    public void Largage(bool all = true, LyokoGuerrier LG = null)
    {
    }

    public bool HasBonnePower()
    {
        // True when Jeremie's energy covers the skid's maintenance cost.
        return Camps.jeremie.energyManager.HasEnergy(DepensesEnergy.skidbladnir.maintien);
    }

    public override void DoRegen(bool withFX)
    {
        base.DoRegen(withFX);
        // The regen effect is shown only with FX, while docked to the garage, and once FinishMater
        // has cached it.
        if (withFX && IsKindaDockedToGarage() && regenParticleSystem != null)
        {
            regenParticleSystem.gameObject.SetActive(true);
        }
    }

    public void Invoke(float a, bool withFX)
    {
        Debug.Log("NOTFOUND");
        base.Invoke(a, true);
    }
}
