/*
 * Holds static registries of LyokoGuide instances and the per-guide logic for moving between
 * places: Carthage rooms, the maze and its marker, tower climbs, sector changes, vehicles, battles
 * and orders. Most methods read and write the guide's own state (lgTransition, carthagePos,
 * territoire, the saved order fields) and drive its AI and RVO controller. Transitions usually
 * disable the RVO controller, move the transform with a DOTween tween, and restore control in an
 * OnComplete callback such as EnterMaze_End or ChangerTerritoireEnd. Orders are stored first and
 * run through OnLanding_ReloadOrder only when the fall timer T_chute allows it; otherwise
 * OnLandingDead reloads the saved order when the fall ends.
 */
using UnityEngine;
using Pathfinding;
using System.Collections.Generic;
using System;
using Random = UnityEngine.Random;
using IFSCL;
using DG.Tweening;
using Pathfinding.RVO;
using DG.Tweening.Core;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;

public partial class LyokoGuide : LyokoElement
{
    public static bool DebugLyokoGuideV = true;



    public static bool VerifContinuelleON = false;


    /// <summary>
    /// Static registry shared by every LyokoGuide; getEditorIDByName bounds its scan by this list's
    /// Count.
    /// </summary>
    public static List<LyokoGuide> liste = new List<LyokoGuide>();
    public static List<LyokoGuide> listeFMD = new List<LyokoGuide>();

    #region Management Thread
    public static List<LyokoGuide> diffVirtInfo_lastVirt = new List<LyokoGuide>();

    public static int universalCounter = 0;
    public static Vector3 virtOffset = new Vector3(0f, 5f, 0f);




    public static int tileDistance = 20;

    #endregion Management Thread
    /// <summary>
    /// Use On Capture API Method
    /// </summary>
    /// <param name="_guideGardien">A Lyoko Guide[Gardien de la méduse or garde de jérémie] or a Xana (transformateur or such)</param>
    public void OnCapturedByGardien(LyokoGuide _guideGardien)
    {
        // Paralyzes the guide, clears any running transition, turns off local avoidance and drops
        // the objective before the snap, so no path or RVO step pulls it away from the captor.
        DoParalyze(true);
        lgTransition = LgTransitions.nothing;

        EnableRvoController(false);
        DeleteObjectif();

        // A DOMove with zero duration puts the guide at the captor's position without animated
        // travel; Grouping.Grouper then links the two.
        transform.DOMove(_guideGardien.transform.position, 0f);
        Grouping.Grouper(_guideGardien, this);
    }

    public bool IsTourEntrableUnavailable()
    {
        foreach (Tour tour in Tour.GetListeToursActives())
            if (id_UNIV_tourEntrable == tour.ID_universel)
                return false;

        return false;
    }

    public void UpdateCarthagePos()
    {
        // There is no return here, so the checks below still run and may overwrite the nothing
        // position.
        if (inDestructionDissolveRadius)
            SetCarthagePos(CarthagePos.nothing);

        // A nested guide copies its holder's Carthage position; otherwise the position is only
        // recomputed inside Carthage while no transition is running.
        if(nestedIN)
            SetCarthagePos(nestedIN.carthagePos);
        else if(territoire==IFSCL.VarG.carthage 
            && lgTransition == LgTransitions.nothing)
        {
            // This branch is tested first, so the maze raycast only runs outside the arena radius;
            // inside it the chant volume is lowered and the guide counts as in the tower room.
            if (Vector3.Distance(transform.position, VarG.carthageParam.arena.transform.position) < 1116
                && carthagePos != CarthagePos.inGarageElevatorRoom)
            {
                SetCarthagePos(CarthagePos.inTowerRoom);
                SetupVol(false);
            }
            else if (carthagePos != CarthagePos.inMaze && DoRaycastMaze(transform.position))//si on sort du maze et qu'on ne va pas sortir de Carthage : on monte le volume des chants
            {
                SetupVol(true);
                SetCarthagePos(CarthagePos.inMaze);
                // The marker is created once and reused on later maze entries.
                if(mazeTarget == null)
                    mazeTarget=Instantiate(Resources.Load("rttpTooClose")) as GameObject;
            }
        }
    }

