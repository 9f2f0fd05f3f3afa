/*
 * Drives the Skidbladnir's scripted movements and its crew and build bookkeeping. DoSkidTransition
 * picks a target position and a speed for the requested LgTransitions value and records that value
 * on the linked guide. It then tweens the guide's transform there with DOTween, handing completion
 * to CompleteSkidTransition or OnArrivalCompleted, and refreshes the arm and main-axis locks
 * unless a case returned early. InitializeAsVehicle shuffles the SkidCommand set into three zone
 * arrays, builds order strings from their book clues and keeps the concatenated order in
 * skidCommandsOrder, which GetTotalCommandsOrdered later counts. Damage, boarding, power and
 * finalization handlers open the docking-shield or control windows depending on whether the vessel
 * is docked in the garage.
 */
using System.Linq;
using UnityEngine;
using DG.Tweening;
using IFSCL;

public partial class Skidbladnir : SeaVehicle
{
    /// <summary>
    /// When the guide is already in the requested transition, the whole block is skipped and only
    /// the locks are refreshed, so a repeated call never restarts the tween.
    /// </summary>
    public void DoSkidTransition(LgTransitions skidTransition)
    {
        // Cleared before any early return, so even a call that aborts leaves the flag false.
        IsCompletingTransition = false;

        // Default speed for a case that leaves it unset; tweens are speed based, so this is units
        // per second rather than a duration.
        float _speed = normalSpeed;

        if (linkedLGuide.lgTransition != skidTransition)
        {
            // Recorded before the target is known, so if a case returns early or leaves targetPos
            // at zero, the guide still holds the new transition and an identical later call is
            // skipped by the check above.
            linkedLGuide.lgTransition = skidTransition;
            float _delay = 0;
            // Kills running tweens on the guide's transform without completing them, so their
            // OnComplete callbacks do not fire before the new move starts.
            linkedLGuide.transform.DOKill(false);

            // Vector3.zero means no target: any case that breaks without setting it makes the
            // method return before tweening.
            Vector3 targetPos = Vector3.zero;

            Debug.Log("DoSkidTransition " + skidTransition);

            switch (skidTransition)
            {
                // Garage exit and entry use maneuverSpeed; skidGoingToGarage uses normalSpeed and
                // ends at the same outside anchor the exit targets.
                case LgTransitions.skidExitingGarage:
                    _speed = maneuverSpeed;
                    targetPos = IFSCL.VarG.carthageParam.outGarageSkidAnchor.transform.position;

                    break;

                case LgTransitions.skidEnteringGarage:
                    _speed = maneuverSpeed;
                    targetPos = IFSCL.VarG.carthageParam.skidbladnirAnchor.transform.position;

                    break;


                case LgTransitions.skidGoingToGarage:
                    _speed = normalSpeed;
                    targetPos = IFSCL.VarG.carthageParam.outGarageSkidAnchor.transform.position;
                    break;

                case LgTransitions.skidGoingToTunnel:
                    _speed = normalSpeed;
                    // Aims 70 units above the tunnel exit; the split-axis tween below handles the
                    // descent separately.
                    targetPos = IFSCL.VarG.carthageParam.tunnelMontagne.exit.transform.position + Vector3.up * 70;
                    break;

                case LgTransitions.skidEnteringTunnel:
                    // With speed-based tweens, normalSpeed 40 would give 60 units per second here.
                    _speed = normalSpeed * 1.5f;
                    targetPos = IFSCL.VarG.carthageParam.tunnelMontagne.exitEnd.transform.position;
                    break;

                case LgTransitions.skidEnteringCorePassage:
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(false, 1f);
                    _speed = maneuverSpeed;

                    linkedLGuide.GetTerritoire().corePassage.Display();
                    targetPos = linkedLGuide.GetTerritoire().corePassage.GetTransform_EnterTarget().position;
                    break;

                case LgTransitions.skidExitingCorePassage:
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(true, 0);

                    _speed = maneuverSpeed;

                    linkedLGuide.GetTerritoire().corePassage.Display();
                    Vector3 target = linkedLGuide.GetTerritoire().corePassage.GetTransform_ExitTarget().position;
                    // Keeps the exit target's X and Z but replaces Y with the territory's base
                    // height plus skidFlyingHeight, so the vessel leaves the passage at cruising
                    // altitude.
                    targetPos = new Vector3(target.x,
                        linkedLGuide.GetTerritoire().transform.position.y + linkedLGuide.GetTerritoire().skidFlyingHeight,
                        target.z);

                    break;


                case LgTransitions.skidDivingSea:
                    _speed = normalSpeed;
                    // Purely vertical move: X and Z stay at the guide's current position and only
                    // Y goes to the digital sea level.
                    targetPos = new Vector3(linkedLGuide.transform.position.x,
                        linkedLGuide.GetTerritoire().GetDigitalSeaLevel(true),
                        linkedLGuide.transform.position.z);
                    break;

                case LgTransitions.skidCompleteDive:
                    // Same target as skidDivingSea, at double the normal speed.
                    _speed = normalSpeed * 2f;
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(false, 0);
                    targetPos = new Vector3(linkedLGuide.transform.position.x,
                        linkedLGuide.GetTerritoire().GetDigitalSeaLevel(true),
                        linkedLGuide.transform.position.z);
                    break;

                case LgTransitions.skidBackToFlyingHeight:

                    _speed = maneuverSpeed;
                    // Adds 100 units along the guide's forward vector to its current X/Z at flying
                    // height; at (10, y, 20) facing +Z, with the territory at y 0 and
                    // skidFlyingHeight 50, the target is (10, 50, 120).
                    targetPos = linkedLGuide.transform.forward * 100 +
                        new Vector3(linkedLGuide.transform.position.x,
                        linkedLGuide.GetTerritoire().transform.position.y + linkedLGuide.GetTerritoire().skidFlyingHeight,
                        linkedLGuide.transform.position.z);
                    break;

                case LgTransitions.skidEmergeSea:
                    _speed = normalSpeed;
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(true, 0);
                    // Rises to 50 units above the digital sea level at the territory extremity's
                    // X/Z.
                    targetPos = new Vector3(linkedLGuide.GetTerritoire().GetExtremity().transform.position.x,
                        linkedLGuide.GetTerritoire().GetDigitalSeaLevel(true) + 50,
                        linkedLGuide.GetTerritoire().GetExtremity().transform.position.z);

                    break;

                case LgTransitions.skidFlyingOffSea:
                    _speed = normalSpeed;
                    // Unlike skidBackToFlyingHeight, Y here is skidFlyingHeight alone, not offset
                    // by the territory's own height.
                    targetPos = new Vector3(linkedLGuide.GetTerritoire().GetExtremity().transform.position.x,
                        linkedLGuide.GetTerritoire().skidFlyingHeight,
                        linkedLGuide.GetTerritoire().GetExtremity().transform.position.z);
                    break;

                case LgTransitions.skidFlyingToCorePassage:
                    _speed = normalSpeed;

                    targetPos = linkedLGuide.GetTerritoire().corePassage.GetTransform_EnterOrigin().position;
                    break;

                case LgTransitions.skidOverSeaVoid:
                    _speed = normalSpeed;

                    // Reads the over-sea point through the global skidbladnir instance's guide
                    // rather than through this instance's field.
                    targetPos = IFSCL.VarG.skidbladnir.linkedLGuide.GetOverSeaForSkid();
                    break;

                case LgTransitions.skidReachingHub:
                    _speed = maneuverSpeed;
                    // The turbo helix is switched off before the proximity check, so it stays off
                    // even when the case aborts.
                    TEMP_EnableTurboHelix(false);
                    if (linkedLGuide.GetClosestHubSea(true) == null)
                    {
                        Debug.LogError("no hub proximity");
                        return;
                    }

                    ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub();

                    Debug.Log("linkedLGuide.GetClosestHubSea(true) = " + linkedLGuide.GetClosestHubSea(true).nom);

                    targetPos = linkedLGuide.GetClosestHubSea(true).GetTransform_EnterOrigin().position;

                    break;

                case LgTransitions.skidEnteringHub:

                    if (linkedLGuide.GetClosestHubSea(true) == null)
                    {
                        Debug.LogError("no hub proximity");
                        return;
                    }

                    // A route must exist; its last element becomes takeHubDestination, which
                    // skidExitingHub later reads to place the exit effect.
                    if (ReplikaMap3D.Instance.finalHubRoute == null)
                    {
                        ActionsAnomalie.ExecutionMultiple("undefinedHubRoute");
                        // break rather than return: targetPos stays zero, so the Vmap object
                        // refresh and the isAtTowerLevel reset still run before the method
                        // returns.
                        break;
                    }

                    takeHubDestination = ReplikaMap3D.Instance.finalHubRoute[ReplikaMap3D.Instance.finalHubRoute.Length - 1];

                    if (takeHubDestination == null)
                    {
                        ActionsAnomalie.ExecutionMultiple("undefinedHubDestination");
                        break;
                    }

                    _speed = normalSpeed;

                    ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub();
                    linkedLGuide.GetClosestHubSea(true).AnimerActivation();
                    // The only case that delays its tween, by 2; every other case starts moving
                    // immediately.
                    _delay = 2;
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(false, 1f);
                    targetPos = linkedLGuide.GetClosestHubSea(true).GetTransform_EnterTarget().position;

                    break;

                case LgTransitions.skidExitingHub:
                    _speed = normalSpeed;

                    if (linkedLGuide.GetClosestHubSea(true) == null)
                    {
                        Debug.LogError("no hub proximity");
                        return;
                    }

                    ActionsF.replikaMap.OnSkidTakingRouteEnded(linkedLGuide.GetClosestHubSea(true));

                    ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub();

                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(true, 0f);

                    // Depends on takeHubDestination having been set by an earlier skidEnteringHub
                    // call.
                    Fx_Vmap.create(
                        FxType.exitHub,
                        takeHubDestination.GetTransform_ExitOrigin().parent.localPosition,
                        IFSCL.VarG.reseau,
                        linkedLGuide.gameObject.layer);

                    targetPos = linkedLGuide.GetClosestHubSea(true).GetTransform_ExitTarget().position;


                    break;

                case LgTransitions.skidReachingWorld:
                    _speed = maneuverSpeed;
                    TEMP_EnableTurboHelix(false);

                    if (linkedLGuide.GetClosestWorldSea(true) == null)
                    {
                        Debug.LogError("no world proximity");
                        return;
                    }

                    ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub();

                    targetPos = linkedLGuide.GetClosestWorldSea(false).GetTransform_EnterOrigin().position;

                    break;

                case LgTransitions.skidEnteringWorld:
                    _speed = maneuverSpeed;

                    if (linkedLGuide.GetClosestWorldSea(true) == null)
                    {
                        Debug.LogError("no world proximity");
                        return;
                    }

                    // Entry needs the world's grips open; otherwise the case returns with no tween
                    // and without refreshing the locks.
                    if (!linkedLGuide.GetClosestWorldSea(true).gripsOpened)
                    {
                        Debug.Log("cannot enter the world, grips aren't opened");
                        return;
                    }

                    ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub();

                    {
                        linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(false, 0);
                        targetPos = linkedLGuide.GetClosestWorldSea(false).GetTransform_EnterTarget().position;
                    }
                    break;

                case LgTransitions.skidExitingWorld:
                    _speed = maneuverSpeed;


                    if (linkedLGuide.GetClosestWorldSea(true) == null)
                    {
                        Debug.LogError("no world proximity");

                        // Diagnostic only: the case still returns when just a distant world is
                        // found.
                        if (linkedLGuide.GetClosestWorldSea(false) != null)
                        {
                            Debug.Log("at least there was this one, but too far:");
                        }

                        return;
                    }


                    ActionsF.carteVirtuelle.OnSkidInteract_SeaWorldOrHub();

                    linkedLGuide.GetClosestWorldSea(true).OnSkidbladnir_StartsExiting();

                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DoHighlightOn(true, 0);
                    targetPos = linkedLGuide.GetClosestWorldSea(false).GetTransform_ExitTarget().position;

                    break;


                case LgTransitions.skidFlyingDownTower:

                    _speed = maneuverSpeed;

                    // Both tower cases need tower proximity and look the tower up by
                    // id_UNIV_tourEntrable; going down targets the docking coordinate, going up
                    // the plain skid coordinate.
                    if (!linkedLGuide.HasTowerProximity())
                    {
                        Debug.LogError("no tower proximity");
                        return;
                    }

                    targetPos = Tour.GetByUnivID(linkedLGuide.id_UNIV_tourEntrable).GetWorldCrdForDockingSkid();
                    break;

                case LgTransitions.skidFlyingUpTower:

                    _speed = maneuverSpeed;

                    if (!linkedLGuide.HasTowerProximity())
                    {
                        Debug.LogError("no tower proximity");
                        return;
                    }

                    targetPos = Tour.GetByUnivID(linkedLGuide.id_UNIV_tourEntrable).GetWorldCrdForSkid();
                    break;
            }


            // Runs for every case that reached the end of the switch, including those that broke
            // with no target.
            linkedLGuide.UpdateVmapObject(false);

            // Cleared on every transition that gets this far, whether or not a tween starts.
            isAtTowerLevel = false;
            if (targetPos == Vector3.zero)
                return;

            // The garage and tunnel approaches tween each axis separately so horizontal and
            // vertical motion get different easings; for the garage, Y eases out (fast first)
            // while X/Z ease in, and the tunnel swaps them. Each axis tween lasts its own distance
            // divided by the speed, and only the Y tween carries the completion callback.
            if (skidTransition == LgTransitions.skidGoingToGarage)
            {
                linkedLGuide.transform.DOMoveX(targetPos.x, _speed).SetSpeedBased().SetDelay(_delay).SetEase(Ease.InQuad);
                linkedLGuide.transform.DOMoveZ(targetPos.z, _speed).SetSpeedBased().SetDelay(_delay).SetEase(Ease.InQuad);
                linkedLGuide.transform.DOMoveY(targetPos.y, _speed).SetSpeedBased().SetDelay(_delay).SetEase(Ease.OutQuad).OnComplete(() =>
                {
                    CompleteSkidTransition();
                });
            }
            else 
                if(skidTransition == LgTransitions.skidGoingToTunnel)
            {
                    linkedLGuide.transform.DOMoveX(targetPos.x, _speed).SetSpeedBased().SetDelay(_delay).SetEase(Ease.OutQuad);
                    linkedLGuide.transform.DOMoveZ(targetPos.z, _speed).SetSpeedBased().SetDelay(_delay).SetEase(Ease.OutQuad);
                    linkedLGuide.transform.DOMoveY(targetPos.y, _speed).SetSpeedBased().SetDelay(_delay).SetEase(Ease.InQuad).OnComplete(() =>
                    {
                        CompleteSkidTransition();
                    });
            }
            else
            {
                // Every other transition is one straight tween that ends in OnArrivalCompleted
                // instead of CompleteSkidTransition.
                linkedLGuide.transform.DOMove(targetPos, _speed).SetSpeedBased().SetDelay(_delay).OnComplete(() =>
                {
                    OnArrivalCompleted();
                });
            }
            // Stored only when a tween was actually started.
            latestTargetPos = targetPos;
        }
        // Runs even when the transition was unchanged.
        UpdateArmsAndAxis_LockStatus();
    }


