/*
 * Advances one virtual unit by a single step. It refreshes movement and transition flags, applies
 * the territory dissolve and fall rules, regenerates health on a timer, and tunes RVO avoidance
 * and gravity. It then tracks nearby units and towers, runs the periodic attack and drain orders,
 * starts battles or harassment, and steers the unit toward its objective through towers, tunnels
 * and the Carthage sections. UpdateTimer stops early when the unit is pre-devirtualising,
 * recyclable, not created, devirtualised by the closing maze, or in battle, so the later sections
 * only run for units that are still active and free. The periodic work is gated by timer objects'
 * incrementReach checks. The steering code reads carthagePos, id_UNIV_tourEntrable and
 * listeEntitiesProx after earlier steps in the same call have refreshed them, so the order of the
 * sections matters.
 */
using Pathfinding.RVO;
using System.Collections.Generic;
using System;
using UnityEngine;
using System.Linq;
using UnityEngine.Events;
using DG.Tweening;

public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Runs the whole per-unit update in a fixed order: flags and ground first, then health,
    /// avoidance, Carthage position, towers, damage orders, combat, harassment, and finally
    /// steering. Each early return leaves every later section for the next call, so moving a
    /// section above or below a return changes which units it reaches.
    /// </summary>
    public void UpdateTimer()
    {
        // Once the pre-devirtualisation sequence has started, nothing here runs. This keeps the
        // steering, damage and fall logic below from acting on a unit that is already leaving.
        if (PreLW_Devirt_Started) return;

        // Recyclable units are pooled and skipped entirely.
        if (recyclable) return;
        // Only fully created units update; units that are still being built or destroyed are left
        // alone.
        if (status != VirtualBuildStatus.created) return;

        // Mirrors the pathfinding AI's two previous positions into this unit's own fields on every
        // call, so code reading the REF_ fields sees the values from this step.
        REF_prevPosition1 = AI.prevPosition1;
        REF_prevPosition2 = AI.prevPosition2;

        // An off-mesh link traversal overrides the transition state. When it ends, only the
        // usingOffmeshLink state is reset to nothing, so other transitions such as tower or
        // elevator states set elsewhere are not overwritten here.
        if (AI.traversingOffMeshLink)
            lgTransition = LgTransitions.usingOffmeshLink;
        else
        {
            if (lgTransition == LgTransitions.usingOffmeshLink)
                lgTransition = LgTransitions.nothing;
        }

        // The territory is dissolving or has status 0, or this unit lost its ground to a dissolve.
        // Units outside the dissolve radius, or all units when the status is 0, lose their ground.
        if (GetTerritoire().GetStatus() == VirtualBuildStatus.inDestruction || GetTerritoire().GetStatus() == 0 || inDestructionDissolveRadius)
        {
            // Example: the territory is inDestruction with dissolveDistance 20. A unit 25 from the
            // destruction origin loses its ground. A unit 10 from it matches neither this branch
            // nor the restore branch, because the status is neither inCreation nor created, so its
            // flag is left as it was.
            if ((GetTerritoire().GetStatus() == VirtualBuildStatus.inDestruction &&
                Vector3.Distance(GetTerritoire().destructionCreation_LocalOrigin, transform.localPosition) > GetTerritoire().dissolveDistance) ||
                GetTerritoire().GetStatus() == 0)
            {

                // A unit for which IsOverV is true is devirtualised outright instead of being
                // dropped into a fall.
                if (IsOverV())
                {
                    // Passing false to Devirtualiser here matches the other forced
                    // devirtualisations in this method.
                    Devirtualiser(false);

                }
                else if (!T_chute.IsRunning() && nestedIN == null)
                {
                    // The fall is started only for units that are not already falling and not
                    // carried inside another unit. Setting the flag keeps the outer condition true
                    // on later calls, even if the territory status changes, until the restore
                    // branch clears it.
                    inDestructionDissolveRadius = true;

                    // The AI is re-enabled before the fall is confirmed.
                    EnableAI();

                    // On Carthage the unit also loses its Carthage objective and is placed in the
                    // dome void, so the Carthage logic further down treats it as falling through
                    // the void.
                    if (GetTerritoire() == (IFSCL.VarG.carthage as Territoire))
                    {
                        carthageObjective = null;
                        SetCarthagePos(CarthagePos.inDomeVoid);
                    }

                    // Calling ConfirmerChute starts the fall; the T_chute timer checked throughout
                    // this method then reports it as running.
                    ConfirmerChute();

                    // The ground mask is refreshed after the flag changes, so ground detection
                    // follows the new dissolve state.
                    UpdateGroundMask();

                }

            }
            else if ((GetTerritoire().GetStatus() == VirtualBuildStatus.inCreation && Vector3.Distance(GetTerritoire().destructionCreation_LocalOrigin, transform.localPosition) < GetTerritoire().dissolveDistance) ||
                GetTerritoire().GetStatus() == VirtualBuildStatus.created)
            {
                // Ground comes back once the creation wave has reached the unit or the territory
                // is fully created. Example: inCreation with dissolveDistance 15 clears the flag
                // for a unit 10 from the origin but keeps it for a unit at 18.
                inDestructionDissolveRadius = false;

                // The ground mask is rebuilt so the restored ground counts again.
                UpdateGroundMask();

            }
        }

        // enDeplacement is forced off whenever the unit is moved or held by something else:
        // falling, pooled, in a transporter, waiting in an elevator, in a vehicle, inside a tower,
        // or nested inside an Over-V unit.
        if (T_chute.IsRunning() || recyclable || inTransporteur || (lgTransition == LgTransitions.waitInElevator) || inSkidbladnirOrNavskid || inTour || (nestedIN != null && nestedIN.lgType == LgTypes.Overv))
        {
            // This flag is only recomputed here, so it keeps the value set on this call until the
            // next one.
            enDeplacement = false;

        }
        else
        {
            // A unit counts as moving while in a transition or while its RVO velocity is nonzero.
            enDeplacement = (IsInTransition() || rvoController.velocity != Vector3.zero);

            if (!enDeplacement)
            {
                if (!rvoController.enabled)   //For vehicles
                {
                    // With the RVO controller disabled, the velocity is not available, so any
                    // displacement from latestPosition, however small, counts as movement.
                    // latestPosition is not updated in this method.
                    if (!IsInTransition())
                        enDeplacement = !(Vector3.Distance(latestPosition, transform.position) == 0);
                }
            }
        }

        // The supersmoke link is dropped as soon as the unit that applied it is falling, pooled or
        // being destroyed.
        if (supersmokedBy != null)
        {
            if (supersmokedBy.T_chute.IsRunning() || supersmokedBy.recyclable || supersmokedBy.status == VirtualBuildStatus.inDestruction)
            {
                // DeleteSupersmoke is called with false, as at the other forced endings in this
                // method.
                DeleteSupersmoke(false);
            }
        }

        // A nested unit takes its carrier's tunnel so the tunnel checks below agree with where the
        // carrier is.
        if (nestedIN != null)
            insideTunnel = nestedIN.insideTunnel;


        // A throwAelita order only makes sense while something is nested; with nestedLG empty, the
        // order is cleared so the throw-to-sea step below cannot fire.
        if (savedOrderType == Order.throwAelita && nestedLG.Count == 0)
            savedOrderType = Order.nothing;


        // The AI speed is re-derived on every call from the state settled above, before gravity,
        // avoidance and steering use it.
        AutoSet_AiSpeed();

        // The health, ground, avoidance, combat and steering sections below run only for units
        // that are not recyclable.
        if (!recyclable)
        {
            #region timer_health

            // When the regen timer reaches its period, health rises by 5 up to a cap: 100 on
            // difficulty level 0, 50 on the other levels except 2, where there is no regen.
            // Example: on level 0, PV 98 becomes 103 and is clamped to 100. On level 1, PV 47
            // becomes 52 and is clamped to 50, while PV 50 is left unchanged.
            if (T_regainPV.incrementReach())
            {
                if (DifficultyManager.level != 2)
                {

                    if (DifficultyManager.level == 0)
                    {
                        if (PV < 100)
                        {
                            PV += 5;

                            // The com card animation plays only when health actually went up,
                            // never at the cap.
                            if (HasComCard())
                            {
                                ActionsComCarte.GetCCByID(numero_Ca).AnimregainPV();
                            }

                            if (PV > 100)
                                PV = 100;
                        }
                    }
                    else
                    {
                        if (PV < 50)
                        {
                            PV += 5;

                            if (HasComCard())
                            {
                                ActionsComCarte.GetCCByID(numero_Ca).AnimregainPV();

                            }

                            if (PV > 50)
                                PV = 50;
                        }
                    }


                }
            }

            #endregion

            if (lgType == LgTypes.Overv)
            {
                // An Over-V unit has gravity turned off exactly when GetDistanceFromGround reads
                // 99999, and on for any other value.
                rvoController.SetGravity(!(GetDistanceFromGround() == 99999));
            }

            // A unit with gravity that is more than 0.5 above ground falls, unless it is flying,
            // in a transition or inside a tower. Example: a distance of 0.6 confirms the fall, and
            // 0.4 cancels it.
            if (GetDistanceFromGround() > 0.5f && rvoController.HasGravity() && !vol && !IsInTransition() && !inTour)
            {
                // The unit currently held as meduseFonction.LGunderControl is exempt from this and
                // has its fall cancelled instead.
                if (IFSCL.VarG.meduseFonction.LGunderControl == null || (IFSCL.VarG.meduseFonction.LGunderControl != null && IFSCL.VarG.meduseFonction.LGunderControl.GetGuide() != this))
                    ConfirmerChute();
                else
                    AnnulerChute();
            }
            else
            {
                AnnulerChute();
            }

            #region speed

            if (lgType == LgTypes.Monstre)
            {
                // Superspeed values are recomputed only for monsters, and only when their
                // superspeed timer reaches its period.
                if (T_Superspeed.incrementReach())
                {
                    UpdateSuperspeedValues();
                }
            }

            #endregion

            // The proximity list is walked backwards so that removing an entry does not skip the
            // next one. Entries that test false, such as null or destroyed ones, are left in
            // place; only recyclable units are purged here.
            for (int i = listeEntitiesProx.Count-1; i >=0 ; i--)
            {
                if (listeEntitiesProx[i] && listeEntitiesProx[i].recyclable)
                {
                    listeEntitiesProx.Remove(listeEntitiesProx[i]);
                }
            }

            #region avoidance

            // Path smoothing is turned off only inside the Carthage maze, where movement follows
            // the maze rather than smoothed paths.
            simpleSmoothModifier.enabled = (GetTerritoire() != IFSCL.VarG.carthage) || (carthagePos != CarthagePos.inMaze);

            if (GetTerritoire() == (IFSCL.VarG.carthage as Territoire) && carthagePos == CarthagePos.inMaze)
            {
                // In the maze the avoidance radius shrinks to 0.05 and gravity is off unless a
                // fall is running. Everywhere else the radius is 1.1, and nested units get gravity
                // back.
                rvoController.radius = 0.05f;

                if (!T_chute.IsRunning())
                {
                    rvoController.SetGravity(false);
                }
            }
            else
            {
                rvoController.radius = 1.1f;


                if (nestedIN != null)
                {
                    rvoController.SetGravity(true);
                }
            }
            #endregion

            // The end-reach distance is set after the radius, so it is derived from this call's
            // avoidance setup.
            AutoSet_EndReachDistance();

            #region CarthageMaze & tunnels

            if (GetTerritoire() == (IFSCL.VarG.carthage as Territoire))
            {
                // carthagePos is refreshed first because the bridge, special tile, running and
                // maze-closing checks below all branch on it.
                CheckCarthagePos();

                if ((nestedIN == null))
                {
                    #region Carthage bridge

                    // In the dome void, a unit that is not in a transition switches bridge level
                    // toward its goal. A higher unit whose Carthage objective, or whose
                    // same-territory objectif, is lower calls ChangeLevel(false); the opposite
                    // case calls ChangeLevel(true).
                    if (carthagePos == CarthagePos.inDomeVoid && !IsInTransition())
                    {
                        if (IsHigherCarthage())
                        {
                            // carthageObjective is tested first. objectif is only considered when
                            // it lies in this unit's own territory.
                            if ((carthageObjective != null && carthageObjective.IsLowerCarthage()) ||
                                (objectif != null && objectif.GetTerritoire() == GetTerritoire() && objectif.IsLowerCarthage()))
                            {
                                ChangeLevel(false);
                            }
                        }
                        else
                        {
                            if ((carthageObjective != null && carthageObjective.IsHigherCarthage()) ||
                                (objectif != null && objectif.GetTerritoire() == GetTerritoire() && objectif.IsHigherCarthage()))
                            {
                                ChangeLevel(true);
                            }
                        }

                    }
                    #endregion

                    #region special tiles
                    if (lgType == LgTypes.Monstre)
                    {
                        if (carthagePos == CarthagePos.inMaze)
                        {
                            // A monster in the maze that comes close to a special tile stops its
                            // maze move, calls KillTransform and clears mazeDirection, so it does
                            // not carry on along its previous direction.
                            if (GetTerritoire().GetMaze().CallIfSpecialTileClose(transform.position))
                            {
                                DebugLyokoGuide("collide with specialTile");
                                currentMazeMoveAction = MazeMoveAction.stop;
                                KillTransform();
                                mazeDirection = Vector3.zero;
                            }
                        }
                    }
                    #endregion

                    #region Running

                    if (isRunningAway)
                    {
                        // A fleeing unit that comes within 15 of the arena switches to the arena,
                        // starts flying and re-enables RVO. Clearing isRunningAway makes this
                        // hand-over happen once.
                        if (Vector3.Distance(transform.position, IFSCL.VarG.carthageParam.arena.transform.position) < 15)
                        {
                            SetCarthagePos(CarthagePos.inArena);
                            SetupVol(true);

                            EnableRvoController(true);

                            isRunningAway = false;
                        }
                    }

                    #endregion

                }
                #region dévirtualisation Carthage

                if (carthagePos == CarthagePos.inMaze)
                {
                    if (IFSCL.VarG.carthage.GetMaze() != null)
                    {
                        if (IFSCL.VarG.carthage.GetMaze().statusM == MazeStatus.closing)
                        {
                            if (IFSCL.VarG.carthageParam.mazeDisc.gameObject.activeSelf)
                            {
                                // While the maze closes, the disc's absolute x scale is the radius
                                // that still holds units. Example: with a scale of 20, a unit 25
                                // from the arena is devirtualised, and a unit 18 away stays.
                                if (Mathf.Abs(IFSCL.VarG.carthageParam.mazeDisc.transform.localScale.x) < Mathf.Abs(Vector3.Distance(transform.position, IFSCL.VarG.carthageParam.arena.transform.position)))
                                {
                                    Debug.Log(nom + " dévirtualisé par le radius du MAZE en fermeture");

                                    // Monsters and Livree units go through PreLW_Devirt, while all
                                    // other units are devirtualised directly.
                                    if (lgType == LgTypes.Monstre || lgType == LgTypes.Livree)
                                    {
                                        PreLW_Devirt(false, false, false);
                                    }
                                    else
                                    {
                                        Devirtualiser(false);
                                    }
                                    // The return ends this call, so nothing after it touches the
                                    // unit being removed.
                                    return;
                                }
                            }


                            // Five downward rays are cast from one unit above the unit: one at its
                            // centre and one offset by a third of tileDistance in each of the four
                            // directions. The unit is removed only if all five miss, so it
                            // survives while any part of it still has floor beneath. Example: with
                            // a tileDistance of 6, the offsets are 2 units.
                            if ((!Physics.Raycast(transform.position + Vector3.up, Vector3.down, out RaycastHit hit, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap"))) &&
                                (!Physics.Raycast(transform.position + Vector3.up + Vector3.back * (tileDistance / 3), Vector3.down, out RaycastHit hit1, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap"))) &&
                                (!Physics.Raycast(transform.position + Vector3.up + Vector3.forward * (tileDistance / 3), Vector3.down, out RaycastHit hit2, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap"))) &&
                                (!Physics.Raycast(transform.position + Vector3.up + Vector3.left * (tileDistance / 3), Vector3.down, out RaycastHit hit3, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap"))) &&
                                (!Physics.Raycast(transform.position + Vector3.up + Vector3.right * (tileDistance / 3), Vector3.down, out RaycastHit hit4, Mathf.Infinity, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap"))))
                            {

                                Debug.Log(nom + " dévirtualisé par la chute dans le MAZE en fermeture");

                                if (lgType == LgTypes.Monstre || lgType == LgTypes.Livree)
                                {
                                    PreLW_Devirt(false, false, false);
                                }
                                else
                                {
                                    Devirtualiser(false);
                                }
                                return;
                            }
                        }
                    }
                }

                #endregion
            }
            #endregion

            #region territoire: TourLG
            // While the unit is going up a tower, its known tower id is kept as long as it is set
            // (not -1), and no new search is made.
            bool tourBool = false;

            if (lgTransition == LgTransitions.tourUp || upTour)
            {
                tourBool = !(id_UNIV_tourEntrable == -1);
            }

            if (!tourBool)
            {
                // The first created tower within range wins, and the loop breaks on it. The range
                // is 30, or 60 for the unit named skidbladnir.
                for (int i = 0; i < GetTerritoire().listeTours.Count; i++)
                {
                    if (GetTerritoire().listeTours[i].status == VirtualBuildStatus.created)
                    {
                        int disTour = 30;

                        if (nom == "skidbladnir")
                        {
                            disTour = 60;
                            // Over walkable ground, skidbladnir measures from the point where a
                            // downward ray from 10 above it hits the terrain, not from its own
                            // position.
                            if (HasWalkablePathUnderneath())
                            {
                                Physics.Raycast(gameObject.transform.position + Vector3.up * 10, -Vector3.up, out RaycastHit skidTestTour, 600, LayerMask.GetMask("territoireVmap", "terrainFix", "terrainSurvol"));

                                if (Vector3.Distance(skidTestTour.point, GetTerritoire().listeTours[i].transform.position) < disTour)
                                {
                                    id_UNIV_tourEntrable = GetTerritoire().listeTours[i].ID_universel;
                                    saveIDtourTemp = id_UNIV_tourEntrable;
                                    tourBool = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (Vector3.Distance(transform.position, GetTerritoire().listeTours[i].transform.position) < disTour)
                                {
                                    id_UNIV_tourEntrable = GetTerritoire().listeTours[i].ID_universel;
                                    saveIDtourTemp = id_UNIV_tourEntrable;
                                    tourBool = true;
                                    break;
                                }

                            }
                        }
                        else
                        {
                            if (Vector3.Distance(transform.position, GetTerritoire().listeTours[i].transform.position) < disTour)
                            {
                                id_UNIV_tourEntrable = GetTerritoire().listeTours[i].ID_universel;
                                saveIDtourTemp = id_UNIV_tourEntrable;
                                tourBool = true;
                                break;
                            }
                        }
                    }
                }
                // When no tower is in range, both the current and the saved tower ids fall back to
                // -1.
                if (!tourBool)
                {
                    id_UNIV_tourEntrable = -1;
                    saveIDtourTemp = -1;
                }
            }

            // Nested units share their carrier's tower id, so the tower checks agree for the whole
            // group.
            foreach (var guide in nestedLG)
            {
                guide.id_UNIV_tourEntrable = id_UNIV_tourEntrable;
            }

            #region order tour

            // A destroySector order enters the tower whose universal id was saved in
            // savedOrderIntValue once the unit is near it. Because id_UNIV_tourEntrable is only
            // set within tower range, the equality test already implies proximity.
            if (HasTowerProximity() && savedOrderIntValue == id_UNIV_tourEntrable && !inTour && !IsInTransition() && savedOrderType == Order.destroySector)
            {
                EnterTower(false);
            }

            // A monster whose alternative objective is the tower it is standing near enters that
            // tower.
            if (lgType == LgTypes.Monstre && HasTowerProximity() && objectifAlternatif == Tour.GetByUnivID(id_UNIV_tourEntrable) && !inTour && !IsInTransition())
            {
                EnterTower(false);
            }

            #endregion

            #endregion

            #region territoire: combat&degats
            if (T_DoTowerAttack.incrementReach())
            {
                // The attack order stops as soon as the order changes, or the tower is KO or
                // activated by NEUTRE or XANA.
                if (savedOrderType != Order.attackTower || Tour.GetByUnivID(DoTowerAttackIDuniv).IsKo() || Tour.GetByUnivID(DoTowerAttackIDuniv).IsActivatedBy(Camp.NEUTRE) || Tour.GetByUnivID(DoTowerAttackIDuniv).IsActivatedBy(Camp.XANA))
                {
                    StopAttaqueTour();
                }
                else
                {
                    // No damage is dealt while falling or in battle.
                    if (!T_chute.IsRunning() && !inBattle)
                    {
                        if (HasTowerProximity() && DoTowerAttackIDuniv == id_UNIV_tourEntrable)
                        {
                            if (!nestedIN)
                                Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);

                            // Damage is applied only when the unit is at the ordered tower and
                            // uses ATT times 2.5 per period. Example: an ATT of 4 deals 10. Nested
                            // units deal damage without spawning the attack effect.
                            Tour.GetByUnivID(DoTowerAttackIDuniv).Damage(ATT * 2.5f, true);
                        }

                    }
                }
            }

            if (T_AttaquerCoeur.incrementReach())
            {
                // The core attack stops when the order changes or the core status graph total
                // reaches 0 or below.
                if (savedOrderType != Order.attackCore || ActionsF.carthageCoreStatus.graph.GetTotal() <= 0)
                {
                    StopAttaqueCoeur();
                }
                else
                {
                    if (!T_chute.IsRunning() && !inBattle)
                    {
                        // The attack reaches the core from within 15 and uses ATT times 2 per
                        // period; for example, an ATT of 4 deals 8. Out of reach, it only logs.
                        if (HasCarthageElementProximity(IFSCL.VarG.carthageParam.core, 15))
                        {
                            if (!nestedIN)
                                Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);

                            GetTerritoire().GetMondeV().core.DoDamage(ATT * 2f, true);
                        }

                        else
                        {
                            Debug.Log(nom + " should attack core but is too far or is falling or is fighting or isnt close enough");
                        }
                    }
                }
            }

            if (T_AttaquerSkid.incrementReach())
            {
                // The Skid attack stops once the order changes or the Skidbladnir can no longer be
                // reached in the garage.
                if (savedOrderType != Order.attackSkidInGarage || !IFSCL.VarG.skidbladnir.CanBeReachedInGarage())
                {
                    StopAttaqueSkid();
                }
                else
                {
                    if (!T_chute.IsRunning() && !inBattle)
                    {
                        if (HasSkidProximity())
                        {
                            if (!nestedIN)
                                Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);

                            // Near the Skid, each period deals plain ATT.
                            IFSCL.VarG.skidbladnir.Endommager(ATT, true);
                        }
                    }
                }
            }

            #region territoire : order drain

            if (T_DrainSkid.incrementReach())
            {
                // The Skid drain stops under the same conditions as the Skid attack.
                if (savedOrderType != Order.drainSkidInGarage || !IFSCL.VarG.skidbladnir.CanBeReachedInGarage())
                {
                    StopDrainEffect();
                }
                else
                {
                    if (!T_chute.IsRunning() && !inBattle)
                    {
                        if (HasSkidProximity())
                        {
                            // The amount is 0.25 plus 0.25 per difficulty step. Example:
                            // difficulty 0 drains 0.25 and difficulty 2 drains 0.75 per period.
                            IFSCL.VarG.skidbladnir.Drain(0.25f + 0.25f * SavedSettingsOptions.difficultyLevel.currentValue, true);
                        }
                    }
                }
            }

            // The drainCore order is kept only while scLyoko is created. Each period it drains the
            // core, and only when the unit is within the core attack's reach of it.
            if (T_DrainCore.incrementReach())
            {
                if (savedOrderType != Order.drainCore || IFSCL.VarG.scLyoko.GetStatus() != VirtualBuildStatus.created)
                {
                    StopDrainEffect();
                }
                else
                {
                    if (!T_chute.IsRunning() && !inBattle)
                    {
                        if (HasCarthageElementProximity(IFSCL.VarG.carthageParam.core, 15))
                        {
                            // This uses the same formula as the Skid drain, so difficulty 1 takes
                            // 0.5 from the core per period.
                            GetTerritoire().GetMondeV().core.DoDamage(0.25f + 0.25f * SavedSettingsOptions.difficultyLevel.currentValue, true);
                        }
                    }
                }
            }

            #endregion
            #endregion

            #region territoire: LGcombat
            // Proximity and combat are handled only for top-level units, or units for which
            // IsOverV is true, and never while the unit is in a transporter.
            if ((nestedIN == null || IsOverV()))
            {
                if (!inTransporteur)
                {

                    var collide = false;

                    // Every other live unit in the same territory is a candidate. Seav units count
                    // only in reseau territories. Every unit that does not pass these filters is
                    // removed from the proximity list further down.
                    foreach (var LG in liste)
                    {
                        if (LG != null)
                        {
                            if (this != LG)
                            {
                                if (!LG.recyclable)
                                {
                                    if ((LG.GetTerritoire() == GetTerritoire()))
                                    {
                                        if (LG.lgType != LgTypes.Seav || (LG.lgType == LgTypes.Seav && GetTerritoire().tType == TerritoireType.reseau))
                                        {
                                            // The reach is 13 by default, 35 on the dome bridge,
                                            // and 25 in the core room or dome void.
                                            int reachDistance = 13;

                                            if (carthagePos == CarthagePos.inCoreRoom || carthagePos == CarthagePos.onDomeBridge || carthagePos == CarthagePos.inDomeVoid)
                                            {
                                                if (carthagePos == CarthagePos.onDomeBridge)
                                                {
                                                    reachDistance = 35;
                                                }
                                                else
                                                {
                                                    reachDistance = 25;
                                                }
                                            }

                                            // The unit named meduse, while draining the core or
                                            // the Skid, reaches 100 from the garage or 60 from the
                                            // core room when exactly one XANA unit is in the other
                                            // room.
                                            if(nom == "meduse")
                                            {
                                                if (IFSCL.VarG.meduseFonction.modePouvoir == MedusePower.DrainCore || IFSCL.VarG.meduseFonction.modePouvoir == MedusePower.DrainSkid)
                                                {
                                                    if (carthagePos == CarthagePos.inGarageSkid && LyokoGuideUtilities.GetTotalXanaUnits_InCarthagePosition(CarthagePos.inCoreRoom) == 1)
                                                    {
                                                        reachDistance = 100;
                                                    }

                                                    if (carthagePos == CarthagePos.inCoreRoom && LyokoGuideUtilities.GetTotalXanaUnits_InCarthagePosition(CarthagePos.inGarageSkid) == 1)
                                                    {
                                                        reachDistance = 60;
                                                    }
                                                }
                                            }

                                            // Units are added when strictly inside the reach, kept
                                            // while at or inside it, and dropped once beyond it.
                                            // The second test also covers units added just above.
                                            if (!listeEntitiesProx.Contains(LG))
                                            {
                                                if (Vector3.Distance(transform.position, LG.transform.position) < reachDistance)
                                                {
                                                    listeEntitiesProx.Add(LG);
                                                }
                                            }
                                            if (listeEntitiesProx.Contains(LG))
                                            {
                                                if (Vector3.Distance(transform.position, LG.transform.position) <= reachDistance)
                                                {
                                                    // A collision is only triggered by a non-XANA unit
                                                    // that is not in battle or in a tower, against a
                                                    // XANA unit that is not nested.
                                                    if (camp != Camps.xana && LG.camp == Camps.xana && !inBattle && LG.nestedIN == null && !inTour)
                                                    {
                                                        // If the unit already lies inside a live battle
                                                        // zone, using the zone's x scale as its radius, no
                                                        // new collision is started; the join step below
                                                        // handles it instead.
                                                        var lendonodanger = true;
                                                        foreach (ActionsCombat comb in ActionsCombat.liste)
                                                        {
                                                            if (!comb.recyclable)
                                                            {
                                                                if (Vector3.Distance(transform.position, comb.graph.battleZone.transform.position) < comb.graph.battleZone.transform.localScale.x)
                                                                {
                                                                    lendonodanger = false;
                                                                    break;
                                                                }
                                                            }
                                                        }

                                                        // The unit held under meduse control never starts a
                                                        // collision.
                                                        if ((IFSCL.VarG.meduseFonction.LGunderControl == null || IFSCL.VarG.meduseFonction.LGunderControl.GetGuide() != this) && lendonodanger)
                                                        {
                                                            collide = true;
                                                            CollideWithMonster(LG);
                                                        }
                                                    }

                                                }
                                                else
                                                {
                                                    listeEntitiesProx.Remove(LG);
                                                }
                                            }
                                            // continue skips the removal below, so only units that
                                            // failed one of the filters are removed there.
                                            continue;
                                        }
                                    }
                                }
                            }
                            listeEntitiesProx.Remove(LG);
                        }
                    }

                    if (!collide)
                    {
                        // A free unit with no collision this call joins the first live battle
                        // whose zone contains it. Units in a tower, in a transition, falling,
                        // nested or using the Carthage interface are excluded, and so is the unit
                        // named gardien.
                        if (!inBattle && !inTour && !IsInTransition() && !T_chute.IsRunning() && nestedIN == null && TerritoireCarthage.carthageInterfaceUser != this)
                        {
                            if (nom != "gardien")
                            {
                                foreach (ActionsCombat comb in ActionsCombat.liste)
                                {
                                    if (comb.recyclable)
                                        continue;

                                    if (Vector3.Distance(transform.position, comb.graph.battleZone.transform.position) < comb.graph.battleZone.transform.localScale.x)
                                    {
                                        comb.graph.combatScene.AddBattleGuide(this);

                                        break;
                                    }
                                }
                            }
                        }
                    }


                }
            }
            #endregion

            #region territoire : LG harcelement
            // Harassment applies only to XANA units that are not in battle. A top-level unit
            // outside a transporter runs CheckHarass when its timer reaches its period and calls
            // Start on it otherwise. Nested units and all other units have the timer stopped.
            if (camp == Camps.xana && !inBattle)
            {
                if (nestedIN == null)
                {
                    if (!inTransporteur)
                    {
                        if (T_Harcelement.incrementReach())
                        {
                            CheckHarass();
                        }
                        else
                        {
                            T_Harcelement.Start();
                        }
                    }
                }
                else
                {
                    T_Harcelement.Stop();
                }
            }
            else
            {
                T_Harcelement.Stop();
            }

            // The update stops here if the unit has become recyclable during this call.
            if (recyclable)
                return;

            #endregion

            // An objective that is a unit being pooled is dropped, so the steering below never
            // follows it.
            if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide && objectif.GetComponent<LyokoGuide>().recyclable)
            {
                objectif = null;
            }

            if (recyclable)
                return;

            // Units in battle are not steered.
            if (inBattle) return;

            #region deplacements

            if (objectif != null)
            {
                #region transition
                // Transition handling is done only by top-level units; nested units move with
                // their carrier.
                if (nestedIN == null)
                {
                    if (objectif.elementType == ElementTypes.LyokoGuide)
                    {
                        var targetLG = objectif.GetComponent<LyokoGuide>();

                        // Only a target that is neither being destroyed nor pooled drives the
                        // transitions; otherwise, non-monsters lose their alternative objective.
                        if ((targetLG.status != VirtualBuildStatus.inDestruction && !targetLG.recyclable))
                        {
                            #region transition tour
                            //TOUR PASSAGE

                            if (GetTerritoire().tType == TerritoireType.territoire)
                            {
                                // To follow a target into another territory, the unit heads for
                                // tower 0 or tower 9, whichever has a passage name that matches
                                // the target's territory name. If neither matches, the objective
                                // is deleted. This runs only when no alternative objective is set
                                // yet.
                                if (targetLG.GetTerritoire() != GetTerritoire() && targetLG.GetTerritoire().tType == TerritoireType.territoire)
                                {
                                    if (!objectifAlternatif)
                                    {
                                        if (GetTerritoire().listeTours[0].GetPassageNom() == targetLG.GetTerritoire().GetNom())
                                            SetObjectif(GetTerritoire().listeTours[0]);
                                        else if (GetTerritoire().listeTours[9].GetPassageNom() == targetLG.GetTerritoire().GetNom())
                                            SetObjectif(GetTerritoire().listeTours[9]);
                                        else
                                        {
                                            DeleteObjectif();
                                        }
                                    }
                                }
                                else
                                {
                                    // Back in the target's territory, any alternative objective is
                                    // dropped except the embarking pod entrance.
                                    if (objectifAlternatif && objectifAlternatif != IFSCL.VarG.carthageParam.embarkingPod_entrance)
                                        DeleteObjectifAlternatif();
                                }
                            }
                            #endregion

                            if (lgType != LgTypes.Monstre)
                            {
                                if (status == VirtualBuildStatus.created)
                                {
                                    if (inTour)
                                    {
                                        if (!objectifAlternatif)
                                        {


                                            // A non-monster inside a tower leaves it when its
                                            // target is in another territory, is not inside a
                                            // tower, or is inside a different tower of this
                                            // territory.
                                            if (!(targetLG.GetTerritoire() == GetTerritoire()) ||
                                                !targetLG.GetParentIfNested().inTour ||
                                               (targetLG.GetTerritoire() == GetTerritoire() && targetLG.id_UNIV_tourEntrable != id_UNIV_tourEntrable))
                                            {
                                                Sortir_tour(false);
                                                Debug.Log("objectif " + objectif.nom);
                                            }
                                        }

                                    }

                                    // A unit enters the tower its target is in when both share a
                                    // tower id. That id is only set within tower range, so this
                                    // implies the follower is close to that tower.
                                    if ((targetLG.GetTerritoire() == GetTerritoire() && targetLG.inTour && !inTour && targetLG.id_UNIV_tourEntrable == id_UNIV_tourEntrable && !IsInTransition()))
                                    {
                                        StopMove();
                                        EnterTower(false);
                                    }
                                }
                            }



                            if (targetLG.GetTerritoire() == GetTerritoire() && GetTerritoire() == (IFSCL.VarG.carthage as Territoire))
                            {
                                if (lgTransition == LgTransitions.nothing && status == VirtualBuildStatus.created)
                                {
                                    // A nested target is replaced by its carrier, so the follower
                                    // tracks where the target is actually carried.
                                    if (targetLG.nestedIN)
                                    {
                                        targetLG = targetLG.nestedIN;
                                    }

                                    // Flying followers use the core shortcuts. They enter the core
                                    // from near the south pole when the target is in or heading to
                                    // the core room, and leave through coreDown when the target is
                                    // in or heading to the dome void. Both moves wait until the
                                    // follower has no transition.
                                    if (HasVol())
                                    {

                                        if ((targetLG.lgTransition == LgTransitions.coreRoom && targetLG.carthagePos == CarthagePos.inDomeVoid) ||
                                            (targetLG.carthagePos == CarthagePos.inCoreRoom))
                                        {
                                            if (carthagePos != CarthagePos.inCoreRoom)
                                            {
                                                if (HasCarthageElementProximity(IFSCL.VarG.carthageParam.southPole))
                                                {
                                                    if (lgTransition == LgTransitions.nothing)
                                                        EnterCore(false);
                                                }
                                            }
                                        }

                                        if ((targetLG.lgTransition == LgTransitions.coreRoom && targetLG.carthagePos == CarthagePos.inCoreRoom) ||
                                            (targetLG.carthagePos == CarthagePos.inDomeVoid))
                                        {
                                            if (carthagePos != CarthagePos.inDomeVoid)
                                            {
                                                if (HasCarthageElementProximity(IFSCL.VarG.carthageParam.coreDown))
                                                {
                                                    if (lgTransition == LgTransitions.nothing)
                                                        SortirCore(false);
                                                }
                                            }
                                        }




                                    }

                                    // Non-monsters follow the target into the maze. They move to
                                    // the arena only once they are within 8 of it.
                                    if (lgType != LgTypes.Monstre)
                                    {
                                        if ((targetLG.lgTransition == LgTransitions.maze || targetLG.carthagePos == CarthagePos.inMaze))
                                        {
                                            if (carthagePos != CarthagePos.inMaze)
                                            {
                                                EnterMaze(false);

                                            }
                                        }

                                        if ((targetLG.lgTransition == LgTransitions.toArena || targetLG.carthagePos == CarthagePos.inArena))
                                        {
                                            if (carthagePos != CarthagePos.inArena)
                                            {
                                                if (Vector3.Distance(transform.position, IFSCL.VarG.carthageParam.arena.transform.position) < 8)
                                                {
                                                    MazeToArena();
                                                }
                                            }
                                        }


                                        // In the same section, the follower copies the target's
                                        // elevator wait and Carthage objective, but only when the
                                        // target is waiting.
                                        if (targetLG.carthagePos == carthagePos)
                                        {
                                            if (targetLG.waitForElevator)
                                            {
                                                waitForElevator = targetLG.waitForElevator;
                                                carthageObjective = targetLG.carthageObjective;
                                            }
                                        }
                                    }

                                    // When the target, or its carrier, heads into a tunnel or
                                    // territory, a follower in the dome void aims for the tunnel
                                    // nearest that carrier. The inequality check avoids resetting
                                    // the same objective on every call.
                                    if (targetLG.GetParentIfNested().lgTransition == LgTransitions.toTunnel || targetLG.GetParentIfNested().lgTransition == LgTransitions.territoire)  //Switch
                                    {
                                        if (carthagePos == CarthagePos.inDomeVoid)
                                        {
                                            if (objectifAlternatif != targetLG.GetParentIfNested().HasTunnelProximity())
                                            {
                                                SetObjectif(targetLG.GetParentIfNested().HasTunnelProximity());

                                                Debug.Log("SET ALTERNATIVE OBJECTIVE for follower on following into tunnel");
                                            }
                                        }
                                    }

                                    // When the target is in another section, and neither of them
                                    // is on the bridge or in the void, the follower heads for the
                                    // element of that section: the arena, the tower room or the
                                    // Skid garage.
                                    if (targetLG.carthagePos != carthagePos)
                                    {
                                        if (targetLG.carthagePos != CarthagePos.onDomeBridge && targetLG.carthagePos != CarthagePos.inDomeVoid)
                                        {
                                            if (carthagePos != CarthagePos.inDomeVoid)
                                            {
                                                if (targetLG.carthagePos == CarthagePos.inArena)
                                                {
                                                    SetObjectif(IFSCL.VarG.carthageParam.arena);
                                                }
                                                if (targetLG.carthagePos == CarthagePos.inTowerRoom)
                                                {
                                                    SetObjectif(IFSCL.VarG.carthageParam.towerCarthage);
                                                }
                                                if (targetLG.carthagePos == CarthagePos.inGarageSkid)
                                                {
                                                    SetObjectif(IFSCL.VarG.carthageParam.garageSkid);
                                                }
                                            }
                                        }
                                    }



                                    if (targetLG.carthagePos == carthagePos)
                                    {
                                        if (targetLG.carthagePos == CarthagePos.inGarageSkid)
                                        {
                                            // In the garage, a target that is on a pod or heading
                                            // to a Skid pod sends the follower to the embarking
                                            // pod entrance.
                                            if (targetLG.IsOnAnyPod() || targetLG.IsOnPilotPod() || (targetLG.objectif != null && targetLG.objectif.elementType == ElementTypes.SkidPod))
                                            {
                                                SetObjectif(IFSCL.VarG.carthageParam.embarkingPod_entrance);
                                            }
                                        }
                                    }


                                    // A target heading for the dome bridge pulls the follower
                                    // there too, unless the follower is in the void or the core
                                    // room.
                                    if (targetLG.objectif == IFSCL.VarG.carthageParam.domeBridge)
                                    {
                                        if (carthagePos != CarthagePos.inDomeVoid)
                                        {
                                            if (carthagePos != CarthagePos.inCoreRoom)
                                            {
                                                UpdateCarthageObjective(IFSCL.VarG.carthageParam.domeBridge);
                                            }
                                        }

                                    }

                                }
                            }
                        }
                        else
                        {
                            if (lgType != LgTypes.Monstre)
                                DeleteObjectifAlternatif(false);
                        }

                        #region objectif alternatif

                        // Alternative objectives are acted on only by created non-monsters.
                        if (objectifAlternatif != null)
                        {

                            if (lgType != LgTypes.Monstre)
                            {
                                if (status == VirtualBuildStatus.created)
                                {
                                    #region objectif alternatif reach
                                    if (objectifAlternatif.elementType == ElementTypes.Tour)
                                    {
                                        Tour targetVL = objectifAlternatif.GetComponent<Tour>();

                                        // A tower alternative counts as reached when the unit is
                                        // at it, or when the unit is already inside it. Once the
                                        // unit is out of transition, an inside unit changes
                                        // territory and drops the alternative, while an outside
                                        // unit stops and enters the tower.
                                        if (IsTargetReached(objectifAlternatif.transform) || (inTour && targetVL.ID_universel == id_UNIV_tourEntrable))
                                        {
                                            Debug.Log(nom + " targetReached " + objectif.nom);
                                            Debug.Log(nom + " targetAlternatifReached " + objectifAlternatif.nom);

                                            if (!IsInTransition())
                                            {
                                                if (inTour)
                                                {
                                                    ChangerTerritoire();
                                                    DeleteObjectifAlternatif();
                                                }
                                                else
                                                {
                                                    StopMove();
                                                    EnterTower(false);
                                                }
                                            }
                                        }
                                    }

                                    if (objectifAlternatif != null && (objectifAlternatif.elementType == ElementTypes.TunnelBanquise ||
                                         objectifAlternatif.elementType == ElementTypes.TunnelDesert ||
                                         objectifAlternatif.elementType == ElementTypes.TunnelMontagne ||
                                         objectifAlternatif.elementType == ElementTypes.TunnelForet))
                                    {
                                        // A tunnel is taken only when the unit has reached it,
                                        // that tunnel is the nearest one, the unit is not in a
                                        // transition or already in a tunnel, and the tunnel is
                                        // open.
                                        if (IsTargetReached(objectifAlternatif.transform) && HasTunnelProximity() == objectifAlternatif.GetComponent<CarthageTunnelElement>())
                                        {
                                            if (!IsInTransition())
                                            {
                                                if (insideTunnel == null)
                                                {
                                                    if (objectifAlternatif.GetComponent<CarthageTunnelElement>().isOpen)
                                                    {
                                                        ChangerTerritoire(false, false, objectifAlternatif.GetComponent<CarthageTunnelElement>());
                                                        DeleteObjectifAlternatif();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }

                        }
                        #endregion
                    }
                    else
                    {
                        // To reach the core from outside the core room, the unit is routed via the
                        // south pole. That detour is dropped once the unit is in the core room.
                        if (objectif == IFSCL.VarG.carthageParam.core)
                        {
                            if (!IsInTransition())
                            {
                                if (objectifAlternatif == null && carthagePos != CarthagePos.inCoreRoom)
                                {
                                    SetObjectif(IFSCL.VarG.carthageParam.southPole);
                                }
                                else if (objectifAlternatif == IFSCL.VarG.carthageParam.southPole && carthagePos == CarthagePos.inCoreRoom)
                                {
                                    DeleteObjectifAlternatif();
                                }
                            }
                        }

                        if (!IsInTransition())
                        {
                            // A unit standing on any pod, with a Skid pod other than the embarking
                            // entrance as its objective and no current pod, starts the pod
                            // transit.
                            if (objectif != IFSCL.VarG.carthageParam.embarkingPod_entrance && objectif.elementType == ElementTypes.SkidPod && currentPod == null)
                            {
                                if (IsOnAnyPod())
                                {
                                    DoTransitPod((CarthageElement)objectif);
                                }
                            }
                        }

                        #region throw to sea

                        // Reaching the closest jump point with a throwAelita order moves Aelita's
                        // guide over the sea, but only if this unit is carrying it.
                        if (closestJump != null && objectif == closestJump && IsTargetReached(objectif.transform) && savedOrderType == Order.throwAelita)
                        {
                            if (IFSCL.VarG.aelita.GetGuide())
                            {
                                if (nestedLG.Contains(IFSCL.VarG.aelita.GetGuide()))
                                {
                                    MoveSupersmokedOverSea(IFSCL.VarG.aelita.GetGuide());
                                }
                            }
                        }

                        if (!T_chute.IsRunning())
                        {
                            // A throwItself order makes the unit throw itself to the sea at the
                            // jump point, unless it is already falling.
                            if (closestJump != null && objectif == closestJump && IsTargetReached(objectif.transform))
                            {
                                if (savedOrderType == Order.throwItself)
                                {
                                    ThrowToSea();
                                }
                            }
                        }


                        #endregion
                    }

                    // With the core as objective, being near the south pole enters the core, and
                    // being near coreDown calls SortirCore. Both moves wait until the unit has no
                    // transition.
                    if (HasCarthageElementProximity(IFSCL.VarG.carthageParam.southPole))
                    {
                        if (objectif == IFSCL.VarG.carthageParam.core && carthagePos != CarthagePos.inCoreRoom && !IsInTransition())
                        {
                            EnterCore(false);
                        }
                    }

                    if (HasCarthageElementProximity(IFSCL.VarG.carthageParam.coreDown))
                    {
                        if (objectif == IFSCL.VarG.carthageParam.core && carthagePos != CarthagePos.inCoreRoom && !IsInTransition())
                        {
                            SortirCore(false);

                        }
                    }
                }
                #endregion

                #region suivre (respect hierarchie)
                // For a Carthage target outside the dome void, the follower's Carthage objective
                // is set to the section element the target is in, so routing keeps to the section
                // order. Example: a target in the garage sets garageSkidEntry for a follower that
                // is elsewhere.
                if (objectif.elementType == ElementTypes.LyokoGuide)
                {
                    var targetLG = objectif.GetComponent<LyokoGuide>();

                    if (targetLG.GetTerritoire() == GetTerritoire() && GetTerritoire() == (IFSCL.VarG.carthage as Territoire))
                    {
                        if (targetLG.carthagePos != CarthagePos.inDomeVoid)
                        {
                            if (targetLG.carthagePos == CarthagePos.inArena)
                            {
                                if (carthagePos != CarthagePos.inArena)
                                {
                                    UpdateCarthageObjective(IFSCL.VarG.carthageParam.arena);
                                }

                            }
                            if (targetLG.carthagePos == CarthagePos.inCoreRoom)
                            {
                                if (carthagePos != CarthagePos.inCoreRoom)
                                {
                                    UpdateCarthageObjective(IFSCL.VarG.carthageParam.core);
                                }

                            }
                            if (targetLG.carthagePos == CarthagePos.inGarageSkid)
                            {
                                if (carthagePos != CarthagePos.inGarageSkid)
                                {
                                    UpdateCarthageObjective(IFSCL.VarG.carthageParam.garageSkidEntry);
                                }

                            }
                            if (targetLG.carthagePos == CarthagePos.inTowerRoom)
                            {
                                if (carthagePos != CarthagePos.inTowerRoom)
                                {
                                    UpdateCarthageObjective(IFSCL.VarG.carthageParam.towerCarthage);
                                }
                                    

                            }
                        }
                    }
                }
                #endregion
            }

            #endregion
        }
    }
}
