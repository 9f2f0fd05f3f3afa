/*
 * Runs the Skidbladnir vehicle's command-order puzzle, its docking states and its scripted
 * movement transitions. Init passes ten SkidCommand objects through ShuffleArray in three lines,
 * publishes their clues as string values and stores the combined order in the static
 * skidCommandsOrder. TestAddNewCommand checks player input against that order one command at a
 * time. The docking methods set dockedType, then notify the control window, the Carthage
 * parameters and the vmap object. StartSkidTransition records a transition on the linked guide,
 * picks a target and speed, and tweens the guide's transform, while coroutines such as
 * EntrerHubContinuity wait on IsCompletingTransition before releasing the vehicle.
 */
using System;
using DG.Tweening;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using IFSCL;

using UnityEngine;

public partial class Skidbladnir : SeaVehicle
{
    /// <summary>
    /// Reads the drained state from the shared meduse function; Clamp refuses to dock while this
    /// returns true.
    /// </summary>
    public bool IsSkidbladnirDrained()
    {
        return IFSCL.VarG.meduseFonction.IsDraining();
    }

    /// <summary>
    /// Coroutine for entering a hub: it yields each frame until IsCompletingTransition turns true,
    /// then hands the vehicle back to the territory.
    /// </summary>
    IEnumerator EntrerHubContinuity()
    {
        // In the garage or at the docking shield, nothing is shown or locked at the start.
        if (linkedLGuide.carthagePos == CarthagePos.inGarageSkid || linkedLGuide.carthagePos == CarthagePos.dockingShield)
        {
        }
        else
        {
            linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().DisplayLookTarget();
            Skidbladnir.Instance.LockArms();
        }

        // Blocks until something sets IsCompletingTransition; if nothing does, the coroutine never
        // reaches the unlock below.
        while (!IsCompletingTransition)
        {
            yield return null;
        }

        // When the guide is at a hub and both the supercomputer HUB system and the guide's hub
        // variable are off, anti-aliasing is hidden and the pause is 3 seconds; every other case
        // waits 1 second.
        if (linkedLGuide.isHub && !IFSCL.VarG.supercalculateurManager.HUBsystem && !linkedLGuide.GetHubVariable())
        {
            linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().HideAntiAliasing();
            yield return new WaitForSeconds(3f);
        }
        else
        {
            yield return new WaitForSeconds(1f);
        }
        // End state: not moving forward, positioned in the territory, arms unlocked, and the
        // control window told to quit.
        IsMovingForward = false;
        linkedLGuide.SetCarthagePos(CarthagePos.territoire);
        UnlockArms();

        ActionsF.skidControl.OnQuit();
    }

    /// <summary>
    /// Static, so every instance shares it; it stays empty until Init fills it, and until then
    /// TestAddNewCommand returns 0 and GetTotalCommandsMissing returns 0.
    /// </summary>
    public static SkidCommand[] skidCommandsOrder = { };

    /// <summary>
    /// Each command holds a name and a book clue; Init splits these ten into lines of four, three
    /// and three.
    /// </summary>
    public SkidCommand shields = new SkidCommand("shields", "VII");
    public SkidCommand sonar = new SkidCommand("sonar", "160");
    public SkidCommand stabilizers = new SkidCommand("stabilizers", "III");

    public SkidCommand torpedos = new SkidCommand("torpedos", "61");
    public SkidCommand clamps = new SkidCommand("clamps", "244");
    public SkidCommand digitalKey = new SkidCommand("digitalKey", "203");

    public SkidCommand turboHelix = new SkidCommand("turboHelix", "560");
    public SkidCommand retroBrakes = new SkidCommand("retroBrakes", "161");
    public SkidCommand mainAxis = new SkidCommand("mainAxis", "I");

    public SkidCommand propulsors = new SkidCommand("propulsors", "IX");

    /// <summary>
    /// Clue text for each shuffled line, rebuilt by Init and published under the skid_commandsOrder
    /// keys.
    /// </summary>
    public string randomCommandsOrder1 = "";
    public string randomCommandsOrder2 = "";
    public string randomCommandsOrder3 = "";
    /// <summary>
    /// Init publishes these under the skid_splitBuildCode keys with whatever value they hold at
    /// that point.
    /// </summary>
    public string splitBuildCode_part1 = "";
    public string splitBuildCode_part2 = "";
    public Vector3 cap = Vector3.zero;