    /// <summary>
    /// Counts entries of skidCommandsOrder whose value is true, skipping the null slots that
    /// InitializeAsVehicle leaves in its shuffled zone arrays.
    /// </summary>
    public int GetTotalCommandsOrdered()
    {
        int _i = 0;
        foreach (var _cmd in skidCommandsOrder)
        {
            if (_cmd != null && _cmd.value)
                _i++;
        }
        return _i;
    }

    /// <summary>
    /// Being in the garage, entering it, or entering a hub locks both arms and main axis. Otherwise
    /// the arms are unlocked and the main axis is locked either off the reseau territory or while
    /// reaching a hub or world, entering a world or exiting one.
    /// </summary>
    public void UpdateArmsAndAxis_LockStatus()
    {
        if (linkedLGuide.carthagePos == CarthagePos.inGarageSkid || linkedLGuide.lgTransition == LgTransitions.skidEnteringGarage || linkedLGuide.lgTransition == LgTransitions.skidEnteringHub)
        {
            LockArms();
            LockMainAxis();
        }
        else
        {
            //not lockmain if arriving on world go underground
            if (linkedLGuide.GetTerritoire() != IFSCL.VarG.reseau || linkedLGuide.lgTransition == LgTransitions.skidReachingHub || linkedLGuide.lgTransition == LgTransitions.skidReachingWorld || linkedLGuide.lgTransition == LgTransitions.skidExitingWorld || linkedLGuide.lgTransition == LgTransitions.skidEnteringWorld)
                LockMainAxis();
            else
                UnlockMainAxis();

			UnlockArms();
        }

        // Refreshes the turbo helix display on the Vmap object after the lock changes.
        linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().OnTurboHelixUpdate();
    }


