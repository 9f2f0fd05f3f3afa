/*
 * Drives one guide unit on the virtual map: its movement flags, boarding and leaving vehicles,
 * Carthage placement, replaying a saved order after a fall, finding a virtualisation point, and
 * its death animation. Many steps set lgTransition before a DOTween tween or teleport and reset it
 * in the completion callback. MazeToArena and Descendre_tour refuse to start while IsInTransition
 * reports true. Where the RVO controller is re-enabled after a move, the current local position is
 * first copied into its lastPosition. SaveOrder stores orders that Chute later replays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using IFSCL;
using Pathfinding;
using Pathfinding.RVO;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class LyokoGuide : LyokoElement
{
    public LgTypes lgType;
    public VirtualBuildStatus status;
    /// <summary>
    /// Current scripted transition. Steps here set it before a tween or teleport and set it back to
    /// nothing, or to the next transition, when that step ends.
    /// </summary>
    [HideInInspector]
    public LgTransitions lgTransition;
    public bool enDeplacement;
    public bool inTransporteur;
    public bool inSkidbladnirOrNavskid;
    public bool inTour;
    public bool upTour;
    [HideInInspector]
    public bool isRunningAway;
    /// <summary>
    /// When true, ActualizeLayerStatus gives the pathfinder no collision layers and every
    /// traversable tag. This check comes before the flying check.
    /// </summary>
    [HideInInspector]
    public bool inDestructionDissolveRadius;
    /// <summary>
    /// Pod the guide stands at in Carthage; TransitPodEnd and RebootAction write it.
    /// </summary>
    public CarthageElement currentPod;
    public CarthageElement carthageObjective;
    public LyokoElement objectif;
    public LyokoElement objectifAlternatif;
    public List<LyokoElement> objectiveSaveBeforeBattle;
    /// <summary>
    /// Guide this one is carried inside. While it is set, TriggerTower stops early, and
    /// GetCrdToVirt logs and tests tower overlap against this container instead of the guide.
    /// </summary>
    public LyokoGuide nestedIN;
    public Camps camp;
    [Header("CARTHAGE")]
    public CarthagePos carthagePos;
    public CarthageTunnelElement insideTunnel;
    public CarthageAscenseur waitForElevator;
    private Vector3 mazeDirection;
    private MazeMoveAction currentMazeMoveAction;
    public ActionInterface currentActionInterface;
    [HideInInspector]
    public GameObject mazeTarget;
    [Header("VEHICLE")]
    public LyokoGuide _currentVehicule;
    public Vehicle currentVehicleBuild;
    public bool unitésEnPlus;
    public bool paralysie;
    private GameObject fx_BlipChute;
    public LyokoGuide supersmokedBy;
    [HideInInspector]
    public bool PreLW_Devirt_Started;
    /// <summary>
    /// Order replayed by Chute; Order.nothing makes Chute return at once.
    /// </summary>
    [HideInInspector]
    public Order savedOrderType;
    public CombatScene currentCombatScene;
    public bool isAttacking;
    public int blocageATT;
    /// <summary>
    /// VerifierActionAP only selects a combat action while this is true.
    /// </summary>
    public bool inBattle;
    public GameObject VmapObject;
    public bool ModeDefense;
    /// <summary>
    /// Shutdown passes it to EndBattle, Revirtualiser overwrites it and id_UNIV_xyz reads it.
    /// </summary>
    public int idUnique;
    public GameObject Mpoint;
    public bool inconscious_OnLanding;
    [HideInInspector]
    public SpriteRenderer Mpoint_spriteRenderer;
    /// <summary>
    /// Avoidance controller cached in Awake. Init and PopReVirt both point its lgLink back at this
    /// guide.
    /// </summary>
    [HideInInspector]
    public EnhancedRvoController rvoController;
    [HideInInspector]
    public bool recyclable;
    /// <summary>
    /// Nearest jump found by the moveLift case of Chute; the field keeps its value between calls.
    /// </summary>
    [HideInInspector]
    public LyokoElement closestJump;
    [HideInInspector]
    public SimpleSmoothModifier simpleSmoothModifier;
    /// <summary>
    /// Flying flag that ActualizeLayerStatus reads to pick the flying collision layers.
    /// </summary>
    public bool vol;
    [HideInInspector]
    public Seeker seeker;
    [Header("CHILDREN")]
    public MiniCarte Mcarte;
    public Collider triggerCollider;
    [HideInInspector]
    public AIPathEnhanced AI;
    public Vector3 REF_prevPosition1;
    public Vector3 REF_prevPosition2;
    public bool canOriginallyFly;

    /// <summary>
    /// Resets the guide's order and returns false on both paths. In Carthage it clears the Carthage
    /// order and sends a human not already in the core room there. Elsewhere it saves a falling
    /// order and, unless T_chute has timed out, calls Chute at once.
    /// </summary>
    public bool IsMADE()
    {
        if (GetTerritoire() == VarG.carthage)
        {
            GiveCarthageOrder(Order.nothing);
            if (lgType == LgTypes.humain && carthagePos != CarthagePos.inCoreRoom)
            {
                TeleportToCoreRoom();
            }

            return false;
        }

        SaveOrder(Order.falling, -1, "-");
        if (!T_chute.TimeOut())
        {
            Chute();
        }

        return false;
    }

    /// <summary>
    /// Ends a pod-to-pod transit. It records the pod and stores the pod's name minus the pod_
    /// prefix as the warrior's default sea name, so pod_X gives X. It notifies the skid boarding
    /// action, then syncs the RVO lastPosition to the current local position before re-enabling
    /// avoidance.
    /// </summary>
    public void TransitPodEnd(CarthageElement _POD)
    {
        currentPod = _POD;
        // LyokoGuerrier.GetByName(nom) expects a warrior with the same name as this guide.
        LyokoGuerrier.GetByName(nom).SetDefaultSeaVname_OnTransitEnd(_POD.name.Replace("pod_", ""));

        ActionsF.skidEmbarquement.OnPodLwTransition();
        rvoController.lastPosition = transform.localPosition;
        EnableRvoController();
        lgTransition = LgTransitions.nothing;
    }

    /// <summary>
    /// Checks the difficulty's AP cost for combat action index _typeCombatAction against current
    /// AP. For example, AP 5 with cost 3 leaves 2 and passes, while cost 6 fails. The index is
    /// stored as the combat scene's selection, with a true result, only when the check passes
    /// during a battle. Outside battle it returns false and selects nothing.
    /// </summary>
    public bool VerifierActionAP(int _typeCombatAction)
    {
        int diff_power = DifficultyManager.GetDifficultyAtk().GetAPcost_byIndex(_typeCombatAction);

        if (AP - diff_power >= 0)
        {
            if (inBattle == true)
            {
                currentCombatScene.typeCombatSelection = _typeCombatAction;
                return true;
            }

            return false;
        }

        return false;
    }


    /// <summary>
    /// Completes leaving the core. It places the guide in the dome void, re-enables its trigger
    /// collider, gravity and avoidance, and sets each nested guide to non-flying with
    /// SetupVol(false).
    /// </summary>
    private void SortirCore_End()
    {
        SetCarthagePos(CarthagePos.inDomeVoid);
        lgTransition = LgTransitions.nothing;
        triggerCollider.enabled = true;
        rvoController.lastPosition = transform.localPosition;
        rvoController.SetGravity(true);
        EnableRvoController();

        if (nestedLG.Count > 0)
        {
            foreach (LyokoGuide nested_LG in nestedLG)
            {
                nested_LG.SetupVol(false);
            }
        }
    }

    /// <summary>
    /// Marks the guide as waiting for its battle turn. If it has a com card, the card is looked up
    /// by the guide's name through ActionsComCarte, pushed to the front and signalled.
    /// </summary>
    public void OrderReady()
    {
        attendsBattleTurn = true;
        if (HasComCard())
        {
            int elem_index = ActionsComCarte.IndexByName(nom);
            ActionsComCarte.GetCCByID(elem_index).PushFront(false);
            ActionsComCarte.GetCCByID(elem_index).SignalOrderReady();
        }
    }

    /// <summary>
    /// True when id_UNIV_tourEntrable matches the universal id of any tower in the active list.
    /// </summary>
    public bool TourActiveProche()
    {
        foreach (Tour tourEntrable in Tour.GetListeToursActives())
        {
            if (id_UNIV_tourEntrable == tourEntrable.ID_universel)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Always false outside Carthage. Inside, the world distance must be strictly below 20 plus the
    /// bonus. With distanceBonus 5, an element 24.9 units away counts and one at 25 does not.
    /// </summary>
    public bool HasCarthageElementProximity(LyokoElement element, int distanceBonus = 0)
    {
        if (this.GetTerritoire() == VarG.carthage)
        {
            return Vector3.Distance(this.transform.position, element.transform.position) < (20 + distanceBonus);
        }

        return false;
    }

    /// <summary>
    /// Linear search by name over liste that returns the first matching index, or 999 when no guide
    /// has that name. Callers must read 999 as not found.
    /// </summary>
    public static int IdentifierGuide(string a)
    {
        for (int i = 0; i < liste.Count; i++)
        {
            if (GetByID(i).nom == a)
            {
                return i;
            }
        }

        return 999;
    }

    /// <summary>
    /// True in Carthage when the guide is within 2.5 world units of any of the five embarking pods.
    /// IsOnPilotPod uses a tighter 2-unit check on the skidbladnir pod alone.
    /// </summary>
    public bool IsOnAnyPod()
    {
        if (GetTerritoire() == VarG.carthage)
        {
            if (Vector3.Distance(VarG.carthageParam.embarkingPod_navskidP.transform.position,
                    transform.position) <=
                2.5f ||
                Vector3.Distance(VarG.carthageParam.embarkingPod_navskidR.transform.position,
                    transform.position) <=
                2.5f
                ||
                Vector3.Distance(VarG.carthageParam.embarkingPod_navskidY.transform.position,
                    transform.position) <=
                2.5f
                ||
                Vector3.Distance(VarG.carthageParam.embarkingPod_skidbladnir.transform.position,
                    transform.position) <=
                2.5f
                ||
                Vector3.Distance(VarG.carthageParam.embarkingPod_navskidS.transform.position,
                    transform.position) <=
                2.5f)
            {
                return true;
            }
        }

        return false;
    }

    public CombatScene GetCurrentBattle()
    {
        return currentCombatScene;
    }

    /// <summary>
    /// IsMADE is evaluated first and returns false, so its Carthage reset or saved falling order
    /// runs before the tower order replaces it. A nested guide stops there. Otherwise, unless
    /// T_chute has timed out, the new triggerTower order is replayed at once through
    /// OnLanding_ReloadOrder.
    /// </summary>
    public void TriggerTower(int numTour_IDuniv)
    {
        if (IsMADE() || nestedIN != null)
        {
            return;
        }

        SaveOrder(Order.triggerTower, numTour_IDuniv, "unknown");
        if (!T_chute.TimeOut())
        {
            OnLanding_ReloadOrder();
        }
    }

    /// <summary>
    /// Completes boarding when the vehicle exists and is created or being created. The guide is
    /// grouped into it and loses its own objective. As a passenger, it is also removed from every
    /// main or alternative objective that the driver or the driver's vehicle holds on it. In any
    /// other case boarding is undone with Descendre_vehicule(true).
    /// </summary>
    private void Monter_vehiculeEnd()
    {
        if (_currentVehicule)
        {
            if (_currentVehicule.status == VirtualBuildStatus.created ||
                _currentVehicule.status == VirtualBuildStatus.inCreation)
            {
                Grouping.Grouper(_currentVehicule, this);

                SetObjectif(null);
                if (IsPassenger())
                {
                    DebugLyokoGuide(nom, "IsPassenger - let's kill conductor objective");
                    LyokoGuide conducteur = GetByName(currentVehicleBuild.GetConducteur());
                    if (conducteur.objectifAlternatif == this)
                    {
                        conducteur.SetObjectif(null, true);
                    }

                    if (conducteur.objectif == this)
                    {
                        conducteur.SetObjectif(null);
                    }

                    if (conducteur._currentVehicule.objectifAlternatif == this)
                    {
                        conducteur._currentVehicule.SetObjectif(null, true);
                    }

                    if (conducteur._currentVehicule.objectif == this)
                    {
                        conducteur._currentVehicule.SetObjectif(null);
                    }
                }

                // The vehicle inherits the guide's Carthage place: core room stays core room, and
                // every other place becomes the dome void.
                if (GetTerritoire() == VarG.carthage)
                {
                    if (carthagePos == CarthagePos.inCoreRoom)
                    {
                        _currentVehicule.SetCarthagePos(CarthagePos.inCoreRoom);
                    }
                    else
                    {
                        _currentVehicule.SetCarthagePos(CarthagePos.inDomeVoid);
                    }
                }


                transform.DOLocalRotate(Vector3.zero, 1f);
                transform.rotation = Quaternion.Euler(Vector3.zero);
                Mcarte.LineFadeFromLG();

                Mpoint_spriteRenderer.DOFade(0, 1);

                lgTransition = LgTransitions.nothing;
                return;
            }
        }

        Descendre_vehicule(true);
    }

    /// <summary>
    /// Tags the element as a LyokoGuide and links the RVO controller back to this guide. PopReVirt
    /// later sets the element type to nothing.
    /// </summary>
    public override void Init()
    {
        elementType = ElementTypes.LyokoGuide;
        rvoController.lgLink = this;
    }

    /// <summary>
    /// Brings the guide out of the skidbladnir or a navskid after a reboot. It logs an error and
    /// stops if the skidbladnir has no drivers or the guide has no vehicle. Otherwise it closes a
    /// navskid's control panel, disables driving and plays the regen effect. It then ungroups,
    /// clears both vehicle references and takes the territory of the skidbladnir's guide.
    /// </summary>
    public void RebootAction()
    {
        if (((VirtualBuild)VarG.skidbladnir).CountConducteurs() == 0)
        {
            Debug.LogError("ALERTE GUIDE LARG inconsistancy in RebootAction() - May be, tour is unavailable");
            return;
        }

        if (currentVehicleBuild == null)
        {
            Debug.LogError("ALERTE GUIDE LARG warning - currentVehicleBuild is null");
            return;
        }

        if (currentVehicleBuild == VarG.skidbladnir)
        {
            object[] message = new object[8];
            message[0] = "SKIDBLADNIR - rebootAction(Lyoko time), nom du conducteur:";
            message[1] = currentVehicleBuild.GetConducteur();
            message[2] = ", referenceKeyMap:";
            message[3] = VarG.skidbladnir.keyMap;
            message[4] = ", nav:";
            message[5] = VarG.skidbladnir.nav;
            message[6] = ", alreadyPopped: ";
            message[7] = IsReVirtPopped();

            DebugLyokoGuide(message);
        }
        else
        {
            DebugLyokoGuide("NAVSKID");
            ActionsNavskidControl.GetByNavskid(currentVehicleBuild as Navskid).Fermer(true);
        }

        currentVehicleBuild.DisableConductibility();

        Fx_Vmap.ReVirt(FxType.towerRegen, transform.localPosition, GetGraph(), gameObject.layer);
        Grouping.Degrouper(this);
        gameObject.SetActive(true);
        EnableRvoController();

        _currentVehicule = null;
        currentVehicleBuild = null;

        inSkidbladnirOrNavskid = false;

        DoPopReVirt();

        // The territory must be copied before the reparenting below, because GetGraph returns
        // GetTerritoire.
        territoire = VarG.skidbladnir.GetLyokoGuide().territoire;


        this.transform.SetParent(GetGraph().graph.transform);
        this.gameObject.layer = GetGraph().graph.layer;
        SetupVol(true); //fly

        //CARTHAGE SPECIAL DECK OPERATIONS
        if (GetTerritoire() == VarG.carthage)
        {
            //exception - quelqu'un pilote actuellement le skidbladnir
            if (((Vehicle)VarG.skidbladnir).GetLyokoGuide().carthagePos == CarthagePos.inCoreRoom)
            {
                // When the skidbladnir's guide is in the core room, this guide goes to the pod
                // named by the warrior's default sea name, the value TransitPodEnd stores. A name
                // that matches no pod only logs an error, and the guide is not teleported.
                string LG_defaultVname = LyokoGuerrier.GetByName(nom).defaultSeaVname;

                currentPod = VarG.carthageParam.GetPodFromName(LG_defaultVname);
                SetCarthagePos(CarthagePos.inTowerRoom);
                if (currentPod != null)
                {
                    TeleportToPos(currentPod.transform.position, false);
                    if (currentPod != null)
                    {
                        Fx_Vmap.AnalysisEffect(FxType.cloneAnalysis, currentPod.transform.localPosition, VarG.carthage,
                            gameObject.layer);
                    }
                }
                else
                {
                    Debug.LogError("ERROR TRYING TO TELEPORT THE PILOT TO HIS POD | POD == NULL");
                }
            }
            else //le cas avec le passager dans la tour (celui là normalement ne marche pas, et ça normalement c'est pas possible)
            {
                // Otherwise the guide takes the Carthage place of the skidbladnir's guide and is
                // placed at that guide's GetCrdToVirt point.
                SetCarthagePos(((Vehicle)VarG.skidbladnir).GetLyokoGuide().carthagePos);
                TeleportToPos(((Vehicle)VarG.skidbladnir).GetLyokoGuide().GetCrdToVirt(), true);
            }
        }
        else
        {
            SetCarthagePos(CarthagePos.nothing);
            TeleportToPos(((Vehicle)VarG.skidbladnir).GetLyokoGuide().GetCrdToVirt(), true);
        }

        //CARTHAGE SPECIAL DECK OPERATIONS END
        gameObject.SetActive(true);

        // lastPosition is synced to the teleported position before EnableRvoController(false) and
        // RepositionAndEnableAI run.
        rvoController.lastPosition = transform.localPosition;

        lgTransition = LgTransitions.surface;
        Mcarte.GetLgMapAsset();

        EnableRvoController(false);
        RepositionAndEnableAI();
        // HasComCard has just refreshed numero_Ca, so the card opened matches the current number.
        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).Ouvrir(false);
        }
    }

    /// <summary>
    /// The marker sprite is looked up as MiniCartePoint_ followed by point, so point "A" loads
    /// MiniCartePoint_A. The other three arguments go straight to the minimap.
    /// </summary>
    private void SetApparence(string bgColor, string point, string lineColor, string symboleName)
    {
        Mpoint_spriteRenderer.sprite =
            SpriteSheet.GetByName(GameScene.miniCartesPoints_sp, "MiniCartePoint_" + point, true);
        Mcarte.SetSymbol(symboleName);
        Mcarte.SetBg(bgColor);
        Mcarte.SetLineColor(lineColor);
        Debug.Log("SetApparence " + nom);
    }

    /// <summary>
    /// Only the current Carthage interface user can step back; any other guide returns. The user
    /// slot is cleared before the tween. The guide then moves to the dome bridge in 2.2 seconds, or
    /// 0.01 seconds when direct, and Reculer_interfaceEnd runs on completion.
    /// </summary>
    public void Reculer_interface(bool direct = false)
    {
        Debug.Log("Reculer_interface " + TerritoireCarthage.carthageInterfaceUser.nom);
        if (TerritoireCarthage.carthageInterfaceUser != this)
        {
            return;
        }

        VarG.carthageParam.KillCarthageInterface_User();

        Debug.Log("start reculer");
        lgTransition = LgTransitions.carthageInterface;

        float retreat_to_dome_bridge_time = 2.2f;

        if (direct)
        {
            retreat_to_dome_bridge_time = 0.01f;
        }

        transform.DOLocalMove(VarG.carthageParam.domeBridge.transform.localPosition,
            retreat_to_dome_bridge_time).OnComplete(() => { Reculer_interfaceEnd(); });
    }

    /// <summary>
    /// Drops the alternative objective. With getBackOriginalObjectif, the main objective is passed
    /// through SetObjectif again; otherwise DeleteObjectif clears it.
    /// </summary>
    private void RemoveObjecteIficationObjectif(bool getBackOriginalObjectif = false)
    {
        if (objectifAlternatif != null)
        {
            objectifAlternatif = null;
        }

        if (getBackOriginalObjectif)
        {
            SetObjectif(objectif);
        }
        else
        {
            DeleteObjectif();
        }
    }

    /// <summary>
    /// Set once the guide came back out of its vehicle (DoPopReVirt), read by RebootAction's log.
    /// </summary>
    private bool reVirtPopped;
    /// <summary>
    /// Set at the start of CoroutineAnimDisparition.
    /// </summary>
    public bool hasBeenDestroyed;

    /// <summary>
    /// Sets the flag before PopReVirt, so IsReVirtPopped reports true from then on; no member here
    /// sets it back to false.
    /// </summary>
    public void DoPopReVirt()
    {
        reVirtPopped = true;
        PopReVirt();
    }

    public bool IsReVirtPopped()
    {
        return reVirtPopped;
    }

    public override void PopReVirt()
    {
        elementType = ElementTypes.nothing;
        rvoController.lgLink = this;
    }

    /// <summary>
    /// Leaves maze mode for the arena unless a transition is running. It marks the toArena
    /// transition and sets flying, then points both the objective and the Carthage objective at the
    /// arena. A two-second world-space move follows, ending in EndMazeMode(CarthagePos.inArena).
    /// </summary>
    private void MazeToArena()
    {
        if (IsInTransition())
        {
            return;
        }

        lgTransition = LgTransitions.toArena;
        Debug.Log(nom + " MazeToArena");

        EnableRvoController(false);
        SetupVol(true);
        SetObjectif(VarG.carthageParam.arena);
        UpdateCarthageObjective(VarG.carthageParam.arena);
        transform.DOMove(VarG.carthageParam.arena.transform.position, 2f).OnComplete(() =>
        {
            EndMazeMode(CarthagePos.inArena);
        });
    }

    public bool IsOnPilotPod()
    {
        bool result = false;
        if (GetTerritoire() == VarG.carthage)
        {
            if (Vector3.Distance(VarG.carthageParam.embarkingPod_skidbladnir.transform.position,
                    transform.position) <=
                2f)
            {
                result = true;
            }
        }

        return result;
    }

    /// <summary>
    /// Replays the saved order after a fall. Each case stops the conflicting behaviours, re-targets
    /// the objective and saves the order that case maps to; a saved drainCore, for example, is
    /// stored back as attackCore, and defendTower as attackMaze. Order.nothing returns at once. An
    /// order with no case only reaches the xana check at the end.
    /// </summary>
    public void Chute()
    {
        if (savedOrderType == Order.nothing)
        {
            return;
        }

        DebugLyokoGuide(nom + " Chute ordre reçu: savedOrderType:" + savedOrderType.ToString());
        switch (savedOrderType)
        {
            //			harcèlement (RESET CHUTE)
            case Order.harass:
                DebugLyokoGuide(nom + " CHUTE harass" + savedOrderIntValue);
                StopHarcelement();
                StopAttaqueTour();
                StopAttaqueSkid();
                TourKilled();
                StopDrainEffect();
                // savedOrderIntValue is a universal tower id; it becomes both the defended tower
                // and the objective.
                DoDefendTowerIDuniv = savedOrderIntValue;
                SetObjectif(Tour.GetByUnivID(savedOrderIntValue));
                SaveOrder(Order.harass, savedOrderIntValue);
                EnableAI();
                break;


//			attaqueTour (RESET CHUTE)
            case Order.throwAelita:
                StopHarcelement();
                StopDefenseTour();
                StopAttaqueSkid();
                TourKilled();
                StopDrainEffect();
                SetAttaqueMaze_OFF();
                DoTowerAttackIDuniv = savedOrderIntValue;
                SetObjectif(Tour.GetByUnivID(savedOrderIntValue), true);
                SaveOrder(Order.throwAelita, savedOrderIntValue);
                T_DoTowerAttack.Reset();
                break;

            //			attaqueCoeur (RESET CHUTE)
            case Order.drainCore:
                if (camp != Camps.xana)
                {
                    Debug.LogError("ERROR - lgIATick - savedOrder sendCartotowerroom  INVALID! cancelled");
                }

                SetNoModeWithoutSkid();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueSkid();
                StopDrainEffect();
                DoTowerAttackIDuniv = -1;
                SetAttaqueMaze_OFF();
                SetObjectif(VarG.carthageParam.core);
                SaveOrder(Order.attackCore);


                T_AttaquerCoeur.Reset();
                break;

            //			defendreTour (RESET CHUTE)
            case Order.defendTower:
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                TourKilled();
                StopDrainEffect();
                SetAttaqueMaze_OFF();
                DoTowerAttackIDuniv = -1;

                // The objective depends on where the guide is: the appear point when in the dome
                // elevator room, the garage skid entry anywhere else.
                if (carthagePos == CarthagePos.inDomeElevatorRoom)
                {
                    SetObjectif(CarthageAppearPointElement.GetFromDisplayName(), true);
                }
                else
                {
                    SetObjectif(VarG.carthageParam.garageSkidEntry, true);
                }

                SaveOrder(Order.attackMaze);

                T_AttaquerSkid.Reset();
                break;

            //			defendreSkid (RESET CHUTE)
            case Order.attackTower:
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueCoeur();
                StopAttaqueSkid();
                DoTowerAttackIDuniv = -1;
                SetObjectif(VarG.carthageParam.garageSkidEntry);
                SaveOrder(Order.attackDomeVoid);

                // The controlled effect spawns while the draining mode is VolAdn, and the mode is
                // set back to None right after.
                T_DrainSkid.Reset();
                VarG.meduseFonction.SetToDrainingMode(MedusePower.VolAdn);
                Fx_Vmap.FxVzoneLg(FxType.controled, transform.localPosition, GetGraph(), gameObject.layer)
                    .transform.SetParent(transform);
                VarG.meduseFonction.SetToDrainingMode(MedusePower.None);
                break;

            //			attaqueSkid (RESET CHUTE)
            case Order.destroySector:
                SetNoModeWithoutSkid();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueCoeur();
                StopAttaqueSkid();
                EnableAI();

                DoTowerAttackIDuniv = -1;
                SetObjectif(VarG.carthageParam.core, true);
                SaveOrder(Order.attackSkidInGarage);

                // The order is reversed here: the mode is None while the draining-skid effect
                // spawns, then VolAdn.
                T_DrainCore.Reset();
                VarG.meduseFonction.SetToDrainingMode(MedusePower.None);
                Fx_Vmap.FxVzoneLg(FxType.drainingSkidbladnir, transform.localPosition, GetGraph(), gameObject.layer)
                    .transform.SetParent(transform);
                VarG.meduseFonction.SetToDrainingMode(MedusePower.VolAdn);
                break;

            //			ilootTour
            case Order.throwItself:
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                TourKilled();
                StopDrainEffect();
                EnableAI();

                // A saved string of "quality" sends the guide to the core and saves
                // cancelThrowItself. Any other value targets the tower with the saved id and saves
                // throwItselfBTR with the territory's name.
                if (savedOrderStringValue == "quality")
                {
                    SetObjectif(VarG.carthageParam.core);
                    carthageObjective = VarG.carthageParam.core;
                    SaveOrder(Order.cancelThrowItself, -1, "quality");
                }
                else
                {
                    SetObjectif(Tour.GetByUnivID(savedOrderIntValue), true);
                    SaveOrder(Order.throwItselfBTR, savedOrderIntValue, territoire.GetNom());
                }

                break;

            //			(CHUTE)
            case Order.moveLift:
                // Picks the graph's nearest jump by world distance. closestJump is not cleared
                // first, so a jump kept from an earlier call is the starting candidate and stays
                // unless a nearer one exists.
                foreach (LyokoElement lyoElem in GetGraph().listeJumps)
                {
                    if (closestJump == null)
                    {
                        closestJump = lyoElem;
                        continue;
                    }

                    if (Vector3.Distance(lyoElem.transform.position, transform.position) <
                        Vector3.Distance(closestJump.transform.position, transform.position))
                    {
                        closestJump = lyoElem;
                    }
                }

                SetObjectif(closestJump);
                break;
        }

        // For the xana camp, a saved string naming a virtualised warrior overrides whatever the
        // switch chose, and the guide harasses that warrior's guide. If the warrior is in a tower
        // with a valid id (not -1), that tower becomes the alternative objective.
        if (camp == Camps.xana && LyokoGuerrier.IsLyokoGuerrier(savedOrderStringValue) &&
            LyokoGuerrier.GetByName(savedOrderStringValue).IsVirt())
        {
            DebugLyokoGuide("CHUTE ahaead our13", "LG_CHUTE_HARCELEMENT");
            StopAttaqueTour();
            StopDefenseTour();
            TourKilled();
            StopAttaqueSkid();
            StopDrainEffect();
            EnableAI();

            harcelerWhichLG = savedOrderStringValue;


            LyokoGuide target = LyokoGuerrier.GetByName(harcelerWhichLG).findTheLyokoGuideCore();
            SetObjectif(target);
            SaveOrder(Order.harassLyoko, -1, savedOrderStringValue);
            if (target.inTour && target.id_UNIV_tourEntrable != -1)
            {
                SetObjectif(Tour.GetByUnivID(target.id_UNIV_tourEntrable), true);
            }
        }
    }

    /// <summary>
    /// Finds a local point on the territory where something can be virtualised next to this guide.
    /// Names containing skid, in any case, return the skidbladnir anchor directly. Otherwise each
    /// offset in VirtTargetConfig.offsetList is tried in order with a downward ray, and the first
    /// free hit wins. If none is free, a random point is drawn. Finally, tower overlap can replace
    /// the result.
    /// </summary>
    public override Vector3 GetCrdToVirt()
    {
        LyokoGuide copy = this;

        if (nestedIN)
        {
            copy = nestedIN;
        }

        Debug.Log(copy.nom + " called as Target with getCRDtoVirt()");
        if (nom.ToLower().Contains
                ("skid")
           ) //Hack - connais pas l'architecture de unity encore. avec ce script on obtiens les vraies coordonnées
        {
            return VarG.carthageParam.skidbladnirAnchor.transform.localPosition;
        }
        else
        {
            RaycastHit hitObjVirtConnecteurErrone;
            Vector3 returnPositionFinal = Vector3.zero;
            bool successAnyPointSearch = false;

            foreach (Vector3 offsetPoint in VirtTargetConfig.offsetList)
            {
                // Each ray starts 15 units above the guide plus offset and runs 60 units down, so
                // it covers surfaces from 15 above to 45 below the guide. Only the territoireVmap
                // and terrainSurvol layers are hit.
                if (Physics.Raycast(gameObject.transform.position + offsetPoint + Vector3.up * 15, Vector3.down,
                    out hitObjVirtConnecteurErrone, 60,
                    LayerMask.GetMask("territoireVmap", "terrainSurvol")))
                {
                    Debug.DrawLine(gameObject.transform.position + offsetPoint + Vector3.up * 15,
                        hitObjVirtConnecteurErrone.point, Color.green, 10);
                    Debug.Log("SURFACE HIT POINT from Above");

                    //INTERSECT TEST STEP 1
                    successAnyPointSearch = true;
                    // A hit is rejected when any non-recyclable guide on the same territory is
                    // under 2 units from the hit point, or from that point shifted by minus or
                    // plus virtOffset. The outer loop then tries the next offset.
                    foreach (LyokoGuide lg in liste)
                    {
                        if (!lg.recyclable)
                        {
                            if (lg.GetTerritoire() == GetTerritoire())
                            {
                                if (Vector3.Distance(hitObjVirtConnecteurErrone.point, lg.transform.position) < 2)
                                {
                                    //SurfaceHit collision with LG step 1
                                    successAnyPointSearch = false;
                                    break;
                                }

                                if (Vector3.Distance(hitObjVirtConnecteurErrone.point - virtOffset, lg.transform.position) < 2
                                   )
                                {
                                    //SurfaceHit collision with LG step 2
                                    successAnyPointSearch = false;
                                    break;
                                }

                                if (Vector3.Distance(hitObjVirtConnecteurErrone.point + virtOffset, lg.transform.position) < 2
                                   )
                                {
                                    //SurfaceHit collision with LG step 3
                                    successAnyPointSearch = false;
                                    break;
                                }
                            }
                        }
                    }
                    //INTERSECT TEST STEP 1 END

                    //in case collisionning with LG o interfering important element -> Not OK
                    if (!successAnyPointSearch)
                    {
                        continue;
                    }

                    // The accepted world hit is converted into the territory's local space, which
                    // is the form callers receive.
                    returnPositionFinal =
                        GetTerritoire().transform.InverseTransformPoint(hitObjVirtConnecteurErrone.point);
                    break;
                }

                // Reached only for offsets whose ray missed, since an accepted hit breaks and a
                // rejected one continues.
                Debug.DrawLine(gameObject.transform.position + offsetPoint + Vector3.up * 15,
                    gameObject.transform.position + offsetPoint + Vector3.up * 15 + Vector3.down * 60, Color.grey, 7);
                Debug.Log("SURFACE HIT POINT from BELOW FAILED");
            }

            //SAFE VIRT POINT
            if (!successAnyPointSearch)
            {
                Debug.Log("aucun point disponible proche de " + nom + " n'a été trouvé, on va donc faire un random");
                ActionsAnomalie.ExecutionMultiple("erreurCoord");
                // Fallback of up to 1000 random local points. The integer Random.Range excludes
                // its upper bound, so x runs from -400 to 400 and z from -250 to 250. A point
                // inside a no-virt zone is redrawn, and the first point outside one ends the loop.
                bool criticalPointCollisionDetected = true;
                int whileCriticalCounter = 0;
                const int LIMIT = 1000;

                for (whileCriticalCounter = 0; whileCriticalCounter < LIMIT; whileCriticalCounter++)
                {
                    criticalPointCollisionDetected = true;
                    returnPositionFinal =
                        new Vector3(Mathf.FloorToInt(Random.Range(-400, 401)), 0,
                            Mathf.FloorToInt(Random.Range(-250, 251)));


                    //JOURNAL NOVIRT CHECK
                    if (NoVirtZone.IsInNoVirt(GetTerritoire().transform.TransformPoint(returnPositionFinal),
                        GetTerritoire()))
                    {
                        criticalPointCollisionDetected = false;
                        continue;
                    }

                    if (criticalPointCollisionDetected)
                    {
                        Debug.Log("randomVirt found after " + whileCriticalCounter + " attempts");
                        break;
                    }
                }

                // The random draw leaves y at 0, so the point is raised to local height 80.
                returnPositionFinal = returnPositionFinal + Vector3.up * 80;
            }


            Debug.DrawLine(copy.gameObject.transform.position + Vector3.up * 30,
                GetTerritoire().transform.TransformPoint(returnPositionFinal), Color.red, 5);

            // Tower overlap is tested on copy, which is the container when the guide is nested. A
            // colliding tower's own coordinates replace both the ray result and the random result.
            foreach (Tour tour in copy.GetTerritoire().listeTours)
            {
                if (tour.IsCollidingWith(copy.transform))
                {
                    returnPositionFinal = tour.GetCrdToVirt();
                    break;
                }
            }

            return returnPositionFinal;
        }
    }

    /// <summary>
    /// Leaves the tower interior only when the guide is inside a tower, up in it, and not in a
    /// transition. The interface action is cancelled and the 3D interface hidden before
    /// Descendre_tourSuite runs.
    /// </summary>
    public void Descendre_tour(bool direct = false)
    {
        if (inTour == true && upTour == true && IsInTransition() == false)
        {
            CancelInterfaceAction();
            TowerInterior3D.HideInterface();
            Descendre_tourSuite(direct);
        }
    }

    /// <summary>
    /// Caches components. The fall blip effect is searched among inactive children too, so it is
    /// found while disabled, and is switched off at once. FollowOnClick receives the strategy
    /// camera's RtsCamera, so GameScene.Instance must already exist.
    /// </summary>
    private void Awake()
    {
        Mpoint_spriteRenderer = this.Mpoint.GetComponent<SpriteRenderer>();
        AI = GetComponent<AIPathEnhanced>();
        fx_BlipChute = GetComponentInChildren<ChuteBlipFX>(true).gameObject;
        fx_BlipChute.SetActive(false);

        rvoController = GetComponent<EnhancedRvoController>();
        simpleSmoothModifier = GetComponent<SimpleSmoothModifier>();
        seeker = GetComponent<Seeker>();
        //FINDING COMPONENTS END
        GetComponent<FollowOnClick>().SetRtsCamera(GameScene.Instance.strategyCam.GetComponent<RtsCamera>());
    }

    /// <summary>
    /// Death sequence run as a coroutine. It flags the guide destroyed and flying, sets the
    /// on_destroyed transition, hides the minimap object and spawns a clone-death effect parented
    /// to the guide. Animators get their triggers two frames later, and meshes fade for one second
    /// and are hidden after 1.15 seconds. An evaporation effect then runs, and three frames later
    /// the map point is switched off.
    /// </summary>
    public IEnumerator CoroutineAnimDisparition()
    {
        hasBeenDestroyed = true;
        SetupVol(true);
        lgTransition = LgTransitions.on_destroyed;
        Mcarte.DisableWholeMicarteObject();

        GameObject fx_NotShrinked = Fx_Vmap.InstantiateFx(FxType.cloneDeath, transform.localPosition,
            GetGraph(),
            gameObject.layer, this.gameObject.transform);

        //Brigitte a des animations physiques spéciale de mort
        string triggerBrigitte = "";

        // Brigitte draws one of five death triggers; Random.Range(0, 5) on integers gives indexes
        // 0 to 4. For the lyoko camp the trigger number is logged, so death3 becomes kdmDeath3.
        if (nom == "Brigitte")
        {
            List<string> triggerBrigitteList = new List<string>();
            triggerBrigitteList.Add("death1");
            triggerBrigitteList.Add("death2");
            triggerBrigitteList.Add("death3");
            triggerBrigitteList.Add("death4");
            triggerBrigitteList.Add("death5");

            triggerBrigitte = triggerBrigitteList[Random.Range(0, triggerBrigitteList.Count)];
            if (camp == Camps.lyoko)
            {
                GameScene.Instance.kdm.Log(nom, "kdmDeath" + triggerBrigitte.Replace("death", ""), null, true);
            }
        }

        for (int i = 0; i < 2; i++)
        {
            yield return new WaitForEndOfFrame();
        }

        // Every animator also gets the generic death trigger, after Brigitte's special one when it
        // applies.
        foreach (Animator animator in gameObject.GetComponentsInChildren<Animator>())
        {
            if (nom == "Brigitte")
            {
                animator.SetTrigger(triggerBrigitte);
            }


            animator.SetTrigger("death");
        }


        foreach (SkinnedMeshRenderer skinnedMeshRenderer in gameObject
            .GetComponentsInChildren<SkinnedMeshRenderer>())
        {
            skinnedMeshRenderer.DOFade(0, 1);
        }

        Mpoint_spriteRenderer.DOFade(0.7f, 0.15f);

        yield return new WaitForSeconds(1.15f);

        foreach (SkinnedMeshRenderer skinnedMeshRenderer in gameObject
            .GetComponentsInChildren<SkinnedMeshRenderer>())
        {
            skinnedMeshRenderer.gameObject.SetActive(false);
        }

        Mpoint_spriteRenderer.DOFade(0, 1);

        // The clone-death effect is destroyed 1.01 seconds later, just after the one-second fades
        // started above.
        Destroy(fx_NotShrinked, 1.01f);
        Fx_Vmap.MassiveEvaporation(FxType.deathEvap_IdleDyn, transform.localPosition,
            GetGraph(),
            gameObject.layer, this.gameObject, 0.01f, 0.01f, DyingStep.zero);

        for (int i = 0; i < 3; i++)
        {
            yield return new WaitForEndOfFrame();
        }

        Mpoint.SetActive(false);
        yield break;
    }

    public void RegainAllAP()
    {
        // Adds 8 AP through AjouterAP.
        AjouterAP(8);
    }

    /// <summary>
    /// Returns true for any lgHeros, null included.
    /// </summary>
    public bool IsLG_accessibleInCarthage(LyokoGuide lgHeros)
    {
        return true;
    }

    /// <summary>
    /// Cancels the interface action, stops moving, sets AP to 0, turns gravity off and paralyses
    /// the guide. The guide named meduse also notifies the meduse function.
    /// </summary>
    public void DoReboot()
    {
        CancelInterfaceAction();
        StopMove(false);
        AP = 0;

        rvoController.SetGravity(false);
        DoParalyze(true);

        if (nom == "meduse")
        {
            VarG.meduseFonction.OnReboot();
        }
    }

    public void Shutdown()
    {
        EndBattle(idUnique);
    }

    /// <summary>
    /// Chooses what pathfinding collides with and which graph tags it can cross. Inside a
    /// destruction dissolve radius, nothing is collided with and every tag is allowed (-1, all bits
    /// set). Flying uses the flying layers with all tags. On the ground, ~1 clears only bit 0, so
    /// every tag except tag 0 is traversable. The dissolve check runs first and wins over flying.
    /// </summary>
    public void ActualizeLayerStatus()
    {
        if (inDestructionDissolveRadius)
        {
            AI.collidesOn = LayerMask.GetMask();
            seeker.traversableTags = -1;
            return;
        }

        if (vol)
        {
            AI.collidesOn =
                LayerMask.GetMask("goliathV", "groundVirt", "replika", "real", "scanCamIlluminer");
            seeker.traversableTags = -1;
            return;
        }

        AI.collidesOn = LayerMask.GetMask("groundLyoko", "triggers", "_ColorX");
        int tagMask = ~(1);
        seeker.traversableTags = tagMask;
    }

    /// <summary>
    /// Refreshes numero_Ca first; a value of -1 then means no com card.
    /// </summary>
    public bool HasComCard()
    {
        Update_NumComCard();
        return numero_Ca != -1;
    }

    /// <summary>
    /// Starts the move down from the core. If the objective is the south pole, coreDown becomes the
    /// alternative objective. The guide then stops its AI, regains gravity, stops flying and moves
    /// to coreDown. SetSpeedBased makes 1679 a speed in units per second rather than a duration,
    /// and EnterCore_End runs on arrival.
    /// </summary>
    public void LeaveCore(bool direct = false)
    {
        if (objectif == VarG.carthageParam.southPole)
        {
            SetObjectif(VarG.carthageParam.coreDown, true);
        }

        Debug.Log("noModeWithoutSkid");
        lgTransition = LgTransitions.skidFlyingToCorePassage;
        triggerCollider.enabled = true;
        DisableAI();
        rvoController.SetGravity(true);
        SetupVol(false);

        transform.DOMove(VarG.carthageParam.coreDown.transform.position, 1679).SetSpeedBased()
            .OnComplete(EnterCore_End);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public CarthageTunnelElement __BB_OBFUSCATOR_72() { return HasTunnelProximity(); }
    public SupercalculateurHub GetNearestHubSea(bool onlyInProximity = false) { return GetClosestHubSea(onlyInProximity); }
    public SupercalculateurHub __BB_OBFUSCATOR_39(bool onlyInProximity = false) { return GetClosestHubSea(onlyInProximity); }
    /// <summary>
    /// GetGraph is GetTerritoire under another name; the methods above use both.
    /// </summary>
    public Territoire GetGraph() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_2() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_30() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_6() { return GetTerritoire(); }
    public UnityEngine.Vector3 __BB_OBFUSCATOR_9() { return GetOverSeaForSkid(); }
    public static LyokoGuide __BB_OBFUSCATOR_35(int a) { return GetByID(a); }
    public static int __BB_OBFUSCATOR_29(string a) { return IdentifierGuide(a); }
    public void ClearOrderVars() { AnnulerChute(); }
    public void DisableGlowing() { DisableAI(); }
    public void SetAttaqueMaze_OFF() { EnableAI(); }
    public void SetNoModeWithoutSkid() { StopHarcelement(); }
    public void TourKilled() { StopAttaqueCoeur(); }
    public void __BB_OBFUSCATOR_28(Territoire _territoire, CarthageTunnelElement _tunnel) { DirectTeleportCarthageTunnel(_territoire, _tunnel); }
    public void __BB_OBFUSCATOR_41(bool direct = false) { Descendre_vehicule(direct); }
    public void __BB_OBFUSCATOR_45(bool direct = false) { Descendre_vehicule(direct); }
    /// <summary>Holds the guide and the pod of a pod-to-pod transit until the move ends.</summary>
    public class PodTransitContext { public LyokoGuide guide; public CarthageElement _POD; public void OnPodReached() { guide.TransitPodEnd(_POD); } }
    public static LyokoGuide GetByEditorID(int id) { return GetByIndex(id); }
    public bool IsOnGround() { return IsOnDryGround(); }
    public bool IsOverVflag() { return IsOnDryGround(); }
    public bool DoRaycast() { return IsFlying(); }
    public bool IsFocused() { return IsSelected(); }
    public bool IsCaptured() { return IsMeduseGardienOccuper(); }
    public bool CuratorSonUnlockCheck() { return IsGardienOccuper(); }
    public bool __BB_OBFUSCATOR_24() { return HasSkidProximity(); }
    /// <summary>
    /// False when the guide has no territory; otherwise compares that territory's tType with t.
    /// </summary>
    public bool ContentTerritoire(TerritoireType t) { return GetTerritoire() != null && GetTerritoire().tType == t; }
    public Territoire GetNetwork() { return GetTerritoire(); }
    public Territoire GetClosestPlateau() { return GetTerritoire(); }
    public Territoire GetTowerBack() { return GetTerritoire(); }
    public SupercalculateurHub GetHub(bool onlyInProximity = false) { return GetClosestHubSea(onlyInProximity); }
    /// <summary>
    /// latestPosition also backs latestPlayerTransitPos below.
    /// </summary>
    public Vector3 GetSavedPosition() { return latestPosition; }
    public void HideMapMarker() { Mcarte.Disappear(); }
    public void SetInsideVehicle(bool onOff) { inSkidbladnirOrNavskid = onOff; }
    public void RemoveFromCurrentTerritoire() { Update_NumComCard(); }
    /// <summary>
    /// The flag is inverted: true calls EnableRvoController(false).
    /// </summary>
    public void PlayFlyAnimation(bool onOff) { EnableRvoController(!onOff); }
    public void EnablePodTransition(bool onOff) { EnableRvoController(); }
    public void EnableAtrommeInMaze() { DisableAI(); }
    public void DeleteBrokenFx() { DeleteChildFx(FxType.nothing, true); }
    public void ReloadSavedOrder() { OnLanding_ReloadOrder(); }
    public void ResumeAI() { EnableAI(); }
    public void OnLanding() { DoTimedFall(); }
    public void OnThrownToSea() { EndThrow(); }

    // Hub, transit and revirtualisation state that Skidbladnir's hub entry and Mater-throne steps read (Skidbladnir.CommandsAndDocking.cs).
    public bool isHub { get { return GetClosestHubSea(true) != null; } }
    public bool hubVariable;
    public bool GetHubVariable() { return hubVariable; }
    /// <summary>A transit between two supercomputers; null while the guide is in none.</summary>
    public class SupercalculateurTransit { public Supercalculateur source; public Supercalculateur destination; }
    public SupercalculateurTransit transit;
    public SupercalculateurTransit GetTransition() { return transit; }
    public HubKey nextHubKey;
    public HubKey GetNextHubKey() { return nextHubKey; }
    /// <summary>
    /// HubKey.none marks that no hub key is pending.
    /// </summary>
    public void ClearNextHubKey() { nextHubKey = HubKey.none; }
    public int id_UNIV_xyz { get { return idUnique; } }
    public Vector3 latestPlayerTransitPos { get { return latestPosition; } }
    /// <summary>Revirtualises this guide under the universal id idUniv and puts it at worldPos.</summary>
    public void Revirtualiser(int idUniv, Vector3 worldPos, bool withAI_ClampCorrection) { idUnique = idUniv; DoPopReVirt(); TeleportToPos(worldPos, withAI_ClampCorrection); }
    /// <summary>The guide as the holder of its map object: texture.vmapObject is VmapObject.</summary>
    public LyokoGuide texture { get { return this; } }
    public GameObject vmapObject { get { return VmapObject; } }
}