    /// <summary>
    /// Set by the Lock and Unlock methods; UpdateLocks recomputes both from the guide's position
    /// and transition.
    /// </summary>
    public bool mainAxisLocked = true;
    public bool armsLocked = true;

    /// <summary>
    /// Init overrides this from the startup option, and FailFinalization clears it.
    /// </summary>
    public bool IsFinalized = true;
    /// <summary>
    /// The last target a movement tween was started toward; it is left unchanged when a transition
    /// ends up with no target.
    /// </summary>
    public Vector3 latestTargetPos = Vector3.zero;
    /// <summary>
    /// Used with SetSpeedBased, so these are units per second, not durations: 15 for garage, hub
    /// and tower maneuvers and 60 for ordinary moves.
    /// </summary>
    float maneuverSpeed = 15;
    float normalSpeed = 60f;
    public float turboxHelixSpeed = 0.5f;
    public float jumpValue = 500f;

    public Skidbladnir()
    {

    }

    /// <summary>
    /// Refreshes the control window's driver display once the base class has attached the new
    /// guide.
    /// </summary>
    public override void SetLGRef(LyokoGuerrier _newLG)
    {
        base.SetLGRef(_newLG);
        ActionsF.skidControl.OnDriversUpdate();
    }

    /// <summary>
    /// Docks onto the clamp when one is near or the vehicle is tower-docked. Returns false only
    /// when drained, with an anomaly message unless withErrorMessage is false. It returns true both
    /// after docking and when no clamp is in reach, so the result does not tell those apart.
    /// </summary>
    public override bool Clamp(bool withErrorMessage = true)
    {
        if (IsNearClamp() || this.dockedType == SeaVehicleDockType.tower)
        {
            if(IsSkidbladnirDrained())
            {
                if(withErrorMessage)
                ActionsAnomalie.Execution("[HIDENAME]");
                return false;
            }
            // dockedType is set before the notifications so every listener reads the new skidClamp
            // state.
            this.dockedType = SeaVehicleDockType.skidClamp;
            ActionsF.skidControl.OnDockingStatusChange();
            IFSCL.VarG.carthageParam.OnDockingStatusChange();
            linkedLGuide.VmapObject.GetComponent<Animator>().SetBool("A", true);
            linkedLGuide.DisableAI();
            linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().OnDockingStatusChange(true);
            ActionsF.skidEmbarquement.Fermer(true);
            return true;
        }
        return true;
    }

    public override void Init()
    {
        // A startup option value below 3 marks the vehicle as still to be finalized and exactly 3
        // marks it finalized; a value above 3 sets neither flag.
        Instance = this;
        ToFinalize = SavedGameOptions.sector5ExtrasOnStartup.currentValue < 3;
        IsFinalized = SavedGameOptions.sector5ExtrasOnStartup.currentValue == 3;
        WaitsFinalization = false;
        // Integer Random.Range excludes its upper bound, so x falls in 801..998 and y in 700..998;
        // they are published below as "x.y", for example 850.712.
        bipolarCoordinates = new Vector2Int(UnityEngine.Random.Range(801, 999), UnityEngine.Random.Range(700, 999));
        // An existing countdown timer is kept across repeated Init calls.
        if (T_countdown == null)
        {
            T_countdown = new MainTimer(0f);
        }

        // Each line goes through ShuffleArray, and the resulting order is what both the clues and
        // skidCommandsOrder record.
        SkidCommand[] line1 = new SkidCommand[] { mainAxis, stabilizers, shields, propulsors };
        SkidCommand[] line2 = new SkidCommand[] { retroBrakes, torpedos, clamps};
        SkidCommand[] line3 = new SkidCommand[] { digitalKey, sonar, turboHelix };

        ShuffleArray(line1);
        ShuffleArray(line2);
        ShuffleArray(line3);

        // Cleared first so a repeated Init does not append to old clues.
        randomCommandsOrder1 = "";
        randomCommandsOrder2 = "";
        randomCommandsOrder3 = "";

        // index counts the items already written. A comma follows every item but the last, and a
        // line break follows the second, so clues a,b,c,d give "a,b,\nc,d".
        int index = 0;
        foreach (SkidCommand c in line1)
        {
            randomCommandsOrder1 += c.bookClue;
            if (index < line1.Length - 1)
            {
                randomCommandsOrder1 += ",";
            }
            index++;
            if (index == 2)
            {
                randomCommandsOrder1 += "\n";
            }
            c.LoadTranslation();
        }
        // Lines two and three put each clue on its own line, with a trailing break after the last
        // one.
        foreach (SkidCommand c in line2)
        {
            randomCommandsOrder2 += c.bookClue + "\n";
            c.LoadTranslation();
        }
        foreach (SkidCommand c in line3)
        {
            randomCommandsOrder3 += c.bookClue + "\n";
            c.LoadTranslation();
        }

        GenerateBuildInfo(this.nom, VirtualBuildWindow.skidAssembler, 4, 0, false);
        energyProfile = new EnergieNeeder(DepensesEnergy.skidbladnir, 0, translatedName);
        energyAllocation = DepensesEnergy.skidbladnir.maintien;
        StringValue.GetAndSet("skid_commandsOrder1", randomCommandsOrder1);
        StringValue.GetAndSet("skid_commandsOrder2", randomCommandsOrder2);
        StringValue.GetAndSet("skid_commandsOrder3", randomCommandsOrder3);
        StringValue.GetAndSet("skid_splitBuildCode_part1", splitBuildCode_part1);
        StringValue.GetAndSet("skid_splitBuildCode_part2", splitBuildCode_part2);
        StringValue.GetAndSet("skid_bpcCoordinates", bipolarCoordinates.x + "." + bipolarCoordinates.y);

        // The final order is line1, then line2, then line3, ten commands in all; TestAddNewCommand
        // requires them in this sequence.
        skidCommandsOrder = line1.Concat(line2).Concat(line3).ToArray();

        // The vehicle starts out docked in the garage.
        dockedType = SeaVehicleDockType.garageSkid;
    }