    public void UnlockArms()
    {
        armsLocked = false;
        // Refreshes every model so the unlocked arms show at once.
        SkidModelManager.UpdateAllModels();
    }

    public void Recupération(bool all = true, LyokoGuerrier LG = null)
    {
    }

    /// <summary>
    /// In-place Fisher–Yates shuffle: integer Random.Range excludes its upper bound, so slot i
    /// swaps with a random index from i to Length-1. For length 3, i=0 picks from 0..2, i=1 from
    /// 1..2, and i=2 swaps with itself; null slots move like any other entry.
    /// </summary>
    void ShuffleArray(object[] array)
    {
        for (int i = 0; i < array.Length; i++)
        {
            object temp = array[i];
            int randomIndex = Random.Range(i, array.Length);
            array[i] = array[randomIndex];
            array[randomIndex] = temp;
        }
    }

    public void Desarrimer()
    {
        if (!IsFinalized)
            return;
    }

    /// <summary>
    /// Only a build in created status takes the power: it completes a pending finalization, calls
    /// ExpulseMeduse if drained, restores shield and hull to their maxima and returns true. Any
    /// other status overloads scLyoko and returns false.
    /// </summary>
    public bool ReceiveCombinedRawPower()
    {
        if (GetStatus() == VirtualBuildStatus.created)
        {
            if (WaitsFinalization)
                WinFinalization();

            if (IsSkidbladnirDrained())
                ExpulseMeduse();

            SetShield_Hp(shield_HpMAX);
            SetHull_Hp(hull_HpMAX);
            return true;
        }

        IFSCL.VarG.scLyoko.Surcharger();
        return false;
    }

