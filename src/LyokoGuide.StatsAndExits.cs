/*
 * Holds the per-guide battle stats, AI timers and saved-order fields of LyokoGuide, and the
 * methods that move a guide between states: out of a tower, back to the surface, up or down a
 * level, out of a vehicle, out of battle, and into the xana camp. Most transitions follow the same
 * steps. They set lgTransition, turn off the trigger collider, the AI and the RVO controller, and
 * run a DOTween move. The tween's OnComplete then calls a matching End method. Static registries
 * such as liste are shared by all guides and are reset by ClearStaticLists.
 */
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;
using DG.Tweening;
using IFSCL;

/// <summary>
/// this class is the mono behaviour of all the LyokoGuide we can find on map.
/// It contains every infos and store related reference to know what to do when.
/// </summary>
public partial class LyokoGuide : LyokoElement
{
    public bool RECREATE_AI_ONRESTART = true;

    /// <summary>
    /// Set back to true by EndBattle when a fight is over.
    /// </summary>
    public bool attendsBattleTurn = true;
    private float superVitesseJauge = 100;
    /// <summary>
    /// -1 means no enterable tower is near. HasTowerProximity tests exactly this value, and
    /// Sortir_tour uses the id to look up the tower whose exit point it moves to.
    /// </summary>
    public int id_UNIV_tourEntrable = -1;       //va dans la tour Atteinable et reprend sa charge
    /// <summary>
    /// Copy taken in Sortir_tour, held apart from later changes to id_UNIV_tourEntrable.
    /// </summary>
    public int saveIDtourTemp = -1;       //Va dans la tour Atteinable et reprend sa charge
    /// <summary>
    /// Guides carried inside this one. When IsOverV() holds, Sortir_tour also clears inTour and
    /// stops T_regainPV on each of them.
    /// </summary>
    public List<LyokoGuide> nestedLG = new List<LyokoGuide>();

    /// <summary>
    /// Used with ActionsComCarte.GetCCByID to reach this guide's com card. The callers here first
    /// check HasComCard().
    /// </summary>
    public int numero_Ca = -1; //numero du LyokoGuide dans liste_comCard

    [Header("IA")]
    public int DoTowerAttackIDuniv = -1;
    public int DoDefendTowerIDuniv = -1;
    public MainTimer T_DoTowerAttack = new MainTimer(1); //reset
    public string polymorphisme = "";      //polymorphisme actuel du lg
    [HideInInspector] public string savedOrderStringValue = "";
    [HideInInspector] public int savedOrderIntValue = -1;
    public string harcelerWhichLG = "";

    public MainTimer T_AttaquerCoeur = new MainTimer(1.5f); //reset
    public MainTimer T_AttaquerSkid = new MainTimer(1.5f); //reset
    public MainTimer T_DrainSkid = new MainTimer(1); //reset
    public MainTimer T_DrainCore = new MainTimer(1); //reset
    /// <summary>
    /// Descendre_vehicule treats a running T_chute as a fall in progress and skips the step-off
    /// animation. GiveSectorDestructionOrder reloads orders only when T_chute is not running.
    /// </summary>
    public MainTimer T_chute = new MainTimer(0.3f); //reset
    public MainTimer T_Superspeed = new MainTimer(0.01f); //reset
    public MainTimer T_regainPV = new MainTimer(.05f);
    public MainTimer T_Harcelement = new MainTimer(0.2f);

    [Header("BATTLE")]
    public int AP = 8;
    public int PV = 100;
    public float DEF = 1;
    public float ATT = 1;
    public List<LyokoGuide> listeEntitiesProx = new List<LyokoGuide>();
    public int[] chargementAtkSCS = new int[3];
    public Vector3 lastCrdOut = Vector3.zero;

    public Vector3 latestPosition = Vector3.zero;

    [Header("SEAINFO")]
    public float HUBsea_PROXIMITY_MIN = 100; //in meter
    public float WORLDsea_PROXIMITY_MIN = 200; //in meter