    /// <summary>
    /// True only when above tower level, not in a transition, near a tower and undocked;
    /// CanFlyUpFromTower is the same test with the level condition reversed.
    /// </summary>
    public bool CanFlyDownToTower()
    {
        return !isAtTowerLevel && !linkedLGuide.IsInTransition() && linkedLGuide.HasTowerProximity() && dockedType == SeaVehicleDockType.none;
    }

    /// <summary>
    /// Sets tower docking and notifies the same listeners as Clamp, but tells the vmap false and
    /// executes the embarkation window instead of closing it.
    /// </summary>
    public void DockToTower(Tour t)
    {
        dockedType = SeaVehicleDockType.tower;
        ActionsF.skidControl.OnDockingStatusChange();
        IFSCL.VarG.carthageParam.OnDockingStatusChange();
        linkedLGuide.VmapObject.GetComponent<Animator>().SetBool("isDockedToTower", true);
        linkedLGuide.DisableAI();
        linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().OnDockingStatusChange(false);
        ActionsF.skidEmbarquement.Execution(false);
    }

    public bool CanFlyUpFromTower()
    {
        return isAtTowerLevel && !linkedLGuide.IsInTransition() && linkedLGuide.HasTowerProximity() && dockedType == SeaVehicleDockType.none;
    }

    /// <summary>
    /// With onMater true, the vmap update and the embarkation window are skipped;
    /// VirtualizeContinuity uses that path from the Mater throne.
    /// </summary>
    public void DockToGarageSkid(bool onMater = false)
    {
        linkedLGuide.SetCarthagePos(CarthagePos.inGarageSkid);
        dockedType = SeaVehicleDockType.garageSkid;
        ActionsF.skidControl.OnDockingStatusChange();
        IFSCL.VarG.carthageParam.OnDockingStatusChange();
        linkedLGuide.DisableAI();
        if (!onMater)
        {
            linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().OnDockingStatusChange(false);
        }
        if (!onMater)
        {
            ActionsF.skidEmbarquement.Execution(false);
        }
    }