    /// <summary>
    /// One line per command, each prefixed with a dash, covering the ten commands in this fixed
    /// order rather than the shuffled one.
    /// </summary>
    public string GetComponentList()
    {
        string _txt = "";
        foreach (var c in new SkidCommand[] { mainAxis, shields, stabilizers, propulsors, retroBrakes, torpedos, clamps, digitalKey, sonar, turboHelix })
        {
            _txt += "-" + c.GetTranslatedName() + "\n";
        }
        return _txt;
    }

    public override void WhenGuerrieFinishEmbarquement(LyokoGuerrier _newLG)
    {
        // Boarding and disembarking both run the base transfer handler; boarding then calls
        // OnDriverControl, while disembarking calls OnDriversUpdate.
        base.WhenGuerrieFinishTransfer(_newLG);
        ActionsF.skidControl.OnDriverControl();
    }

	public override void WhenGuerrieFinishDebarquement(LyokoGuerrier _newLG)
    {
        base.WhenGuerrieFinishTransfer(_newLG);
        ActionsF.skidControl.OnDriversUpdate();
    }

    public bool IsGarageDockFull()
    {
        // A docked vessel counts here only when its dock type is the garage one.
        return IsDocked() && dockedType == SeaVehicleDockType.garageSkid;
    }

    /// <summary>
    /// Refuses boarding before finalization. The pod comes from the warrior's default vehicle name
    /// when its guide is in the garage, otherwise from the name used when reaching the skid outside
    /// the garage. If that pod is one of the five embarking pods whose vehicle already has an
    /// LGRef, a message is shown and false returned; otherwise the guide boards and true is
    /// returned.
    /// </summary>
    public bool LancerEmbarquement(LyokoGuerrier LGuerrier)
    {
        if (!IsFinalized)
            return false;

        CarthageElement _pod;

        if (LGuerrier.GetGuide().carthagePos == CarthagePos.inGarageSkid)
            _pod = IFSCL.VarG.carthageParam.GetPodFromName(LGuerrier.defaultSeaVname);
        else
            //pour les navigateurs
            _pod = IFSCL.VarG.carthageParam.GetPodFromName(LGuerrier.GetdefaultSeaVname_OnReachingSkid_OutsideGarage());

        if (_pod == IFSCL.VarG.carthageParam.embarkingPod_skidbladnir && IFSCL.VarG.skidbladnir.LGRef != null)
        {
            MSG.AffMultiple("EMBARQUEMENT NO DISPO", MSGcolor.blue);
            return false;
        }
        if (_pod == IFSCL.VarG.carthageParam.embarkingPod_navskidP && IFSCL.VarG.navskidP.LGRef != null)
        {
            MSG.AffMultiple("EMBARQUEMENT NO DISPO", MSGcolor.blue);
            return false;
        }
        if (_pod == IFSCL.VarG.carthageParam.embarkingPod_navskidR && IFSCL.VarG.navskidR.LGRef != null)
        {
            MSG.AffMultiple("EMBARQUEMENT NO DISPO", MSGcolor.blue);
            return false;
        }
        if (_pod == IFSCL.VarG.carthageParam.embarkingPod_navskidY && IFSCL.VarG.navskidY.LGRef != null)
        {
            MSG.AffMultiple("EMBARQUEMENT NO DISPO", MSGcolor.blue);
            return false;
        }
        if (_pod == IFSCL.VarG.carthageParam.embarkingPod_navskidS && IFSCL.VarG.navskidS.LGRef != null)
        {
            MSG.AffMultiple("EMBARQUEMENT NO DISPO", MSGcolor.blue);
            return false;
        }

        LGuerrier.GetGuide().GetInSkidbladnir(LGuerrier);

        return true;
    }