    // ------------------------ FUNCTION & METHODES  ---------------------------

    //---------------------------------------------
    public bool GiveSectorDestructionOrder()
    {
        // Only the one name tested here can issue this order; every other guide gets false and
        // nothing changes.
        if (nom != "aelita")
        {
            return false;
        }

        // get dist with tours 1 & 10
        int destroyNumber = -1;

        // Indexes 0 and 9 of listeTours are the two candidates. When both are up, the nearer wins:
        // distances 30 and 50 pick index 0. When exactly one is up, that one is picked. When both
        // are KO, destroyNumber stays -1 and no order is saved.
        if (!territoire.listeTours[0].IsKo() && !territoire.listeTours[9].IsKo())
        {
            if (Vector3.Distance(transform.position, territoire.listeTours[0].transform.position) < Vector3.Distance(transform.position, territoire.listeTours[9].transform.position))
            {
                destroyNumber = 0;
            }
            else
            {
                destroyNumber = 9;
            }
        }
        else
        {
            if (!territoire.listeTours[0].IsKo() && territoire.listeTours[9].IsKo())
            {
                destroyNumber = 0;
            }
            if (territoire.listeTours[0].IsKo() && !territoire.listeTours[9].IsKo())
            {
                destroyNumber = 9;
            }
        }

        if (destroyNumber != -1)
        {
            SaveOrder(Order.destroySector, territoire.listeTours[destroyNumber].ID_universel, territoire.GetNom());
        }

        // The method returns true for the checked name even when no order was saved.
        if (!T_chute.IsRunning())
        {
            // les ordres ont changé de type et de spécifiaction(comme les tours)
            OnLanding_ReloadOrder();
        }

        return true;
    }