    /// <summary>
    /// Coroutine run after virtualization. A transition into the supercomputer calls
    /// OnSupercalculateurTransit at once; a transition out of it first waits 5 seconds and then
    /// until the transition ends.
    /// </summary>
    IEnumerator VirtualizeContinuity()
    {
        linkedLGuide.DisableAI();

        if (linkedLGuide.GetTransition() != null)
        {
            isAtTowerLevel = false;
            if (linkedLGuide.GetTransition().destination == IFSCL.VarG.supercalculateur)
            {
                OnSupercalculateurTransit();
            }
            else if (linkedLGuide.GetTransition().source == IFSCL.VarG.supercalculateur)
            {
                yield return new WaitForSeconds(5f);
                while (linkedLGuide.IsInTransition())
                {
                    yield return null;
                }

                // b is false, so the call below runs on every path through this branch.
                bool b = false;
                if (!b)
                {
                    OnSupercalculateurTransit();
                }
            }
        }
        else if (linkedLGuide.carthagePos == CarthagePos.onMaterThrone)
        {
            // From the Mater throne, the vehicle docks to the garage quietly, notifies the control
            // window and revirtualizes the guide at its last transit position.
            DockToGarageSkid(true);
            ActionsF.skidControl.OnDockingStatusChange();
            linkedLGuide.Revirtualiser(linkedLGuide.id_UNIV_xyz, linkedLGuide.latestPlayerTransitPos, true);
            // The quarter-second wait comes before reading the vmap's garage flag, which decides
            // whether the embarkation window closes.
            yield return new WaitForSeconds(0.25f);
            if (linkedLGuide.texture.vmapObject.GetComponent<SkidbladnirVmap>().isInGarage)
            {
                ActionsF.skidEmbarquement.Fermer(true);
            }
            // A pending hub-vehicles key is cleared before it is acted on, and the embarkation
            // window receives the vmap's used slot.
            if (linkedLGuide.GetNextHubKey() == HubKey.hubVehicles)
            {
                linkedLGuide.ClearNextHubKey();
                ActionsF.skidEmbarquement.OnGuideDetectedAtHubVehicle(linkedLGuide.texture.vmapObject.GetComponent<SkidbladnirVmap>().GetEmplacementUsed());
                OnSupercalculateurTransit();
            }
        }
    }

    public void OnSupercalculateurTransit()
    {
    }

    /// <summary>
    /// Three outcomes. No Carthage position, or a tower-down or route-taking transition, locks
    /// both. Inside the network territory, outside the listed alarm and elevator transitions,
    /// unlocks both. Any other case locks only the main axis.
    /// </summary>
    public void UpdateLocks()
    {
        if (linkedLGuide.carthagePos != CarthagePos.nothing && linkedLGuide.lgTransition != LgTransitions.towerDownToLevel0 && linkedLGuide.lgTransition != LgTransitions.skidTakingRoute)
        {
            if (linkedLGuide.GetTerritoire() == IFSCL.VarG.reseau && linkedLGuide.lgTransition != LgTransitions.countdownSwitchPrefacingAlarmActivation && linkedLGuide.lgTransition != LgTransitions.switchPrefacingAlarmActivation && linkedLGuide.lgTransition != LgTransitions.paz0ElevatorUp && linkedLGuide.lgTransition != LgTransitions.lowerElevatorToTerritoireZero)
            {
                UnlockMainAxis();
                UnlockArms();
            }
            else
            {
                LockMainAxis();
                UnlockArms();
            }
        }
        else
        {
            LockArms();
            LockMainAxis();
        }

        // The vmap lock display is refreshed after every branch.
        linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().UpdateLockDisplay();
    }

