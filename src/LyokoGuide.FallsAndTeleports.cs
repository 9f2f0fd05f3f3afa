/*
 * Moves a guide between its physical states: leaving the skidbladnir or a Navskid, entering a
 * tower and reacting to who is inside, falling toward the digital sea, crossing to another
 * territoire through a tower or tunnel, and teleporting to fixed spots in Carthage. Leaving a
 * vehicle shows the order these steps need: clear vehicle links, turn off the AI, change
 * territoire, parent and layer, set carthagePos, move the transform, then re-enable the RVO
 * controller and the AI at the new spot. The lgTransition field records which transition is under
 * way and is set back to nothing when several of them finish, and the com card is reopened or
 * refreshed afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TMPro;
using UnityEngine.AI;
using Pathfinding;
using DG.Tweening;
using DG.Tweening.Core;
using IFSCL;


public partial class LyokoGuide : LyokoElement
{

    //======================
    //========fonctions=====
    //======================
    public void GetOutSkidbladnir()
    {
        if (VarG.skidbladnir.GetStatus() != VirtualBuildStatus.notCreated)//prevenir une erreur : un LG qui sortirait du skidbladnir alors que le skidbladnir est nul part
        {
            // A missing vehicle reference aborts before any state is changed, so the guide stays
            // grouped and its vehicle keeps its reference to it.
            if (currentVehicleBuild == null)
            {
                Debug.LogError("currentVehicleBuild indispo alors que GetOutSkidbladnir");
                return;
            }

            // Any vehicle other than the skidbladnir is handled as a Navskid and has its control
            // panel closed.
            if (currentVehicleBuild == VarG.skidbladnir)
            {
                DebugLyokoGuide("GetOutSkidbladnir");
            }
            else
            {
                DebugLyokoGuide("GetOutNavskid");
                ActionsNavskidControl.GetByNavskid(currentVehicleBuild as Navskid).Fermer(false);
            }
            // The vehicle's back-reference is cleared before ungrouping so it no longer points at
            // this guide.
            currentVehicleBuild.SetLGRef(null);
            Fx_Vmap.create(FxType.teleport, transform.localPosition, GetTerritoire(), gameObject.layer);
            Grouping.Degrouper(this);


            gameObject.SetActive(true);//pour le degrouper
            EnableRvoController(true);
            _currentVehicule = null;
            currentVehicleBuild = null;
            inSkidbladnirOrNavskid = false;
            DisableAI();
            // The guide takes the skidbladnir guide's territoire, then is reparented under that
            // territoire's graph and given its layer, so transform and layer match the new map
            // before any teleport.
            territoire = VarG.skidbladnir.GetGuide().territoire;
            transform.SetParent(GetTerritoire().graph.transform);
            gameObject.layer = GetTerritoire().graph.layer;
            SetupVol(false);


            if (GetTerritoire() == VarG.carthage)
            {
                // With the skidbladnir parked in the skid garage, the guide is dropped at the pod
                // named by its warrior's defaultSeaVname; any other Carthage position is copied
                // from the skidbladnir guide along with its position.
                if (VarG.skidbladnir.GetGuide().carthagePos == CarthagePos.inGarageSkid)
                {
                    string pName = LyokoGuerrier.GetByName(nom).defaultSeaVname;
                    currentPod = VarG.carthageParam.GetPodFromName(pName);

                    SetCarthagePos(CarthagePos.inGarageSkid);
                    if (currentPod != null)
                    {
                        TeleportToPos(currentPod.transform.position, true);
                        if (currentPod != null) Fx_Vmap.create(FxType.teleport, currentPod.transform.localPosition, VarG.carthage, gameObject.layer);
                    }
                    else
                    {
                        Debug.LogError("no pod has been found on gettingOut of Skidbladnir");
                    }
                }
                else
                {
                    SetCarthagePos(VarG.skidbladnir.GetGuide().carthagePos);
                    TeleportToPos(VarG.skidbladnir.GetGuide().GetCrdToVirt(), true);
                }
            }
            else
            {
                // Outside Carthage carthagePos is cleared and the guide appears at the
                // skidbladnir's virtual position.
                SetCarthagePos(CarthagePos.nothing);
                TeleportToPos(VarG.skidbladnir.GetGuide().GetCrdToVirt(), true);
            }
            gameObject.SetActive(true);//au cas ou AddDriver le desactive

            // The controller's remembered position is synced to the teleported spot so it starts
            // from there rather than from the old position.
            rvoController.lastPosition = transform.localPosition;
            lgTransition = LgTransitions.nothing;

            Mcarte.RevertToOriginalPos2();
            // Called again now that _currentVehicule is cleared, which EnableRvoController checks
            // before it enables anything.
            EnableRvoController(true);
            // The AI is re-enabled last because RepositionAndEnableAI snaps the AI to
            // transform.position, which must already be final.
            RepositionAndEnableAI();


            if (HasComCard()) ActionsComCarte.GetCCByID(numero_Ca).Ouvrir(false);
        }
        else
        {
            Debug.LogError("le skidbladnir ne devrait pas être détruit avant que tout les LG en soient sortis");
        }

    }

    void EnterTowerEnd()
    {
        // Finds the tower being entered, marks the guide and any nested guides as inside with
        // health regeneration running, then picks the next step from the saved order or from Xana
        // control.
        Debug.Log("EnterTowerEnd " + nom);

        EnableRvoController(false);
        foreach (Tour oTour in GetTerritoire().listeTours)
        {
            // The first created tower closer than 30 units wins; a tower in any other status is
            // skipped, and id_UNIV_tourEntrable keeps its previous value if none matches.
            int maxDist = 30;

            if (oTour.status == VirtualBuildStatus.created && Vector3.Distance(transform.position, oTour.transform.position) < maxDist)//30
            {
                id_UNIV_tourEntrable = oTour.ID_universel;
                saveIDtourTemp = id_UNIV_tourEntrable;
                break;
            }
        }
        if (id_UNIV_tourEntrable == -1)//si pas de tour de trouver (et que la tour n'est pas plantée mais non crée)
        {
            //raise error
            Debug.LogError("TOWER ENTERED BUT (possibly) NOT CREATED - ID not found");
        }

        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
            ActionsComCarte.GetCCByID(numero_Ca).graph.menuPrincipal.Desaffichage(false);
            ActionsComCarte.GetCCByID(numero_Ca).graph.menuSecondaire.Affichage(false);
        }

        // Only the alpha of the map background colour is forced to 1; its RGB values are kept.
        Color c = (Color)Mcarte.GetBgColor();
        c.a = 1;
        Mcarte.SetBgColor(c);

        lgTransition = LgTransitions.nothing;
        inTour = true;

        // Regeneration starts for this guide and, when it is overV, for each nested guide too.
        T_regainPV.Start();

        if (IsOverV())
        {
            foreach (LyokoGuide gLg in nestedLG)
            {
                gLg.inTour = true;
                gLg.T_regainPV.Start();
            }
        }

        // A pending destroySector order whose savedOrderIntValue equals this tower's ID makes the
        // guide climb it at once.
        if (savedOrderType == Order.destroySector && savedOrderIntValue == id_UNIV_tourEntrable)
        {
            Monter_tour(false);
        }
        else if (lgType == LgTypes.LyokoGuerrier && LyokoGuerrier.GetByName(nom).controleXana)
        {
            // For a Xana-controlled warrior, GetAllLgIn is given this guide, the jeremie camp and
            // the tower ID to collect the warriors it finds there.
            List<LyokoGuide> feu = LyokoGuideUtilities.GetAllLgIn(territoire, LgTypes.LyokoGuerrier, this, true, Camps.jeremie, id_UNIV_tourEntrable);

            // A non-empty list gets a tower expulsion effect, every guide in it is expelled, and
            // this guide then leaves the tower too.
            if (feu.Count > 0)
            {
                Fx_Vmap.create(FxType.towerExpulsion, Tour.GetByUnivID(id_UNIV_tourEntrable).transform.localPosition, GetTerritoire(), gameObject.layer);
                foreach (LyokoGuide lgCible in feu)
                {
                    lgCible.Expulser_tour();
                }
                Sortir_tour(false, false);
            }
            else if (harcelerWhichLG != "" && LyokoGuerrier.GetByName(harcelerWhichLG).IsVirt() && LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide().GetTerritoire() != GetTerritoire() && Tour.GetByUnivID(id_UNIV_tourEntrable).GetPassage().GetTerritoire() == LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide().GetTerritoire())
            {
                // Reached when the warrior named by harcelerWhichLG is virtualised in another
                // territoire that this tower's passage leads to, so the guide follows through the
                // tower.
                ChangerTerritoire();
            }
            else
            {
                // With nobody to expel and nobody to follow, the guide leaves and drops its
                // objectives and all orders.
                Sortir_tour(false, false);
                DeleteObjectif();
                DeleteObjectifAlternatif(false);
                DeleteAllOrders();
            }
        }

    }
    public void EnableRvoController(bool onOff)//arrete le bounce dans les murs
    {
        // Enabling happens only when the guide is neither nested in another guide nor in a
        // vehicle, otherwise the controller is left as it was; disabling always applies, with
        // DoLock given true when enabling and false when disabling.
        if (rvoController == null) return;
        if (onOff == true)
        {
            if (nestedIN == null && !_currentVehicule)
            {
                rvoController.DoLock(true);
                rvoController.enabled = true;
            }
        }
        else
        {
            rvoController.enabled = false;
            rvoController.DoLock(false);

        }
    }

    void CheckCarthagePosFromSky()//pas opti pas opti
    {
        // Casts straight down from 542 units above the guide against the skyLight layer only; if
        // the hit object's name contains carthage in any letter case the guide becomes onCarthage,
        // and a miss or another name leaves carthagePos unchanged.
        Vector3 rPos = gameObject.transform.position + Vector3.up * 542f;
        Vector3 direction = Vector3.down;
        RaycastHit hit;
        if (Physics.Raycast(rPos, direction, out hit, Mathf.Infinity, LayerMask.GetMask("skyLight")))
        {
            if (hit.collider.gameObject.name.ToLower().Contains("carthage"))
            {
                SetCarthagePos(CarthagePos.onCarthage);
            }
        }
    }
    public void DoTimedFall()//chuteEnd
    {
        // Acts only while the fall timer runs, so a second call after landing does nothing.
        if (T_chute.IsRunning())
        {
            // Inside a destruction dissolve radius the timer keeps running and no landing is
            // recorded.
            if (inDestructionDissolveRadius)
            {
                return;
            }


            if (fx_BlipChute != null)
            {
                fx_BlipChute.SetActive(false);
            }


            Debug.Log(nom + "_DstBlend" + inconscious_OnLanding);
            // Stopping the timer and setting status to created mark the landing before either
            // branch runs.
            T_chute.Stop();
            status = VirtualBuildStatus.created;


            // An unconscious landing clears the objective, stops, unlocks the controller and hands
            // over to EndFakeFall; a conscious one reloads the saved order and resumes moving.
            if (inconscious_OnLanding)
            {
                SetObjectif(null, true);
                StopMove(false);
                rvoController.DoLock(false);
                Debug.Log(nom + "argentina");
                EndFakeFall(this);
            }
            else
            {
                OnLanding_ReloadOrder();
                StartMove();
            }
        }
    }
    public void lgChute()
    {
        // latestPosition is recorded on every call, even in the reseau territoire where nothing
        // else happens.
        latestPosition = transform.position;
        if (GetTerritoire() != VarG.reseau)
        {
            // The fall code runs only while the fall timer runs, during a throwItself or
            // throwAelita order, or for any Meduse.
            if (T_chute.IsRunning() || savedOrderType == Order.throwItself || savedOrderType == Order.throwAelita || lgType == LgTypes.Meduse)
            {
                // Above the level from GetDigitalSeaLevel(true) the guide is pulled down; at or
                // below it the guide has reached the sea.
                if (transform.localPosition.y > GetTerritoire().GetDigitalSeaLevel(true))
                {
                    // Manual gravity applies only while the AI is off, the controller is aiming or
                    // DoRaycast succeeds, and the guide is not flagged overV.
                    if (!AI.enabled && (rvoController.IsAiming() || DoRaycast()) && !IsOverVflag())
                    {
                        if (lgType == LgTypes.Clone)
                        {
                            // Clones use a factor of 511 while others use 0.3 × 4.34 × 1000 =
                            // 1302, so a Clone drops at about 39% of the speed of other types;
                            // both scale by Time.deltaTime to stay frame-rate independent.
                            transform.position += AI.gravity * 511f * Time.deltaTime;//pour compenser un gravity fixe
                        }
                        else
                        {
                            transform.position += AI.gravity * 0.3f * 4.34f * 1000f * Time.deltaTime;//pour compenser un gravity fixe
                        }
                    }
                }
                else
                {
                    // A special case on the undestroyable territoire, tied to the guide's name,
                    // aelita not under Xana control, the franzHopperAlive option at 1, franz not
                    // virtualised and an entry absent from perdusliste; it lifts the guide instead
                    // of devirtualising it.
                    if (territoire.GetStatus() == VirtualBuildStatus.undestroyable && nom == "Grounded" && !VarG.aelita.controleXana && SavedGameOptions.franzHopperAlive.currentValue == 1 && !VarG.franz.IsVirt() && !VarG.perdusliste.Contains("s...OK"))
                    {
                        Fx_Vmap.create(FxType.teleport, transform.localPosition, GetTerritoire(), gameObject.layer);

                        // The camera stops following the guide, when selected, before its map
                        // marker is hidden and frozen.
                        if (IsSelected())
                        {
                            ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
                        }

                        Mcarte.RevertToOriginalPos2();

                        Mpoint_spriteRenderer.enabled = false;
                        Mcarte.updatePos = false;
                        Mcarte.PointVisibility();

                        rvoController.SetGravity(false);
                        SetupVol(false);
                        lgTransition = LgTransitions.cheatG;
                        DeleteSupersmoke(false);

                        // The fall timer is zeroed and the guide is raised 1769 local units, with
                        // gravity already off so it does not drop again.
                        T_chute.Zero();

                        if (fx_BlipChute != null)
                        {
                            fx_BlipChute.SetActive(false);
                        }
                        transform.localPosition += Vector3.up * 1769f;//surface OffSet

                        // WrongPlaceEnd runs once the guide has been moved, and the com card is
                        // closed after it.
                        VarG.franzFonction.WrongPlaceEnd();

                        if (HasComCard())
                        {
                            ActionsComCarte.GetCCByID(numero_Ca).Fermer(true);
                        }
                    }
                    else
                    {
                        // Every other guide reaching the sea is stopped and devirtualised, with an
                        // effect chosen by its name.
                        rvoController.Stop();
                        Debug.Log("IS NOT SECONDARY");

                        // A name equal to confirmAttack or empty gets the emergeSkid effect at
                        // GetDigitalSeaLevel(false); every other name gets the transporter effect
                        // at GetDigitalSeaLevel(true).
                        if (nom == "confirmAttack" || nom == "")
                        {
                            Fx_Vmap.create(FxType.emergeSkid, new Vector3(transform.localPosition.x, GetTerritoire().GetDigitalSeaLevel(false), transform.localPosition.z), GetTerritoire(), gameObject.layer);
                        }
                        else
                        {
                            Fx_Vmap.create(FxType.transporter, new Vector3(transform.localPosition.x, GetTerritoire().GetDigitalSeaLevel(true), transform.localPosition.z), GetTerritoire(), gameObject.layer);//transporter
                        }

                        // Warriors go through PreLW_Devirt, every other guide type through
                        // Devirtualiser.
                        if (lgType == LgTypes.LyokoGuerrier)
                        {
                            PreLW_Devirt(true, false, true);
                        }
                        else
                        {
                            Devirtualiser(false);
                        }
                    }
                }
            }
        }
    }

    public void ChangerTerritoire(bool direct = false, bool manual = false, CarthageTunnelElement tunnel = null)
    {
        // A manual change drops the objective only when it targets another guide.
        if (manual && objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
        {
            DeleteObjectif();
        }
        // A Seav only logs an error here; the rest of the routine still runs for it.
        if (lgType == LgTypes.Seav)
        {
            Debug.LogError("seaV ne devrait pas utiliser ChangerTerritoireSuite, les lgTransitionsSkid sont faites pour ça");
        }

        // Trigger, AI, gravity and controller are switched off before the move so nothing else
        // steers the guide during it.
        lgTransition = LgTransitions.territoire;
        triggerCollider.enabled = false;
        DisableAI();
        rvoController.SetGravity(false);
        EnableRvoController(false);

        currentActionInterface = ActionInterface.none;

        // With a tunnel the guide heads for its exit points; without one it goes to the tower held
        // in id_UNIV_tourEntrable, which must still name the entered tower.
        if (tunnel != null)//if is tunnel
        {
            // direct places the guide and calls ChangerTerritoireSuite at once; otherwise a
            // 3-second DOTween move to the tunnel exit calls it on completion.
            if (direct)
            {
                transform.localPosition = tunnel.exitEnd.transform.position;
                ChangerTerritoireSuite(direct, tunnel);
            }
            else
            {
                transform.DOMove(tunnel.exit.transform.position, 3f).OnComplete(delegate { ChangerTerritoireSuite(direct, tunnel); });
            }

        }
        else//if is tower
        {
            if (direct)
            {
                transform.localPosition = Tour.GetByUnivID(id_UNIV_tourEntrable).transform.localPosition;
                ChangerTerritoireSuite(direct, tunnel);
            }
            else
            {
                // The tower route tweens to 10 units below the tower's local position over 2
                // seconds, and its completion call leaves the tunnel at its default null.
                transform.DOLocalMove(Tour.GetByUnivID(id_UNIV_tourEntrable).transform.localPosition + new Vector3(0, -10, 0), 2f).OnComplete(delegate { ChangerTerritoireSuite(direct); }); ;
            }

        }

    }
    public void ImmediateTeleportToGarageSkid(bool andPod = false)
    {

        // Stops and clears the objective, then sets the skid garage position, turns gravity on and
        // restores the guide's original ability to fly.
        StopMove(true);

        DeleteObjectif();

        SetCarthagePos(CarthagePos.inGarageSkid);
        UpdateCarthageObjective(null);
        rvoController.SetGravity(true);
        SetupVol(canOriginallyFly);

        // With andPod, the guide named aelita goes to the skidbladnir embarking pod and any other
        // to the pod from GetEmptyNavskidPod(false); with no pod it falls back to the garage
        // entry.
        if (andPod)
        {
            CarthageElement pod = null;
            if (nom == "aelita")
            {
                pod = VarG.carthageParam.embarkingPod_skidbladnir;
            }
            else
            {
                pod = VarG.carthageParam.GetEmptyNavskidPod(false);
            }

            if (pod == null)//notFound
            {
                Debug.LogError("no free pod found");
                // Every placement here sits 2 units above its anchor.
                transform.position = VarG.carthageParam.garageSkidEntry.transform.position + Vector3.up * 2f;
            }
            else
            {
                transform.position = pod.transform.position + Vector3.up * 2f;
                DoTransitPod(pod);
            }
        }
        else
        {
            transform.position = VarG.carthageParam.garageSkidEntry.transform.position + Vector3.up * 2f;
        }
        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).DisplayMainMenuIfNoBloc();
        }

        // The saved order reloads last so it acts from the new position.
        OnLanding_ReloadOrder();
    }

    public void CheckCarthagePos()
    {

        // This check does not return, so the nested case or the Carthage checks below can still
        // overwrite inDomeVoid.
        if (inDestructionDissolveRadius)
        {
            SetCarthagePos(CarthagePos.inDomeVoid);
        }

        // A nested guide copies the carthagePos of the guide it is nested in.
        if (nestedIN)
        {
            SetCarthagePos(nestedIN.carthagePos);
        }
        else
        {

            if (territoire.IsNamed("carthage"))
            {
                // Position is reclassified only when no transition is running.
                if (lgTransition == LgTransitions.nothing)
                {
                    // Within 15 units of the arena the guide becomes inArena and may fly; the
                    // carthagePos test keeps this from repeating, and a maze raycast switches it
                    // to inMaze once, creating the maze target only if none exists.
                    if (Vector3.Distance(transform.position, VarG.carthageParam.arena.transform.position) < 15 && carthagePos != CarthagePos.inArena)// dans l'arene
                    {
                        SetCarthagePos(CarthagePos.inArena);
                        SetupVol(true);
                    }
                    else if (carthagePos != CarthagePos.inMaze && DoRaycastMaze(transform.position))
                    {
                        SetupVol(true);
                        SetCarthagePos(CarthagePos.inMaze);
                        if (mazeTarget == null)
                        {
                            mazeTarget = Instantiate(Resources.Load("Autres/MazeTargetPrefab")) as GameObject;
                        }
                    }
                }

            }
        }


    }
    public void DirectTeleportSurface(Territoire _territoire, Vector3 v3)
    {
        // Objective, action interface, transition, Carthage position and tunnel are reset before
        // switching, so none of them follows the guide to the new territoire.
        DeleteObjectif();
        currentActionInterface = ActionInterface.none;
        lgTransition = LgTransitions.nothing;
        SetCarthagePos(CarthagePos.nothing);
        UpdateCarthageObjective(null);
        insideTunnel = null;
        if (IsSelected())
        {
            ActionsF.carteVirtuelle.StopCentrage();
        }

        SetTerritoire(_territoire);

        // Only Carthage and Replika place the guide at v3; other types keep their position while
        // still being reparented to the new graph.
        if (_territoire.tType == TerritoireType.carthage || _territoire.tType == TerritoireType.replika)
        {
            TeleportToPos(v3, false);
        }

        transform.SetParent(_territoire.graph.transform);
        gameObject.layer = _territoire.graph.layer;
        // ChangerTerritoireEnd runs once parent and layer match the new territoire.
        ChangerTerritoireEnd();


        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).DisplayMainMenuIfNoBloc();
        }
    }

    public void StopCentrageParRevolution()
    {
        // Syncs the controller position, then either activates the guide on the surface or, when
        // inTour is set, finishes the tower entry through EnterTowerEnd.
        rvoController.lastPosition = transform.localPosition;

        DebugLyokoGuide("DeactivateKey" + transform.localPosition);




        if (!inTour)
        {
            // Outside a tower the trigger turns on, the activation effect appears 300 units above
            // the guide and the holoCart effect at sea level, and gravity and the controller turn
            // off.
            triggerCollider.enabled = true;
            Fx_Vmap.create(FxType.activation, transform.localPosition + new Vector3(0, 300, 0), GetTerritoire(), gameObject.layer);
            Fx_Vmap.create(FxType.holoCart, new Vector3(transform.localPosition.x, GetTerritoire().GetDigitalSeaLevel(), transform.localPosition.z), GetTerritoire(), gameObject.layer);
            rvoController.SetGravity(false);
            EnableRvoController(false);
        }
        else
        {
            EnterTowerEnd();
        }

        // When the objective is another guide, this guide's secondary menu is shown with false and
        // each nested guide's with true.
        if (objectif != null)
        {
            if (objectif.elementType == ElementTypes.LyokoGuide)
            {
                if (HasComCard())
                {
                    ActionsComCarte.GetCCByID(Identifier_ComCard()).graph.menuSecondaire.Affichage(false);
                }
                foreach (LyokoGuide nestedlg in nestedLG)
                {
                    if (nestedlg.HasComCard())
                    {
                        ActionsComCarte.GetCCByID(nestedlg.Identifier_ComCard()).graph.menuSecondaire.Affichage(true);
                    }
                }
            }
        }

        // Set last, so it holds surface even after EnterTowerEnd has reset it to nothing.
        lgTransition = LgTransitions.surface;
    }
    public void RepositionAndEnableAI()
    {
        DebugLyokoGuide("RepositionAndEnableAI ");

        // The AI agent is moved to transform.position before enabling, so callers must place the
        // transform first.
        AI.Teleport(transform.position, true);
        EnableAI();
    }

    public void TeleportToKeyRoom()
    {
        // Clears objective and movement and disables the AI, then places the guide on the key tile
        // of its territoire's maze; the AI stays off.
        SetObjectif(null, false);
        StopMove(true);
        lgTransition = LgTransitions.nothing;
        DisableAI();
        SetCarthagePos(CarthagePos.inKeyRoom);
        UpdateCarthageObjective(null);
        transform.position = GetTerritoire().GetMaze().GetKeyTile().transform.position;

        if (HasComCard()) ActionsComCarte.GetCCByID(numero_Ca).DisplayMainMenuIfNoBloc();
    }

    public void emergeEnd()
    {
        // Leaving the maze clears carthagePos and the Carthage objective; from anywhere else the
        // guide becomes emergeInCarthage, and both end 652 units above the dome bridge.
        bool outsideMaze = true;
        if (carthagePos == CarthagePos.inMaze)
        {
            outsideMaze = false;
        }
        DebugLyokoGuide("meduse" + outsideMaze);

        DeleteObjectif();



        if (outsideMaze)
        {
            SetCarthagePos(CarthagePos.emergeInCarthage);
        }
        else
        {
            SetCarthagePos(CarthagePos.nothing);
            UpdateCarthageObjective(null);
        }



        rvoController.lockMove = true;//empeche le lg de se faire bounce vers une position non accessible au sol (qui l'enverrait au Network)
        SetupVol(canOriginallyFly);

        TeleportToPos(VarG.carthageParam.domeBridge.transform.position + Vector3.up * 652, true);

        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).ResetColorToBasic();
        }

        // The saved order reloads after the teleport and com card colour reset.
        OnLanding_ReloadOrder();
    }
    public void DeleteObjectif()
    {
        // With no objective it returns without calling StopMove, so movement continues.
        if (objectif == null) return;

        Debug.Log(nom + " deleteCurrentObjectif");
        objectif = null;
        StopMove(true);
    }



    void OpposantsLookAt()
    {
        // Only the first existing opponent not nested in another guide turns to face this guide;
        // the loop returns after it.
        if (inBattle)
        {
            foreach (BattleGuide oppoG in currentCombatScene.battleG_Opposants)
            {
                if (oppoG.doExists())
                {
                    if (!oppoG.linkedGuide.nestedIN)
                    {
                        oppoG.linkedGuide.LookAt(this);
                        return;
                    }
                }
            }

        }


    }
    public bool IsAtPodEntry()
    {
        if (GetTerritoire() == VarG.carthage)
        {
            // True only in Carthage within 1372 units of the skidbladnir embarking pod, boundary
            // included.
            if (Vector3.Distance(VarG.carthageParam.embarkingPod_skidbladnir.transform.position, transform.position) <= 1372)
            {
                return true;
            }
        }

        return false;
    }
    public override void SetTerritoire(Territoire t)
    {
        base.SetTerritoire(t);
        // The map object is refreshed right after the base class changes the territoire.
        UpdateVmapObject(true);
    }
    public void DoSupersmoke(LyokoGuide target)
    {
        // Only a xana-camp guide with no nested guides can act, and only on a target that is
        // neither falling nor being destroyed.
        if (camp != Camps.xana || target.T_chute.IsRunning() || target.status == VirtualBuildStatus.inDestruction || nestedLG.Count > 0)
        {
            return;
        }

        Debug.Log("SupersmokeAelita");
        // The target is taken off any vehicle before being carried.
        if (target._currentVehicule != null)
        {
            target.Descendre_vehicule(true);
        }

        // Saved objectives, harassment and alternatives are cleared so the throwAelita order
        // replaces them.
        objectiveSaveBeforeBattle.Clear();
        StopHarcelement();
        DeleteObjectifAlternatif(false);
        DeleteObjectif();
        Debug.Log("DeleteObjectif");


        // The effect is parented to the target so it follows it.
        Fx_Vmap.create(FxType.supersmoked, target.transform.localPosition, target.GetTerritoire(), target.gameObject.layer).transform.SetParent(target.transform);

        SaveOrder(Order.throwAelita, -1, "");

        // The target's warrior is made unconscious, grouped with this guide, and records who
        // carries it.
        LyokoGuerrier.GetByName(target.nom).SetInconscient(0, 0);

        Grouping.Grouper(this, target);
        target.supersmokedBy = this;

        // Picks the nearest jump by world distance; closestJump is a field that isn't reset here,
        // so a jump from an earlier call is the first candidate, e.g. jumps at 40 and 25 units
        // give the 25 one.
        foreach (LyokoElement jump in GetTerritoire().listeJumps)
        {
            if (closestJump == null)
            {
                closestJump = jump;
            }
            else if (Vector3.Distance(jump.transform.position, transform.position) < Vector3.Distance(closestJump.transform.position, transform.position))
            {
                closestJump = jump;
            }
        }

        // With no jump ever found the objective becomes null.
        SetObjectif(closestJump, false);
    }
    public void MoveSupersmokedOverSea(LyokoGuide _lg)
    {
        Debug.Log("DropSupersmoked Character InSea");

        // A null or destroyed guide returns at once.
        if (!_lg) return;

        // The guide is ungrouped, locked and stripped of AI, tweened over 4 seconds to 25 units in
        // front of closestJump, which DoSupersmoke set on this guide, then moved 4000 units down
        // on completion.
        _lg.lgTransition = LgTransitions.supersmokedOverSea;
        Grouping.Degrouper(_lg);

        _lg.rvoController.DoLock(true);
        _lg.DisableAI();
        _lg.transform.DOMove(closestJump.transform.position + closestJump.transform.forward * 25, 4, false).OnComplete(delegate { _lg.transform.position += Vector3.down * 4000; });
    }

    public Vector3 GetBackToSurfaceTarget()
    {

        // Returns the first offset whose column is free of seuilDegats, using skidFlyingHeight as
        // y, or Vector3.zero if every offset is blocked; e.g. guide at (100, 50, 0), offset (20,
        // 0, 0): the ray runs from y = -1516 down to -2985 and a miss returns (120,
        // skidFlyingHeight, 0).
        foreach (Vector3 c_ct in BackToSurfaceTargetConfig.offsetList)
        {
            Vector3 _transform = gameObject.transform.position + c_ct + Vector3.down * 1000 + Vector3.down * 566;
            Vector3 direction = Vector3.down;
            float distance = 1000 + 469;
            RaycastHit hit;
            if (Physics.Raycast(_transform, direction, out hit, distance, LayerMask.GetMask("seuilDegats")))
            {
                Debug.DrawLine(gameObject.transform.position + c_ct + Vector3.down * 660, hit.point, Color.red, 1687);
            }
            else
            {
                Debug.DrawLine(gameObject.transform.position + c_ct + Vector3.down * 331, Vector3.down * 1607, Color.green, 1392);
                Vector3 returnValue = gameObject.transform.position + c_ct;
                Debug.Log("_DistanceX");
                return new Vector3(returnValue.x, GetTerritoire().skidFlyingHeight, returnValue.z);
            }
        }

        Debug.Log("");
        return Vector3.zero;
    }

}