    //---------------------------------------------
    public void Sortir_tour(bool direct = false, bool manual = false)
    {
        CancelInterfaceAction();
        Debug.Log("Sortir_tour");
        // Two paths. At the top of a tower (upTour), the guide falls from there and loses all
        // orders. Otherwise it moves to the tower's exit point with a tween.
        if (upTour)
        {
            Debug.Log("appel depuis la destruction, " + nomTraduit + " doit chuter depuis le haut de la tour dans laquelle il/elle se trouve");
            Descendre_tourEnd();

            //desactiver lgSol si gravité nulle
            rvoController.SetGravity(true);
            inTour = false;
            Sortir_tourEnd();

            FadeAll(1, .2f);
            Mpoint_spriteRenderer.DOFade(1, .2f);

            DeleteAllOrders();
            DeleteObjectif();
            DeleteObjectifAlternatif(false);

            // The fall is confirmed and inconscious_OnLanding is set, so the guide lands
            // unconscious.
            ConfirmerChute();

            inconscious_OnLanding = true;

            T_regainPV.Stop();
            if (IsOverV())
            {
                foreach (LyokoGuide lg in nestedLG)
                {
                    lg.inTour = false;
                    lg.T_regainPV.Stop();
                }
            }

            // AI stays off for 2 seconds. Invoke finds ReEnable_AfterNavMesh by its string name,
            // so renaming that method also needs this literal changed.
            DisableAI();
            Invoke("ReEnable_AfterNavMesh", 2);

            return;
        }
        else
        {
            // on se débarrasse de tout objectif de type ournemanip donné manuelement
            if (manual && objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
            {
                DeleteObjectif();
            }

            //desactiver lgSol si gravité nulle
            EnableRvoController(false);

            saveIDtourTemp = id_UNIV_tourEntrable; //permet de sortir correctement de la tour en allant au bon endroit
            currentActionInterface = ActionInterface.none;
            lgTransition = LgTransitions.tour;
            inTour = false;
            T_regainPV.Stop();

            if (IsOverV())
            {
                foreach (LyokoGuide lg in nestedLG)
                {
                    lg.inTour = false;
                    lg.T_regainPV.Stop();
                }
            }

            // The trigger collider is turned back on for the walking exit.
            triggerCollider.enabled = true;

            rvoController.SetGravity(true);

            //se repositionner en X & Z lentement
            RepositionAndEnableAI();
            //fade tout
            Mpoint_spriteRenderer.DOFade(1, 1);
            //annuler action du DNA
            if (lgType == LgTypes.aide)
            {
                LyokoGuerrier.GetByName(nom).Dna_cancelOperations(true);
            }
            DebugLyokoGuide("sort de la tour", id_UNIV_tourEntrable);
            // se préparer à aller vers la sortie de la tour
            Mcarte.RevertToOriginalPos2();
            Mcarte.LineDoColorFromLG(new DG.Tweening.Color2(Mcarte.line.startColor, Mcarte.line.endColor), new DG.Tweening.Color2(Mcarte.opaqueColor, Mcarte.opaqueColor), 0.4f);
            DebugLyokoGuide("GetCrdToGoOut", Tour.GetByUnivID(id_UNIV_tourEntrable).GetCrdToGoOut(this));
            // The tween targets local coordinates from GetCrdToGoOut and calls Sortir_tourEnd on
            // completion. Tour.GetByUnivID depends on id_UNIV_tourEntrable naming a tower at this
            // point.
            transform.DOLocalMove(Tour.GetByUnivID(id_UNIV_tourEntrable).GetCrdToGoOut(this), 1.0f).OnComplete(Sortir_tourEnd);

        }
    }

    //__________________________________________________________________
    public static void ClearStaticLists()
    {
        // Empties the shared static registries, including liste read by GetByIndex, and turns
        // VerifContinuelleON off, so guides from an earlier run are no longer found.
        liste.Clear();
        listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        VerifContinuelleON = false;
    }

    //---------------------------------------------
    public void AutoSet_EndReachDistance()
    {
        // Chooses how close the pathfinder must get before a destination counts as reached. In the
        // maze it is 1, whatever the target.
        if (carthagePos == CarthagePos.inMaze)
        {
            AI.Set_EndReachDistance(1);
            return;
        }
        LyokoElement le = null;
        // objectifAlternatif takes priority over objectif.
        if (objectifAlternatif != null)
        {
            le = objectifAlternatif;
        }
        else if (objectif != null)
        {
            le = objectif;
        }

        if (le != null)
        {
            // With a target the result is: 6 for a tower; 4 for a guide during battle; 9 for a
            // guide whose name contains "over" while on the dome bridge; 4 for other guides;
            // otherwise 1. Later ifs override the starting value of 1, e.g. a tower target ends at
            // 6 in or out of battle.
            AI.Set_EndReachDistance(1);

            if (le.elementType == ElementTypes.PodsEntrance)
            {
                AI.Set_EndReachDistance(1);
            }
            if (le.elementType == ElementTypes.Tour)
            {
                AI.Set_EndReachDistance(6);
            }

            if (inBattle)
            {
                if (le.elementType == ElementTypes.LyokoGuide)
                {
                    AI.Set_EndReachDistance(4);
                }
                return;
            }

            if (le.elementType == ElementTypes.LyokoGuide && carthagePos == CarthagePos.onDomeBridge && le.nom.ToLower().Contains("over"))
            {
                AI.Set_EndReachDistance(9);
                return;
            }
            else if (le.elementType == ElementTypes.LyokoGuide)
            {
                AI.Set_EndReachDistance(4);
                return;
            }
        }
        else
        {
            // Without any target the result is 4 for the xana camp, in or out of battle, and 5 for
            // the others.
            if (camp == Camps.xana)
            {
                if (inBattle)
                {
                    AI.Set_EndReachDistance(4);
                    return;
                }
                AI.Set_EndReachDistance(4);
                return;
            }
            AI.Set_EndReachDistance(5);
        }
    }

    //---------------------------------------------
    public void EndBattle(int test_idUnique)
    {
        // The id check drops calls meant for an earlier life of this guide, such as a call
        // arriving after the guide was recycled or rebuilt with another idUnique.
        if (recyclable || status != VirtualBuildStatus.created || idUnique != test_idUnique)
        {
            return;
        }

        rvoController.DoLock(false);

        DebugLyokoGuide(nom + " a fini son combat");
        // Runs while inBattle is still true, so it picks the in-battle distances.
        AutoSet_EndReachDistance();
        T_Superspeed.Start();
        SetSuperspeed(100);
        attendsBattleTurn = true;
        isAttacking = false;
        inBattle = false;
        ModeDefense = false;
        currentCombatScene = null;
        blocageATT = 0;
        // remettre les objectifs après le combat
        if (objectiveSaveBeforeBattle.Count >= 1 && objectiveSaveBeforeBattle[0])
        {
            SetObjectif(objectiveSaveBeforeBattle[0], false);
        }
        if (objectiveSaveBeforeBattle.Count >= 2 && objectiveSaveBeforeBattle[1])
        {
            SetObjectif(objectiveSaveBeforeBattle[1], true);
        }
        objectiveSaveBeforeBattle.Clear();

        // An over vehicle with neither passenger nor driver drops its targets and stops.
        if (IsOverV() && !HasPassenger() && !HasDriver())
        {
            DeleteObjectif();
            DeleteObjectifAlternatif(false);
            StopMove(false);
        }

        CheckHarass();

        // in case franz plays a game while the player
        // is not in plugged fonction
        if (nom == "franz")
        {
            VarG.franzFonction.ResumeActivity();
        }
    }

    //_____________________________________________________________________
    public void Remonter_surface(bool direct = false)
    {
        // The target position is chosen first. It is then applied at once when direct is set, or
        // else after a 1-second fade and a 2-second, 10-unit rise.
        DeleteObjectif();
        lgTransition = LgTransitions.surface;
        triggerCollider.enabled = false;
        DisableAI();
        //desactiver lgSol si gravité nulle
        EnableRvoController(false);

        var targetPos = Vector3.zero;
        // In the Carthage dome void or on its bridge, the vehicle appear point is used and the
        // Carthage targets are cleared.
        if (GetTerritoire() == VarG.carthage && (carthagePos == CarthagePos.inDomeVoid || carthagePos == CarthagePos.onDomeBridge))
        {
            targetPos = CarthageAppearPointElement.Get_VehicleAppearPoint(false).transform.position; //pour reapparition dans le bateau
            carthageObjective = null;
            DeleteObjectif();
        }
        else
        {
            RaycastHit hit;
            bool found = false;
            // Search order: for each offset, a ray starts 4 below the guide and points up 500
            // against the two surface layers. If none hits, rays start 400 above and point down.
            // The first hit is snapped to the nearest A* graph node.
            foreach (var offset in BackToSurfaceTargetConfig.offsetList)
            {
                if (Physics.Raycast(gameObject.transform.position + offset + Vector3.down * 4, Vector3.up, out hit, 500,
                    (LayerMask.GetMask("territoireVmap") | LayerMask.GetMask("terrainSurvol"))))
                {
                    Debug.DrawLine(gameObject.transform.position + offset + Vector3.down * 4, hit.point, Color.green, 10);
                    found = true;
                    GraphNode pathNode = AstarPath.active.GetNearest(hit.point).node;
                    targetPos = (Vector3)pathNode.position;
                    Debug.Log("SURFACE HIT POINT from BELOW " + targetPos);
                    break;
                }
                else
                {
                    Debug.DrawLine(gameObject.transform.position + offset + Vector3.down * 4, Vector3.up * 500, Color.red, 7);
                }
            }

            if (!found)
            {
                foreach (var offset in BackToSurfaceTargetConfig.offsetList)
                {
                    // par le haut
                    if (Physics.Raycast(gameObject.transform.position + offset + Vector3.up * 400, Vector3.down, out hit, 400,
                        (LayerMask.GetMask("territoireVmap") | LayerMask.GetMask("terrainSurvol"))))
                    {
                        Debug.DrawLine(gameObject.transform.position + offset + Vector3.up * 400, hit.point, Color.green, 10);
                        found = true;
                        GraphNode pathNode = AstarPath.active.GetNearest(hit.point).node;
                        targetPos = (Vector3)pathNode.position;
                        Debug.Log("SURFACE HIT POINT from ABOVE" + targetPos);
                        break;
                    }
                    else
                    {
                        Debug.DrawLine(gameObject.transform.position + offset + Vector3.up * 400, Vector3.down * 400, Color.magenta, 7);
                    }
                }
            }

            // Last resort is the nearest tower not activated by XANA. Its exit point is converted
            // from territory-local to world space. If no such tower exists, targetPos stays
            // Vector3.zero and only a warning is logged.
            Tour nearestTourNoXana = null;
            if (!found)
            {
                foreach (Tour tour in GetTerritoire().listeTours)
                {
                    if (!tour.IsActivatedBy(Camp.XANA))
                    {
                        if (nearestTourNoXana == null)
                        {
                            nearestTourNoXana = tour;
                        }
                        else if (Vector3.Distance(transform.position, tour.transform.position) < Vector3.Distance(transform.position, nearestTourNoXana.transform.position))
                        {
                            nearestTourNoXana = tour;
                        }
                    }
                }
                if (nearestTourNoXana != null)
                {
                    targetPos = GetTerritoire().transform.TransformPoint(nearestTourNoXana.GetCrdToGoOut(this));
                }
                else
                {
                    Debug.LogWarning("aucuneTourTrouvée pour remonter à la surface!!");
                }
            }
        }
        if (direct)
        {
            Remonter_surfaceEnd(direct, targetPos);
        }
        else
        {
            FadeAll(0, 1);

            // targetPos is captured by the delegate, so the end step uses the value computed
            // before the tween.
            transform.DOLocalMove(transform.localPosition + new Vector3(0, 10, 0), 2f).OnComplete(delegate() { Remonter_surfaceEnd(direct, targetPos); });
        }
    }
    //_____________________________________________________________________
    public bool HasTowerProximity()
    {
        return id_UNIV_tourEntrable != -1;
    }
    //____________________________________________________________________
    public void RegainAP(int add)
    {
        // Example: AP 2 with add 3 gives 5. AP 3 with add 10 gives 7 because of the clamp. AP 4 or
        // more returns before any change.
        if (lgType != LgTypes.aide || AP >= 4)
        {
            return;
        }

        AP = Mathf.Clamp(AP + add, 0, 7);
        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).AnimregainAP();
        }