    /// <summary>
    /// Starts a scripted move only when skidTransition differs from the guide's current one;
    /// repeating the current transition just reruns UpdateLocks. The transition is recorded before
    /// any check, so it stays recorded even when a case returns early.
    /// </summary>
    public void StartSkidTransition(LgTransitions skidTransition)
    {
        // Cleared here; EntrerHubContinuity waits for it to become true again.
        IsCompletingTransition = false;
        float speed = normalSpeed;
        if (linkedLGuide.lgTransition != skidTransition)
        {
            linkedLGuide.lgTransition = skidTransition;
            // Default delay for every tween; only skidFollowingHubRoute replaces it.
            float delay = 879f;
            // DOKill(true) completes running tweens on the transform instead of just stopping
            // them, so the guide lands on the previous target first.
            linkedLGuide.transform.DOKill(true);
            // Stays zero for transitions without a case below or whose case fails its checks, and
            // that ends the method without a tween.
            Vector3 target = Vector3.zero;
            Debug.Log("customgame" + skidTransition.ToString());
            switch (skidTransition)
            {
                case LgTransitions.skidLeavingGarage:
                    speed = maneuverSpeed;
                    target = IFSCL.VarG.carthageParam.outGarageSkidAnchor.transform.position;
                    break;
                case LgTransitions.skidEnteringGarage:
                    speed = maneuverSpeed;
                    target = IFSCL.VarG.carthageParam.skidbladnirAnchor.transform.position;
                    break;
                case LgTransitions.skidBackToGarageExit:
                    speed = normalSpeed;
                    target = IFSCL.VarG.carthageParam.outGarageSkidAnchor.transform.position;
                    break;
                case LgTransitions.skidToTunnel:
                    speed = normalSpeed;
                    // The target is a point raised above the tunnel exit, not the exit itself.
                    target = IFSCL.VarG.carthageParam.tunnelMontagne.exit.transform.position + Vector3.up * 1919f;
                    break;
                case LgTransitions.skidThroughTunnel:
                    // The tunnel crossing multiplies normal speed, giving 60 * 1083 units per
                    // second.
                    speed = normalSpeed * 1083f;
                    target = IFSCL.VarG.carthageParam.tunnelMontagne.exitEnd.transform.position;
                    break;
                case LgTransitions.skidToCorePassage:
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetCorePassageMode(true, 305f);
                    speed = maneuverSpeed;
                    linkedLGuide.GetTerritoire().corePassage.Display();
                    target = linkedLGuide.GetTerritoire().corePassage.GetEntranceTransform().position;
                    break;
                case LgTransitions.skidClimbingCorePassage:
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetClimbMode(true, 1432f);
                    speed = maneuverSpeed;
                    linkedLGuide.GetTerritoire().corePassage.Display();
                    Vector3 corePassagePos = linkedLGuide.GetTerritoire().corePassage.GetTopTransform().position;
                    // The climb target keeps the passage top's x and z, and uses the territory's
                    // flying height above the territory's own y.
                    target = new Vector3(corePassagePos.x, linkedLGuide.GetTerritoire().transform.position.y + linkedLGuide.GetTerritoire().skidFlyingHeight, corePassagePos.z);
                    break;
                case LgTransitions.skidToSeaLevel:
                    speed = normalSpeed;
                    target = new Vector3(linkedLGuide.transform.position.x, linkedLGuide.GetTerritoire().GetDigitalSeaLevel(false), linkedLGuide.transform.position.z);
                    break;
                case LgTransitions.skidDiving:
                    speed = normalSpeed * 1293f;
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetDivingMode(true, 57f);
                    target = new Vector3(linkedLGuide.transform.position.x, linkedLGuide.GetTerritoire().GetDigitalSeaFloorLevel(true), linkedLGuide.transform.position.z);
                    break;
                case LgTransitions.skidTakingOff:
                    speed = maneuverSpeed;
                    // The take-off target is the current x and z at flying height, pushed ahead
                    // along the guide's forward direction.
                    target = linkedLGuide.transform.forward * 383f + new Vector3(linkedLGuide.transform.position.x, linkedLGuide.GetTerritoire().transform.position.y + linkedLGuide.GetTerritoire().skidFlyingHeight, linkedLGuide.transform.position.z);
                    break;
                case LgTransitions.skidToSeaEntrance:
                    speed = normalSpeed;
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetSurfaceMode(false, 128f);
                    target = new Vector3(linkedLGuide.GetTerritoire().GetSeaEntrance().transform.position.x, linkedLGuide.GetTerritoire().GetDigitalSeaLevel(true) + 949f, linkedLGuide.GetTerritoire().GetSeaEntrance().transform.position.z);
                    break;
                case LgTransitions.skidFlyingToSeaEntrance:
                    speed = normalSpeed;
                    target = new Vector3(linkedLGuide.GetTerritoire().GetSeaEntrance().transform.position.x, linkedLGuide.GetTerritoire().skidFlyingHeight, linkedLGuide.GetTerritoire().GetSeaEntrance().transform.position.z);
                    break;
                case LgTransitions.skidIntoCorePassage:
                    speed = normalSpeed;
                    target = linkedLGuide.GetTerritoire().corePassage.GetCoreTransform().position;
                    break;
                case LgTransitions.skidToLatestPosition:
                    speed = normalSpeed;
                    target = IFSCL.VarG.skidbladnir.linkedLGuide.GetSavedPosition();
                    break;
                case LgTransitions.skidToHubSea:
                    speed = maneuverSpeed;
                    // Sea mode is turned off before the hub check, so it stays off even when no
                    // hub is found and the method returns.
                    SetSeaMode(false);
                    if (linkedLGuide.GetClosestHubSea(false) == null)
                    {
                        Debug.LogError("VolumeLightQuarterDepth");
                        return;
                    }
                    ActionsF.carteVirtuelle.FocusOnHub(true);
                    Debug.Log("_" + linkedLGuide.GetClosestHubSea(false).nom);
                    target = linkedLGuide.GetClosestHubSea(false).GetEntryTransform().position;
                    break;
                case LgTransitions.skidFollowingHubRoute:
                    if (linkedLGuide.GetClosestHubSea(true) == null)
                    {
                        Debug.LogError("Color: ");
                        return;
                    }
                    // Without a route or a destination, target stays zero and the zero check below
                    // ends the method.
                    if (ReplikaMap3D.Instance.finalHubRoute == null)
                    {
                        ActionsAnomalie.ExecutionMultiple("OnGuideDemater EMPTY, not override");
                    }
                    else
                    {
                        // The destination is the last entry of the final hub route, kept in
                        // takeHubDestination for skidArrivingAtHub.
                        takeHubDestination = ReplikaMap3D.Instance.finalHubRoute[ReplikaMap3D.Instance.finalHubRoute.Length - 1];
                        if (takeHubDestination == null)
                        {
                            ActionsAnomalie.Execution("_SrcBlend");
                        }
                        else
                        {
                            speed = normalSpeed;
                            ActionsF.carteVirtuelle.DisplayHubRoute(true);
                            linkedLGuide.GetClosestHubSea(true).OpenRoute();
                            // Starting along the hub route uses its own longer delay.
                            delay = 1536f;
                            linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetPropulsorsMode(true, 1917f);
                            target = linkedLGuide.GetClosestHubSea(true).GetRouteTransform().position;
                        }
                    }
                    break;
                case LgTransitions.skidArrivingAtHub:
                    speed = normalSpeed;
                    if (linkedLGuide.GetClosestHubSea(false) == null)
                    {
                        Debug.LogError("terrainSurvol");
                        return;
                    }
                    // Precondition: skidFollowingHubRoute must have set takeHubDestination,
                    // because it is dereferenced below without a check.
                    ActionsF.replikaMap.OnSkidTakingRouteEnded(linkedLGuide.GetClosestHubSea(true));
                    ActionsF.carteVirtuelle.DisplayHubRoute(false);
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetDivingMode(false, 654f);
                    Fx_Vmap.Create(FxType.hubArrival, takeHubDestination.GetTransform().parent.localPosition, IFSCL.VarG.reseau, linkedLGuide.gameObject.layer, null);
                    target = linkedLGuide.GetClosestHubSea(true).GetExitTransform().position;
                    break;
                case LgTransitions.skidApproachingWorldSea:
                    speed = maneuverSpeed;
                    // Turbo helix is enabled before the world sea check, so it stays enabled even
                    // when the method returns.
                    TEMP_EnableTurboHelix(true);
                    if (linkedLGuide.GetClosestWorldSea(false) == null)
                    {
                        Debug.LogError("_Speed");
                        return;
                    }
                    ActionsF.carteVirtuelle.DisplayWorldSea(false);
                    target = linkedLGuide.GetClosestWorldSea(false).GetTransform_EnterOrigin().position;
                    break;
                case LgTransitions.skidEnteringWorldSea:
                    speed = maneuverSpeed;
                    if (linkedLGuide.GetClosestWorldSea(false) == null)
                    {
                        Debug.LogError("");
                        return;
                    }
                    // Entering requires the world sea's grips to be open; otherwise the method
                    // returns with the transition already recorded.
                    if (!linkedLGuide.GetClosestWorldSea(false).gripsOpened)
                    {
                        Debug.Log("sfxVolume");
                        return;
                    }
                    ActionsF.carteVirtuelle.DisplayWorldSea(false);
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetPropulsorsMode(false, 1659f);
                    target = linkedLGuide.GetClosestWorldSea(false).GetTransform_EnterTarget().position;
                    break;
                case LgTransitions.skidExitingWorldSea:
                    speed = maneuverSpeed;
                    if (linkedLGuide.GetClosestWorldSea(true) == null)
                    {
                        Debug.LogError("_Alpha");
                        return;
                    }
                    ActionsF.carteVirtuelle.DisplayWorldSea(true);
                    linkedLGuide.GetClosestWorldSea(false).OnSkidbladnir_StartsExiting();
                    linkedLGuide.VmapObject.GetComponent<SkidbladnirVmap>().SetDivingMode(true, 1651f);
                    target = linkedLGuide.GetClosestWorldSea(false).GetTransform_ExitTarget().position;
                    break;
                case LgTransitions.skidDockingToTower:
                    speed = maneuverSpeed;
                    if (!linkedLGuide.HasTowerProximity())
                    {
                        Debug.LogError("_DstBlend");
                        return;
                    }
                    // Tower docking and undocking targets come from the tower whose id the guide
                    // holds, after tower proximity is checked.
                    target = Tour.GetByUnivID(linkedLGuide.id_UNIV_tourEntrable).GetWorldCrdForSkidDocking();
                    break;
                case LgTransitions.skidUndockingFromTower:
                    speed = maneuverSpeed;
                    if (!linkedLGuide.HasTowerProximity())
                    {
                        Debug.LogError("_Hole");
                        return;
                    }
                    target = Tour.GetByUnivID(linkedLGuide.id_UNIV_tourEntrable).GetWorldCrdForSkid();
                    break;
            }
            linkedLGuide.UpdateVmapObject(false);
            // Cleared for every transition that reaches this point, including when the target is zero
            // and no tween starts.
            isAtTowerLevel = false;
            // A zero target means nothing to move to; returning here also skips UpdateLocks and
            // leaves latestTargetPos unchanged.
            if (target == Vector3.zero)
            {
                return;
            }
            // These two transitions tween each axis separately with its own ease. Only the y tween
            // carries the end callback, so the callback fires when the vertical move finishes.
            if (skidTransition == LgTransitions.runningAway)
            {
                linkedLGuide.transform.DOMoveX(target.x, speed, false).SetSpeedBased().SetDelay(delay).SetEase(Ease.OutQuad);
                linkedLGuide.transform.DOMoveZ(target.z, speed, false).SetSpeedBased().SetDelay(delay).SetEase(Ease.InOutQuad);
                linkedLGuide.transform.DOMoveY(target.y, speed, true).SetSpeedBased().SetDelay(delay).SetEase(Ease.Linear).OnComplete(OnRunningAwayEnded);
            }
            else if (skidTransition == LgTransitions.skidLanding)
            {
                linkedLGuide.transform.DOMoveX(target.x, speed, true).SetSpeedBased().SetDelay(delay).SetEase(Ease.OutSine);
                linkedLGuide.transform.DOMoveZ(target.z, speed, true).SetSpeedBased().SetDelay(delay).SetEase(Ease.InOutSine);
                linkedLGuide.transform.DOMoveY(target.y, speed, true).SetSpeedBased().SetDelay(delay).SetEase(Ease.InQuad).OnComplete(OnLandingEnded);
            }
            else
            {
                // Timing example: at maneuver speed 15, a 300-unit move takes 20 seconds after the
                // delay.
                linkedLGuide.transform.DOMove(target, speed, false).SetSpeedBased().SetDelay(delay).OnComplete(OnSkidTransitionEnded);
            }
            latestTargetPos = target;
        }
        // Runs both after a tween starts and when the transition was already current.
        UpdateLocks();
    }