    /// <summary>
    /// Ends a tween between Carthage rooms: teleports to the exit of the bridge matching
    /// lgTransition, restores collider, AI, gravity and avoidance, fades back in, then records the
    /// new room. lgTransition is read by both switches, so it must not be cleared before the second
    /// one.
    /// </summary>
    void TransitionCarthageRoom_End()//Transition dans Carthage
    {        
        DebugLyokoGuide(" TransitionCarthageRoom_End");
        SetCarthagePos(CarthagePos.nothing);
        KillTransform();

        switch (lgTransition)
        {
            case LgTransitions.toTowerRoom:
                TeleportToPos(CarthageBridge.towerRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toArena:
                TeleportToPos(CarthageBridge.arenaRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toElevatorGarageRoom:
                TeleportToPos(CarthageBridge.elevatorGarageRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toElevatorDomeRoom:
                TeleportToPos(CarthageBridge.elevatorDomeRoomBridge.exit.transform.position);
                break;
        }

        triggerCollider.enabled = true;
        EnableAI();
        rvoController.SetGravity(true);
        EnableRvoController(true);
        RepositionAndEnableAI();

        FadeAll(1, 1f);

        // Tower room and arena clear the transition and unlock movement; the elevator rooms keep
        // lgTransition set and hand the guide to the elevator logic.
        switch (lgTransition)
        {
            case LgTransitions.toTowerRoom:
                lgTransition = LgTransitions.nothing;
                SetCarthagePos(CarthagePos.inTowerRoom);

                // The path is redirected to the first Carthage tower's virtualization zone only
                // when that tower is the guide's Carthage, main or alternate objective.
                if (carthageObjective == VarG.carthage.listeTours[0] || objectif == VarG.carthage.listeTours[0]
                    || objectifAlternatif == VarG.carthage.listeTours[0])
                    AI.SetDestination(VarG.carthage.listeTours[0].zoneVirt.transform);
                Debug.Log(nom + " inTowerRoom now");
                AI.SearchPath();
                rvoController.DoLock(false);
                break;
            case LgTransitions.toArena:
                lgTransition = LgTransitions.nothing;
                SetCarthagePos(CarthagePos.inArena);
                SetupVol(true);
                AI.SearchPath();
                rvoController.DoLock(false);
                break;
            case LgTransitions.toElevatorGarageRoom:
                SetCarthagePos(CarthagePos.inGarageElevatorRoom);
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
                break;
            case LgTransitions.toElevatorDomeRoom:
                SetCarthagePos(CarthagePos.inDomeElevatorRoom);
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
                break;
        }
    }

    public bool isNotInDevirt()
    {   
        for (int i = 1; i < VarG.devirtliste.Count; ++i)
            if (VarG.devirtliste[i] == nom)
                return false;

        return (nom == "_SrcBlend" || PreLW_Devirt_Started) && false;
    }

    /// <summary>
    /// Runs when a climb up a tower ends: shows the tower interface and marks the guide as up. A
    /// XANA guide with a stored attackUnit order on this same tower activates it if the sector is
    /// turned on, and its stored order is then cleared.
    /// </summary>
    void OnTourPathEnded_Monter()
    {
        lgTransition = LgTransitions.nothing;
        TowerInterior3D.ShowInterface();
        upTour = true;
        
        if (camp == Camps.xana && savedOrderType == Order.attackUnit 
            && savedOrderIntValue == id_UNIV_tourEntrable && GetTerritoire().GetStatus()==VirtualBuildStatus.turnedOn)
        {
            territoire.ActiverTour(true, Tour.GetByUnivID(id_UNIV_tourEntrable), null);

            LyokoGuerrier.GetByName(nom).Dexanatifier(true);
            SaveOrder(Order.nothing, -1, "floor");
        }
    }

    /// <summary>
    /// Raycasts straight down against the terrainSurvol and cryptoCube layers; only a hit whose
    /// object name contains maze, in any case, moves the marker and returns true. A miss or a
    /// non-maze hit returns false and leaves the marker where it was.
    /// </summary>
    bool SetMazeTarget(Vector3 newPosition)
    {
        Debug.Log("SetMazeTarget " + newPosition);

        RaycastHit hitMaze;
        if (Physics.Raycast(newPosition, Vector3.down, out hitMaze, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube")))
        {          

            if (hitMaze.collider.gameObject.name.ToLower().Contains("maze"))
            {
                Debug.Log("tile rendue visible");

                hitMaze.collider.gameObject.layer = 9;//on rend le cube visible

                // The marker takes this guide's territory and is placed at the queried point
                // itself, not at the hit point.
                mazeTarget.GetComponent<LyokoElement>().SetTerritoire(territoire);
                mazeTarget.transform.position = newPosition;
                return true;
            }
            else
            {
                Debug.Log("hitMaze2.collider.gameObject.name:"+ hitMaze.collider.gameObject.name);
            }
        }
        else
        {
            Debug.Log("SetMazeTarget FAILED");
        }

        return false;
    }

    void ResetExitMaze()
    {
    }

    /// <summary>
    /// méthode qui fait rebondir les LyokoGuides qui vont mourrir dans le vide
    /// </summary>
    public void OnLandingDead()
    {
        // Acts only while the fall timer runs and outside the destruction dissolve radius; killing
        // the timer below makes a second landing call return early.
        if (!T_chute.IsRunning())
            return;

        if (inDestructionDissolveRadius)
            return;

        if (fx_BlipChute != null)
            fx_BlipChute.SetActive(false);

        Debug.Log(nom + "Coroutine 2" + inconscious_OnLanding);

        T_chute.KillTimer();

        // An unconscious landing drops the objective, stops and freezes movement and finishes the
        // fake fall instead of resuming orders.
        if (inconscious_OnLanding)
        {
            SetObjectif(null);
            StopMove(false);

            rvoController.FreezeMovement(true);
            Debug.Log(nom + "ComboBox changed [");
            EndFakeFall(this);
            return;
        }

        // Otherwise the order saved before or during the fall is reloaded and movement restarts.
        ReloadSavedOrder();
        StartMove();
    }
    /// <summary>
    /// Stop l'activité de l'AI. Peut également règler les problèmes causés par une lystérésis 
    /// after ascension, ou un gros lag sur la machine de l'utilisateur.
    /// </summary>
    public void StopAi()
    {
        DebugLyokoGuide(" ! ");
        // Moves the AI agent onto the transform's current position so the two agree, then resumes
        // the AI.
        AI.Teleport(transform.position, false);
        ResumeAI();
    }

    /// <summary>
    /// Stores the polymorph name, empty by default, and rebuilds the appearance. In battle a
    /// BattleGuide is required to restart the battle in the current combat scene; a null one logs
    /// an error and returns before the appearance update, though the name is already stored.
    /// </summary>
    public void SetPolymorphisme(string nomPolymorphat = "", BattleGuide polymorphBattleBG = null)
    {    
        polymorphisme = nomPolymorphat;

        if (inBattle)
        {
            if (polymorphBattleBG==null)
            {
                Debug.LogError("LINE Cible is Lost");
                return;
            }

            polymorphBattleBG.cg.StartBattle(currentCombatScene);
            polymorphBattleBG.PersonnaliseDebug();
        }

        SetupAppearence();
    }

    /// <summary>
    /// Only records the order; unlike GiveHarassOrder and GiveEnterTourOrder it never starts
    /// execution.
    /// </summary>
    public void StoreOrder(Order _orderType, int _intValue = -1, string _stringValue = "")
    {
        savedOrderType = _orderType;
        savedOrderIntValue = _intValue;
        savedOrderStringValue = _stringValue;
    }

    public void GiveHarassOrder(LyokoGuide lg_a_harceler)
    {
        // Ignored while IsMeduseGardienOccuper is true or the guide is nested; the target is kept
        // by name in the string slot, with -1 as int value.
        if (!IsMeduseGardienOccuper() && nestedIN == null)
        {
            SaveOrder(Order.harass, -1, lg_a_harceler.nom);//XANA attacks the target

            if (!T_chute.IsRunning())
                OnLanding_ReloadOrder();//Attack the target
        }
    }

    public void SortirTourComplet()
    {
        // A guide that is up in the tower first comes down, then exits.
        if (upTour)
            Descendre_tour(false);

        Sortir_tour(true, true);
    }

    public bool IsOverV()
    {
        return OverVehicle.IsOverV(nom);
    }

    public void ThrowToSea()
    {
        DisableAI();
        EnableRvoController(false);

        // Tweens to a point 10 units ahead of closestJump along its forward axis; SetSpeedBased
        // makes 4 a speed rather than a duration, and OnThrownToSea runs on arrival.
        transform.DOMove(closestJump.transform.position + closestJump.transform.forward * 10f, 4f).SetSpeedBased().OnComplete(
            OnThrownToSea
            );
    }
    public bool IsPassenger()
    {
        // A passenger sits in a vehicle whose user list is non-empty and whose first user is
        // someone else; with an empty list this and IsDriver are both false.
        return _currentVehicule && currentVehicleBuild.utilisateurListe.Count > 0 && currentVehicleBuild.utilisateurListe[0] != nom;
    }

    /// <summary>
    /// Second half of a sector change, through a tunnel or a tower passage. Skipped for recyclable
    /// guides or ones not in created status, and aborted if the tunnel closed meanwhile.
    /// </summary>
    void ChangerTerritoireSuite(bool direct = false, CarthageTunnelElement tunnel = null)
    {
        if (recyclable || status != VirtualBuildStatus.created)
            return;

        if (lgType == LgTypes.Seav)
            Debug.LogError("seaV ne devrait pas utiliser ChangerTerritoireSuite, les lgTransitionsSkid sont faites pour ça");
        if (tunnel != null && !tunnel.isOpen)
        {
            DebugLyokoGuide("cannot continue route inside tunnel - it has been closed");
            return;
        }

        insideTunnel = null;

        bool cheminalRamener = false;
        // If the strategic camera was following this guide, centering stops for the move;
        // afterwards jeremie-side guides are located again and other camps get a trackLost
        // message.
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform)
        {
            ActionsF.carteVirtuelle.StopCentrage();
            cheminalRamener = true;
        }

        Tour tourArrivee=null;

        if (tunnel != null)
        {
            DebugLyokoGuide("changementTerritoirepart1 tunnel vers ", tunnel.nomTraduit);
            SetTerritoire(tunnel.relatedSector);//On change le territoire

            if (lgType != LgTypes.Seav)
            {
                // Via tunnel, arrival is tower index 0 of the new sector, or index 9 when XANA has
                // activated index 0; Seav guides skip this, leaving tourArrivee null.
                tourArrivee = GetTerritoire().listeTours[0];
                if (tourArrivee.IsActivatedBy(Camp.XANA))
                    tourArrivee = GetTerritoire().listeTours[9];
            }
        }
        else
        {
            // Via tower, arrival is the passage of the tower being entered, and that tower's
            // sector becomes the guide's.
            tourArrivee = Tour.GetByUnivID(id_UNIV_tourEntrable).GetPassage();
            SetTerritoire(tourArrivee.GetTerritoire());//On change le territoire
            DebugLyokoGuide("changementTerritoirepart1 tour vers :" + tourArrivee.GetTerritoire().GetTranslatedName());
        }

        // Reparenting under the new sector's graph makes the local positions used below relative
        // to that sector.
        transform.SetParent(GetTerritoire().graph.transform);
        gameObject.layer = GetTerritoire().graph.layer;
        id_UNIV_tourEntrable = tourArrivee.ID_universel;
        Debug.Log("tourArrivee.transform.localPosition" + tourArrivee.transform.localPosition);
        // A direct arrival lands on the tower and ends at once; otherwise the guide starts 10
        // units below and tweens up to the tower's local position over 2 s, then
        // ChangerTerritoireEnd runs.
        if (direct) 
            TeleportToPos(tourArrivee.transform.position);
        else
            TeleportToPos(tourArrivee.transform.position + new Vector3(0, -10, 0));

        Debug.Log("this.transform.localPosition - after teleport to tower " + transform.localPosition);
        inTour = true;
        // After a tunnel, a non-guide objective is dropped; a followed guide stays the objective.
        if (tunnel != null && objectif != null && objectif.elementType != ElementTypes.LyokoGuide)
            SetObjectif(null);

        Debug.Log("this.transform.localPosition après disable/enables" + transform.localPosition);

      
        if (cheminalRamener)
        {            
            if(camp == Camps.jeremie)
                ActionsF.carteVirtuelle.LocStart(CRDManager.C(nom, true));
            else
                MSG.Aff("trackLost", MSGcolor.blue);
        }
        if (direct) ChangerTerritoireEnd();        
        else
            transform.DOLocalMove(tourArrivee.transform.localPosition, 2f).OnComplete(
            ChangerTerritoireEnd
            );     
    }

    public void UpdateVmapObject(bool direct)
    {
        // Only the skidbladnir's map object is handled: hidden while waiting between sectors,
        // otherwise shown at half scale in the network sector and full scale elsewhere, recolored
        // and turned to 90° on Y.
        if (nom == "skidbladnir" && status != VirtualBuildStatus.inDestruction && VmapObject != null)
        {
            if (lgTransition == LgTransitions.skidWaitInBetween)
                VmapObject.SetActive(false);
            else
            {
                if (GetTerritoire() == VarG.reseau)
                    VmapObject.transform.localScale = Vector3.one * 0.5f;
                else
                    VmapObject.transform.localScale = Vector3.one;

                VmapObject.SetActive(true);
                VmapObject.GetComponent<SkidbladnirVmap>().UpdateVmapModel_Colors(direct, true);
                VmapObject.transform.DOLocalRotate(new Vector3(0f, 90f, 0f), 0f, RotateMode.Fast);
            }
        }

        // Seav guides never show their map point; those whose name contains navskid also hide
        // their map card and its line.
        if (lgType == LgTypes.Seav)
        {
            if (nom.Contains("navskid"))
            {
                Mcarte.gameObject.SetActive(false);
                Mcarte.line.gameObject.SetActive(false);
                Mpoint_spriteRenderer.enabled = false;
                return;
            }
            Mpoint_spriteRenderer.enabled = false;
        }
    }

    public void SetMazeMove(MazeMoveAction ma)
    {
        // A guide-type objective is dropped before a maze move; a guide standing still runs the
        // tile-reached handler now instead of waiting for a move to finish.
        if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
            DeleteObjectif();

        Debug.Log("SetMazeMove " + ma);
        currentMazeMoveAction = ma;
        if (!enDeplacement)
            OnEnterMazeTileReached();
    }

    public bool IsDriver()
    {
        return _currentVehicule && currentVehicleBuild.utilisateurListe.Count > 0 && currentVehicleBuild.utilisateurListe[0] == nom;
    }

    public void OnCarthageRoomEntered(CarthagePos newPos)
    {
        DebugLyokoGuide(" ");
        // Applies only when the guide has no Carthage position yet or is in a carthageRoom
        // transition.
        if (carthagePos == CarthagePos.nothing || lgTransition == LgTransitions.carthageRoom)
        {
            EnableRvoController(false);
            lgTransition = LgTransitions.nothing;
            SetCarthagePos(newPos);
            AutoSet_EndReachDistance();
            ResumeAI();
        }
    }

    public Vector3 GetPosToVirt()
    {
        // A nested guide reports its holder's local position.
        if (nestedIN)
            return nestedIN.transform.localPosition;

        return transform.localPosition;
    }

    public bool CanAddToBattle(bool canAddInconscious)
    {
        // Every listed condition must hold, then canAddInconscious decides for unconscious guides.
        // E.g. an unconscious guide with PV 5, outside battle and towers, passes only when
        // canAddInconscious is true; with PV 0 it never passes.
        if (!inBattle && !inTour && !IsInTransition() && status == VirtualBuildStatus.created && !inTransporteur
            && !inSkidbladnirOrNavskid && PV > 0 && !T_chute.IsRunning() && !paralysie)
        {
            if (canAddInconscious)
                return true;

            if (!canAddInconscious && !IsUnconscious())
                return true;
        }
        return false;
    }

    public void GiveEnterTourOrder(int numTour_IDuniv)
    {
        Debug.Log(string.Concat(numTour_IDuniv, "OnPlayableDirectorEnded", nom, T_chute.GetElapsed().ToString(), "_Z", "3"));
        // Ignored when captured or nested. The order runs at once only if T_chute.IsStarted() is
        // false, a different test from the IsRunning check in GiveHarassOrder.
        if (IsCaptured() || nestedIN != null)
            return;

        StoreOrder(Order.enterTour, numTour_IDuniv, "_ClipRight");
        if (!T_chute.IsStarted())
            OnLanding_ReloadOrder();
    }

    /// <summary>
    /// Refuses when the sector is in destruction or off (with a message unless direct), during a
    /// transition, or while the maze is closing. Otherwise it opens the maze, sets the maze
    /// transition and tweens to 1.5 units below MazeEntry, in 0.01 s when direct or 2.2 s
    /// otherwise, then EnterMaze_End runs.
    /// </summary>
    public void EnterMaze(bool direct = false)
    {
        Debug.Log("EnterMaze");
        if (GetTerritoire().GetStatus() != VirtualBuildStatus.inDestruction
            && GetTerritoire().GetStatus() != VirtualBuildStatus.turnedOff)
        {
            Debug.Log("EnterMaze2");
            if (IsInTransition())
                return;

            Debug.Log("EnterMaze3");
            if (GetTerritoire().GetMaze().statusM == MazeStatus.closing)
            {
                MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("mazeIsClosing"), MSGcolor.grey);
                return;
            }

            // This loads a different prefab than UpdateCarthagePos; whichever runs first supplies
            // the reused instance.
            if (mazeTarget == null)
                mazeTarget = Instantiate(Resources.Load("Autres/MazeTargetPrefab")) as GameObject;

            SetupVol(true);
            EnableRvoController(false);
            territoire.GetMaze().OpenMaze_Start();
            lgTransition = LgTransitions.maze;

            // The move uses the entry's local position, while the marker gets its world position
            // because SetMazeTarget raycasts in world space.
            Vector3 mazeEntryPos = GetTerritoire().GetEmplacementByName("MazeEntry").transform.localPosition + new Vector3(0f, -1.5f, 0f);
            SetMazeTarget(GetTerritoire().GetEmplacementByName("MazeEntry").transform.position);

            if (direct)
            {
                transform.DORotate(Vector3.zero, 0.01f);
                transform.DOLocalMove(mazeEntryPos, 0.01f).OnComplete(EnterMaze_End);
                return;
            }

            transform.DORotate(Vector3.zero, 1f);
            transform.DOLocalMove(mazeEntryPos, 2.2f).OnComplete(EnterMaze_End);
            return;
        }

        if (!direct)
            MSG.Aff("impoInDestruct", MSGcolor.grey);
    }

    public static int getEditorIDByName(string nom)
    {
        // Scans editor IDs from 1 to liste.Count - 1 through GetByEditorID and returns the first
        // whose name matches; 188 is returned when none does.
        for (int id = 1; id < liste.Count; id++)
            if (GetByEditorID(id).nom == nom)
                return id;

        return 188;
    }

    public override void UpdateTerritoire(Territoire t)
    {
        // Applies the territory through the base class, then updates the map object with direct
        // set to true.
        base.ApplyTerritoire(t);
        UpdateVmapObject(true);
    }
}