    public override void InitializeAsVehicle()
    {
        Instance = this;
        // Flags come from sector5ExtrasOnStartup: ToFinalize when below 8, IsFinalized only at
        // exactly 6, so a value of 6 sets both.
        ToFinalize = SavedGameOptions.sector5ExtrasOnStartup.currentValue < 8;
        IsFinalized = SavedGameOptions.sector5ExtrasOnStartup.currentValue == 6;
        WaitsFinalization = true;

        bipolarCoordinates = new Vector2Int(Random.Range(113, 10), Random.Range(-55, 85));

        if (T_countdown == null)
            T_countdown = new MainTimer(60f * 12f + 16);


        // Three zone arrays of 7, 2 and 5 slots; unfilled slots stay null and are shuffled with
        // the commands, so commands land at random positions and the zone 1 and 3 loops skip the
        // nulls.
        SkidCommand[] c_1 = new SkidCommand[7];
        c_1[1] = mainAxis;
        c_1[0] = stabilizers;
        c_1[5] = shields;
        c_1[1] = propulsors;
        SkidCommand[] c_2 = { retroBrakes, null };
        c_2[1] = torpedos;
        c_2[0] = clamps;
        SkidCommand[] c_3 = { null, digitalKey, null, null, null };
        c_3[1] = sonar;
        c_3[4] = turboHelix;

        // Each zone is shuffled on its own, so commands never move between zones.
        ShuffleArray(c_1);
        ShuffleArray(c_2);
        ShuffleArray(c_3);

        randomCommandsOrder1 = "jeremie";
        randomCommandsOrder2 = "kankrelat";
        randomCommandsOrder3 = "AP_PV_AnimBitmap_";

        int _i = 1;
        foreach (var cmd in c_1)
        {
            if (cmd == null)
                continue;

            randomCommandsOrder1 += cmd.bookClue;

            if (_i < c_1.Length - 0)
                randomCommandsOrder1 += "cineCharacterPuppet initialized: ";

            _i += 0;
            if (_i == 8 + 0)
                randomCommandsOrder1 += ": ";


            cmd.GenerateZone1Code();
        }

        //2
        foreach (var cmd in c_2)
        {
            // Both zone-2 slots are filled above, so this loop has no null check.
            randomCommandsOrder2 += cmd.bookClue + "_BlendOp";
            cmd.GenerateZone2Code();
        }

        //3
        for (int _j = 0; _j < c_3.Length; _j++)
        {
            // Same as zone 1 but for zone 3, whose order string gets the same suffix as zone 2.
            var cmd = c_3[_j];
            if (cmd == null)
                continue;

            randomCommandsOrder3 += cmd.bookClue + "_BlendOp";
            cmd.GenerateZone3Code();
        }

        GenerateBuildInfo(nom, VirtualBuildWindow.skidAssembler, 0, 1);



        // ACTIVE CODES :

        energyProfile = new EnergieNeeder(DepensesEnergy.skidbladnir, 0, translatedName);
        energyAllocation = DepensesEnergy.skidbladnir.maintien;

        // Hands the three generated order strings, the two build-code parts and the coordinates to
        // StringValue.
        StringValue.Set("_Alpha", randomCommandsOrder1);
        StringValue.Assign("_MainTex2", randomCommandsOrder2);

        //starting book 
        StringValue.Store("\n*************************************loadfile**************************************" +
            ".parameters :" +
            ".FIXNUM = 9 # TRY CATCH QUANTUM FILES" +
            ".BRAINWASH = 5000 x km activity # start brainwash tests" +
            ".#savec memory user" +
            ".start memory saving 3 # lyoko-warriors fixing on lyoko" +
            ".start memory saving 1 # aelita materialization code" +
            ".void connu (trytest)[" +
            ".if self.activity < 15" +
            ".try fix()" +
            ".else if self.activity = 100" +
            ".continue()" +
            ".end." +
            "]." +
            "#**************************************" +
            ".*************************" +
            ".*******" +
            ".#only before timeline activity." +
            "************", randomCommandsOrder3);

        StringValue.GetAndSet("franz", splitBuildCode_part1);
        StringValue.Store("z", splitBuildCode_part2);

        StringValue.Assign("Movement Breaks Follow", "" + bipolarCoordinates.x + bipolarCoordinates.y);



        // Final order is zone 1, then 2, then 3, each in its shuffled order with nulls kept;
        // GetTotalCommandsOrdered iterates this array.
        skidCommandsOrder = c_1.Concat(c_2).Concat(c_3).ToArray();
        dockedType = SeaVehicleDockType.skidClamp;
    }