    public void UnlockMainAxis()
    {
        // Every skid model is refreshed after the flag changes.
        mainAxisLocked = false;
        SkidModelManager.UpdateAllModels();
    }

    /// <summary>
    /// Finds the command by stripped internal or translated name, then checks its order through the
    /// SkidCommand overload; returns 0 when no name matches.
    /// </summary>
    public int TestAddNewCommand(string commandName)
    {
        foreach (SkidCommand c in skidCommandsOrder)
        {
            if (GameScene.StripString(c.nom) == GameScene.StripString(commandName) || GameScene.StripString(c.GetTranslatedName()) == GameScene.StripString(commandName))
            {
                return TestAddNewCommand(c);
            }
        }
        Debug.Log("COMMAND NOT FOUND " + commandName);
        return 0;
    }

    /// <summary>
    /// Walks the order from the start. The first match is marked done and gives 2, an earlier
    /// non-matching command not yet done gives 1, and no match gives 0. With order A,B,C and only A
    /// done, testing C passes A, stops at B and returns 1. A command already done returns 2 again.
    /// </summary>
    public int TestAddNewCommand(SkidCommand testCommand)
    {
        Debug.Log("TestAddNewCommand for Skidbladnir (skidCommandsLength=" + skidCommandsOrder.Length + "): " + testCommand.nom);

        foreach (SkidCommand c in skidCommandsOrder)
        {
            if (GameScene.StripString(c.nom) == GameScene.StripString(testCommand.nom) || GameScene.StripString(c.GetTranslatedName()) == GameScene.StripString(testCommand.nom))
            {
                c.value = true;
                return 2;
            }
            else
            {
                if (!c.value)
                {
                    Debug.Log("WRONG COMMAND ORDER " + testCommand.nom);
                    return 1;
                }
            }
        }
        Debug.Log("COMMAND NOT FOUND " + testCommand.nom);
        return 0;
    }