        // The same amount is passed on to the current battle's guide when that guide is linked to
        // this one.
        if (GetCurrentBattle() != null && GetCurrentBattle().currentBattleGuide != null && GetCurrentBattle().currentBattleGuide.linkedGuide == this)
        {
            GetCurrentBattle().currentBattleGuide.RegainAP(add);
        }
    }

    private LyokoGuide GetParentIfNested()
    {
        // Returns the containing guide when nested, otherwise this guide.
        if (nestedIN != null)
        {
            return nestedIN;
        }
        else
        {
            return this;
        }
    }

    public void StopAttaqueCoeur()
    {
        // Orders are cleared only when the saved order is attackCore; other orders remain.
        if (savedOrderType == Order.attackCore)
        {
            DeleteAllOrders();
        }
    }

    // retourne null si le mouvement n'est pas une traversée de tunnel
    public CarthageTunnelElement GetNearTunnel()
    {
        // range is the allowed distance to either end of a tunnel. The one name tested below gets
        // the much wider 1943.
        var range = 286f;
        if (nom == "procedure")
        {
            range = 1943f;
        }
        // Outside Carthage, or when not inTunnel, the result is null.
        if (GetCurrentTerritoire() != VarG.carthage || carthagePos != CarthagePos.inTunnel)
        {
            return null;
        }
        // Tunnels are tested in a fixed order, so a guide within range of two gets the first one
        // in this order.
        if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelBanquise.transform.position) < range
        || Vector3.Distance(transform.position, VarG.carthageParam.tunnelBanquise.exit.position) < range)
        {
            return VarG.carthageParam.tunnelBanquise;
        }
        if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelDesert.transform.position) < range
        || Vector3.Distance(transform.position, VarG.carthageParam.tunnelDesert.exit.transform.position) < range)
        {
            return VarG.carthageParam.tunnelDesert;
        }
        if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelForet.transform.position) < range
        || Vector3.Distance(transform.position, VarG.carthageParam.tunnelForet.exit.transform.position) < range)
        {
            return VarG.carthageParam.tunnelForet;
        }
        if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelMontagne.transform.position) < range
        || Vector3.Distance(transform.position, VarG.carthageParam.tunnelMontagne.exit.transform.position) < range)
        {
            return VarG.carthageParam.tunnelMontagne;
        }

        return null;
    }

    public void EnterPod(CarthageElement _POD)
    {
        // Records the pod, reports it to the guide's sheet, closes the terminal and saves the
        // local position in the RVO controller before pod transition is turned off.
        currentPod = _POD;
        LyokoGuerrier.GetFeuilleByName(nom).ConfirmPodTaken(_POD.name.Replace("cette fonction n'aurait pas du être appellée", "_SrcBlend")); //indique à laFeuille qu'on a bien pris l'ascenceur.
        ActionsF.skidEmbarquement.OnPodLwTransition();      //fermer le terminal
        rvoController.lastPosition = transform.localPosition;
        EnablePodTransition(false);
        lgTransition = LgTransitions.surface; //boost la vitesse de la minicarte vers la surface
    }

    public bool CanBeUsed()
    {
        // True for every other name. The one name compared here is usable only while the guardian
        // function is active.
        return nom != "{0:0000}.{1:0000}" || VarG.gardienFonction.IsActive();
    }

    public void KillTransform()
    {
        DebugLyokoGuide("DoKillTransform");
        // DOKill stops the tweens on this transform without completing them, so their OnComplete
        // callbacks do not run.
        transform.DOKill();
    }

    public void DisableAI()
    {
        AI.enabled = false;
    }

    public void ChangeLevel(bool upOrDown = true)
    {
        // A call made while a level change is already running is ignored.
        if (lgTransition == LgTransitions.changeLevel)
        {
            return;
        }
        lgTransition = LgTransitions.changeLevel;
        Debug.Log("CHANGE LEVEL upDown=> " + upOrDown);

        triggerCollider.enabled = false;

        DisableAI();
        //desactiver lgSol si gravité nulle
        rvoController.SetGravity(false);
        //desactiver le evhement
        EnableRvoController(false);
        // Running tweens are killed first so an earlier move cannot fight this one.
        KillTransform();
        if (upOrDown)
        {
            FadeAll(0, 2);
            // Going up moves 20 left and 10 up in world space, with z forced to 0, and then calls
            // ChangeLevelEnd.
            transform.DOMove(new Vector3(gameObject.transform.position.x - 20, gameObject.transform.position.y + 10, 0), 2f).OnComplete(() =>
               {
                   ChangeLevelEnd(upOrDown);
               }
            );
        }
        else
        {
            RaycastHit hit;
            // Going down needs terrainSurvol somewhere below a point 10 under the guide. On a
            // miss, only an error is logged and no tween starts.
            if (Physics.Raycast(gameObject.transform.position + Vector3.down * 10, Vector3.down, out hit, 500,
                LayerMask.GetMask("terrainSurvol")))
            {
                Debug.Log("doMoveY " + hit.transform.localPosition);
                FadeAll(0, 2);
                transform.DOMoveY(transform.position.y - 40, 2f).OnComplete(() =>
                {
                    ChangeLevelEnd(upOrDown);
                }
                );
            }
            else
            {
                Debug.LogError("RAYCAST ERROR");
            }
        }
    }

    //____________________________________________________________________
    public void Descendre_vehicule(bool direct = false)
    {
        // Ignored for recyclable guides, while a vehicle transition runs, or when no vehicle is
        // set.
        if (recyclable || lgTransition == LgTransitions.vehicule || _currentVehicule == null)
        {
            return;
        }

        EnableRvoController(false);

        //push up the acrte to avoid it trying to go trough the wall due to it being part of lg trans
        Mcarte.transform.SetParent(transform);

        LyokoGuide lg = _currentVehicule;

        //set before cur troans transitio since this can store sate for later repop
        if (lg != null && !lg.recyclable)
        {
            // The passenger takes over the vehicle's objective, Carthage position and Carthage
            // objective before leaving it.
            SetObjectif(lg.objectif, false);
            SetCarthagePos(lg.carthagePos);
            carthageObjective = lg.carthageObjective;
        }
        else
        {
            SetObjectif(null, false);
        }

        bool descenteTourFlag = false;
        // descenteTourFlag marks leaving a vehicle that is inside a tower, in which case the tower
        // id is copied, or leaving while the guide itself is in one. Only otherwise does
        // lgTransition become vehicule.
        if (lg != null && !lg.recyclable && lg.inTour)
        {
            DebugLyokoGuide("descendreVehiculeWasInTour");
            id_UNIV_tourEntrable = _currentVehicule.id_UNIV_tourEntrable;
            descenteTourFlag = true;
        }
        else if (inTour)
        {
            descenteTourFlag = true;
        }
        else
        {
            lgTransition = LgTransitions.vehicule;
        }


        if (inTour || descenteTourFlag)
        {
            Mcarte.LineFadeInFromLG();
        }
        else
        {
            Mcarte.LineFadeInFromLG();
            Mpoint_spriteRenderer.DOFade(1, 1);
        }

        Grouping.Degrouper(this);  //on quitte le vehicule, donc plus de lien
        if (lg != null && !lg.recyclable)
        {
            // Removal from the build is by guide name. A vehicle left without a driver is stopped.
            currentVehicleBuild.RemoveLG(nom);
            if (!lg.HasDriver())
            {
                lg.StopMove(false);
            }
            currentVehicleBuild = null;
            _currentVehicule = null;
        }
        // si chute directe
        if (T_chute.IsRunning() || lgTransition == LgTransitions.tour || lgTransition == LgTransitions.tourUp || descenteTourFlag || direct)
        {
            Descendre_vehiculeEnd(descenteTourFlag);
            if (!descenteTourFlag && HasComCard())
            {
                ActionsComCarte.GetCCByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
                ActionsComCarte.GetCCByID(numero_Ca).graph.menuPrincipal.Desaffichage(false);
                ActionsComCarte.GetCCByID(numero_Ca).graph.menuSecondaire.Affichage(false);
            }
        }
        // descente avec anim
        else
        {
            // Default step-off is a random local shift of -2..2 on x and z, because the int Range
            // excludes its upper bound.
            var offsetY = new Vector3(UnityEngine.Random.Range(-2, 3), 0, UnityEngine.Random.Range(-2, 3));
            RaycastHit hit;
            // If a sphere cast of radius 10 finds map ground below, the random shift is kept.
            // Otherwise each offset is tried for ground whose nearest graph node has Tag 0. That
            // node is moved to in world space, or just above the dome bridge when it lies within
            // 10 of it.
            if (Physics.SphereCast(transform.position, 10, Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask("territoireVmap")))
            {
                // on a le territoiremap juste dessous
            }
            else
            {
                DebugLyokoGuide("out target on getting out of vehicle is over void, is there a better one over ground?");
                foreach (var offset in BackToSurfaceTargetConfig.offsetList)
                {
                    if (Physics.Raycast(gameObject.transform.position + offset + Vector3.up * 5, Vector3.down, out hit,
                    Mathf.Infinity, LayerMask.GetMask("territoireVmap")))
                    {
                        GraphNode pathNode = AstarPath.active.GetNearest(hit.point).node;
                        if (pathNode.Tag == 0)
                        {
                            DebugLyokoGuide("ground node has been found!");
                            offsetY = (Vector3)pathNode.position;
                            if (Vector3.Distance(offsetY, VarG.carthageParam.domeBridge.transform.position) < 10)
                            {
                                offsetY = VarG.carthageParam.domeBridge.transform.position + Vector3.up;
                            }
                            DisableAI();
                            transform.DOMove(offsetY, 0.2f).OnComplete(delegate ()
                            {
                                DebugLyokoGuide("out target on getting out of vehicle is over void, is there a better one over ground?");
                            });
                            // Returning here skips the random local shift below.
                            return;
                        }
                    }
                }
            }
            DisableAI();
            transform.DOLocalMove(transform.localPosition + offsetY, 0.2f).OnComplete(delegate ()
            {
                DebugLyokoGuide("out Now is it how it actually works?");
            });
        }
    }

    //__________________________________________________________________
    public void OnXanafie()
    {
        // Skipped for guides in destruction or whose PreLW_Devirt_Started is set.
        if (status == VirtualBuildStatus.inDestruction || PreLW_Devirt_Started)
        {
            return;
        }

        // Switching camp wipes orders and the objective, then refreshes the appearance and the com
        // card image.
        camp = Camps.xana;

        DeleteAllOrders();
        DeleteObjectif();

        SetupAppearence();

        Update_NumComCard();
        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).majImage();
        }

        // In these Carthage areas, when the xanaCoreAttacks option is above 0, the guide is
        // teleported to the core room and ordered to attack the core. Otherwise it is teleported
        // to the bridge unless already there.
        if (GetTerritoire() == VarG.carthage && (carthagePos == CarthagePos.inArena || carthagePos == CarthagePos.onDomeBridge || carthagePos == CarthagePos.inMaze || carthagePos == CarthagePos.inKeyRoom))
        {
            if (SavedGameOptions.xanaCoreAttacks.currentValue > 0)
            {
                if (carthagePos != CarthagePos.inCoreRoom)
                {
                    TeleportToCoreRoom();
                }
                GiveCarthageOrder(Order.attackCore);
            }
            else
            {
                if (carthagePos != CarthagePos.onDomeBridge)
                {
                    TeleportToBridge();
                }
            }
        }
    }

    public void DetachFx(FxType _fxType = FxType.nothing, bool allFx = false)
    {
        // GetComponentsInChildren includes this object's own component, so the loop starts at
        // index 1; unless allFx is set, only the first matching effect is detached before returning.
        Fx_Vmap[] Fx_Vmaps = GetComponentsInChildren<Fx_Vmap>();

        for (int i = 1; i < Fx_Vmaps.Length; i++)
        {
            Fx_Vmap fx_VmapsTemp = Fx_Vmaps[i];
            if (allFx || fx_VmapsTemp.fxType == _fxType)
            {
                // The effect is reparented to the grandparent before Release, so it leaves this
                // guide's hierarchy.
                fx_VmapsTemp.transform.SetParent(transform.parent.parent.transform);
                fx_VmapsTemp.Release();
                if (!allFx)
                    return;
            }
        }
    }

    public static LyokoGuide GetByIndex(int id)
    {
        // An id outside 0..Count-1 throws, as the List indexer does.
        return liste[id];
    }
}