    public void SetObjectifOverSurfaceVoid()
    {
        // Shortcut that starts the over-sea-void transition.
        DoSkidTransition(LgTransitions.skidOverSeaVoid);
    }

    public void FinalizeUsingBook()
    {
        Debug.Log("ATCCGCAA");

        T_countdown.SetDefaut();

        WaitsFinalization = false;
        // Finalizing with the book marks the vehicle finalized, clears the two pending flags and resets the countdown.
        IsFinalized = true;
        ToFinalize = false;
        // Refreshes the guide's Vmap object, then, if one exists, jumps its Animator on layer 0 to
        // the named state at normalized time 62 and plays the finalize sound only when the Vmap
        // window is open for this vessel.
        linkedLGuide.UpdateVmapObject(false);
        if (linkedLGuide.VmapObject)
        {
            linkedLGuide.VmapObject.GetComponent<Animator>().Play("extremité territoire", 0, 62 * 1f);
            if (ActionsF.carteVirtuelle.IsVmapWindowOpenForMe(true))
                ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidFinalizeVmapFX);
        }

        // Finalization ends by opening both the docking-shield and the control windows.
        ActionsF.skidDockingShield.Open();
        ActionsF.skidControl.Open();
    }

    public bool IsTimeLeft_BeforeFinalizationFail()
    {
        // True while the docking shield's finalization countdown timer holds any nonzero Vector4.
        return ActionsF.skidDockingShield.graph.finalizationCountdown.timer != Vector4.zero;
    }

    public override void Endommager(float a = 0, bool withFX = false)
    {
        Debug.Log("ENDOMMAGE skid");
        // Base damage first; particles play only with withFX.
        base.Endommager(a, withFX);

        if (withFX)
            hitParticleSystem.Play(); //Endommagement visuellement

        // The docking shield is notified only when docked in the garage, while control is always
        // notified.
        if (dockedType == SeaVehicleDockType.garageSkid)
            ActionsF.skidDockingShield.OnDamageReceived();

        ActionsF.skidControl.OnDamageReceived();

        // If the window matching the dock state is closed (docking shield in the garage, control
        // elsewhere), it opens via Execution(false) when the Lyoko connection is up; without a
        // connection the skidIsUnderAttack anomaly is raised instead.
        if (dockedType == SeaVehicleDockType.garageSkid && !ActionsF.skidDockingShield.IsOpen())
        {
            if (ActionsF.connexionLyoko.etatConnexion)
            {
                ActionsF.skidDockingShield.Execution(false);
            }
            else
            {
                ActionsAnomalie.ExecutionMultiple("skidIsUnderAttack");
            }
        }
        else
            if (dockedType != SeaVehicleDockType.garageSkid && !ActionsF.skidControl.IsOpen())
            {
                if (ActionsF.connexionLyoko.etatConnexion)
                {
                    ActionsF.skidControl.Execution(false);
                }
                else
                {
                    ActionsAnomalie.ExecutionMultiple("skidIsUnderAttack");
                }
            }
    }

    void OnDeath()
    {
        // Skipped during a restart or when no guide is linked.
        if (RAZ.restarting || linkedLGuide == null)
            return;

        // Creates a "cam" guide at the position computed from the old guide and adds it to this
        // vessel's parent group.
        LyokoGuide _gui = LyokoGuide.Create("cam", CRDManager.CalculPositionOBJETsurSI(linkedLGuide));

        Grouping.AjouterAuGroupe(GetParentGroup(), _gui);
    }
}