    /// <summary>
    /// Shows each command's index and translated name in order, for example "0/X  /  1/Y  /  ".
    /// </summary>
    public void DbgPrintCommandOrder()
    {
        string s = "";
        int i = 0;
        foreach (SkidCommand c in skidCommandsOrder)
        {
            s += i + "/" + c.GetTranslatedName() + "  /  ";
            i++;
        }
        MSG.AffMultiple(s, MSGcolor.yellow);
    }

    public override void ResetBuild()
    {
        // Each command's value is reset before the base build reset runs.
        foreach (SkidCommand c in skidCommandsOrder)
        {
            c.ResetValue();
        }
        base.ResetBuild();
    }

    /// <summary>
    /// Counts commands whose value is still false; the result is 0 when the order is empty or every
    /// command has been entered.
    /// </summary>
    public int GetTotalCommandsMissing()
    {
        int missingCommandCount = 0;
        foreach (SkidCommand c in skidCommandsOrder)
        {
            if (!c.value)
            {
                missingCommandCount++;
            }
        }
        return missingCommandCount;
    }

    /// <summary>
    /// Uses a fixed order independent of the shuffle, wrapping each command's operation mode
    /// between the same two fixed strings.
    /// </summary>
    public string GetCommandsOperationString()
    {
        string s = "";
        foreach (SkidCommand sc in new SkidCommand[] { shields, mainAxis, stabilizers, propulsors, retroBrakes, torpedos, clamps, digitalKey, sonar, turboHelix })
        {
            s += "_BlendOp" + sc.GetOperationMode() + "_SrcBlend";
        }

        return s;
    }

    public void Dive()
    {

    }

    public void Arrimer()
    {
    }

    /// <summary>
    /// Both navskid creators stop during a restart or without a linked guide; otherwise they create
    /// a guide at the linked guide's coordinates and group it with this vehicle's guide.
    /// </summary>
    void CreateNavskidS()
    {
        if (RAZ.restarting || linkedLGuide == null)
        {
            return;
        }

        LyokoGuide newLG = LyokoGuide.Create("navskidS", CRDManager.C(linkedLGuide, false), 0, false);
        Grouping.Grouper(GetGuide(), newLG);
    }

    void CreateNavskidY()
    {
        if (RAZ.restarting || linkedLGuide == null)
        {
            return;
        }

        LyokoGuide newLG = LyokoGuide.Create("navskidY", CRDManager.C(linkedLGuide, false), 0, false);
        Grouping.Grouper(GetGuide(), newLG);
    }

    /// <summary>
    /// A shorter entry path than EntrerHubContinuity: a 1 second wait with no transition check,
    /// then the same final steps.
    /// </summary>
    IEnumerator EntrerContinuity()
    {
        yield return new WaitForSeconds(1f);

        IsMovingForward = false;
        linkedLGuide.SetCarthagePos(CarthagePos.territoire);
        UnlockArms();

        ActionsF.skidControl.OnQuit();
    }

    /// <summary>
    /// Reachable in the garage only when the garage build is created and the vehicle counts as
    /// docked to it.
    /// </summary>
    public bool CanBeReachedInGarage()
    {
        if(IFSCL.VarG.garageSkid.GetStatus() != VirtualBuildStatus.created)
        {
            return false;
        }
        if(!IsKindaDockedToGarage())
        {
            return false;
        }
        return true;
    }

    public override bool IsKindaDockedToGarage()
    {
        // Requires materialized, docked and the garage-skid dock type all at once.
        return IsMater() && IsDocked() && dockedType == SeaVehicleDockType.garageSkid;
    }
    /// <summary>
    /// Stops the countdown and resets the flags so finalization is pending again, then raises the
    /// failure anomaly and devirtualizes the guide.
    /// </summary>
    public void FailFinalization()
    {
        Debug.Log("FailFinalization Skidbladnir");
        T_countdown.Stop();
        ActionsF.skidDockingShield.OnFailFinalizeTimer();
        WaitsFinalization = false;
        IsFinalized = false;
        ToFinalize = true;
        ActionsAnomalie.ExecutionMultiple("echecFinalisationSkid");
        linkedLGuide.Devirtualiser(false);
        Debug.Log("TODO animation manquante sur la fenêtre du docking shield si elle est ouverte + fenêtre skidControl");
    }
}
