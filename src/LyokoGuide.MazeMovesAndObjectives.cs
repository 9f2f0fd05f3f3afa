/*
 * Handles a Lyoko unit's movement and targets: choosing and clearing navigation goals for the
 * pathfinding AI, stepping tile by tile through the Carthage maze, tweened moves between Carthage
 * rooms, the core and the south pole, entering battle, and setting walk and maximum speeds. Most
 * moves follow one pattern: set lgTransition to a non-nothing value, turn off the trigger
 * collider, AI or RVO controller, kill running tweens, start a DOTween move, and finish in a
 * completion callback that restores state. carthagePos, lgTransition, objectif,
 * objectifAlternatif, AI and rvoController are shared by nearly every method, so the order in
 * which they are changed matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using UnityEngine.AI;
using DG.Tweening;
using Pathfinding;
using IFSCL;

public partial class LyokoGuide : LyokoElement
{
	/// <summary>
	/// Casts a ray straight down from above the unit; the start height, length and accepted layers
	/// depend on the unit. "skidbladnir" starts 10 above and reaches 600, flyers also accept
	/// "terrainSurvol", and walkers only hit territoireVmap or terrainFix. For a walker at y=0 the
	/// ray runs from y=50 to y=-150.
	/// </summary>
	public bool HasWalkablePathUnderneath()
	{
		if (nom == "skidbladnir")
		{
			return Physics.Raycast(gameObject.transform.position + Vector3.up * 10f, Vector3.down, 600f, LayerMask.GetMask(new string[]
			{
				"territoireVmap",
				"terrainFix",
				"terrainSurvol"
			}));
		}
		if (vol)
		{
			return Physics.Raycast(gameObject.transform.position + Vector3.up * 50f, Vector3.down, 200f, LayerMask.GetMask(new string[]
			{
				"territoireVmap",
				"terrainFix",
				"terrainSurvol"
			}));
		}
		return Physics.Raycast(gameObject.transform.position + Vector3.up * 50f, Vector3.down, 200f, LayerMask.GetMask(new string[]
		{
			"territoireVmap",
			"terrainFix"
		}));
	}

	public bool isOverVehicule()
	{
		return OverVehicle.IsOverV(nom);
	}

	/// <summary>
	/// Returns early when nothing is running, so the stop or retreat call is not repeated. The
	/// state is cleared before dispatching: inside a tower TowerInterior3D stops the action,
	/// otherwise only the guide that is the current Carthage interface user backs away.
	/// </summary>
	public void CancelInterfaceAction()
	{
		if (currentActionInterface == ActionInterface.none)
		{
			return;
		}
		this.currentActionInterface = ActionInterface.none;
		if (this.inTour)
		{
			TowerInterior3D.Action_stopInterfaceAction();
		}
		else if (TerritoireCarthage.carthageInterfaceUser == this)
		{
			this.Reculer_interface(false);
		}
	}

	/// <summary>
	/// deleteTarget clears only the AI destination and leaves objectif and objectifAlternatif as
	/// they are. "franz" has its tweens paused so they can be resumed, while every other unit has
	/// them killed. The RVO controller is locked only when the unit is not nested inside another
	/// element.
	/// </summary>
	public void StopMove(bool deleteTarget = false)
	{
		if (deleteTarget && this.AI != null)
		{
			this.AI.SetDestination(null);
		}
		if (this.nom == "franz")
		{
			this.transform.DOPause();
		}
		else
		{
			this.KillTransform();
		}
		if (this.nestedIN == null)
		{
			this.rvoController.locked = true;
		}
	}

	public void SoustraireAP(int a)
	{
		// The cost comes from the current attack difficulty's table for index a, not from a
		// itself; if index 2 cost 3, AP would go from 10 to 7.
		int aPcost_byIndex = DifficultyManager.GetDifficultyAtk().GetAPcost_byIndex(a);
		this.AP -= aPcost_byIndex;
	}

	/// <summary>
	/// Leaving the maze this way restores gravity, the original flight ability and the reach
	/// distance, which maze mode had changed. wasInMaze records the maze state before SetCarthagePos
	/// overwrites it.
	/// </summary>
	public void TeleportToCoreRoom()
	{
		bool wasInMaze = false;
		if (this.carthagePos == CarthagePos.inMaze)
		{
			wasInMaze = true;
		}
		// The objective is deleted and the transition cleared before the position changes, so the
		// core-room state starts without a pending goal.
		this.DeleteObjectif();
		this.lgTransition = LgTransitions.nothing;
		this.SetCarthagePos(CarthagePos.inCoreRoom);
		this.UpdateCarthageObjective(null);
		this.transform.position = VarG.carthageParam.coreDown.transform.position;
		// Only a guide holding a com card refreshes that card's main menu.
		if (this.HasComCard())
		{
			ActionsComCarte.GetCCByID(this.numero_Ca).DisplayMainMenuIfNoBloc();
		}
		if (wasInMaze)
		{
			this.rvoController.SetGravity(true);
			this.SetupVol(this.canOriginallyFly);
			this.AutoSet_EndReachDistance();
		}
		// Runs in every case, after the maze settings are restored, so orders are reloaded against
		// the final gravity, flight and reach values.
		this.OnLanding_ReloadOrder();
	}

	public static void UpdateAllTimersFast()
	{
		// Timers advance only while continual checking is on and no reboot is running; the list is
		// walked by index.
		if (VerifContinuelleON && !ActionsF.reboot.IsRunning())
		{
			for (int i = 0; i < LyokoGuide.liste.Count; i++)
			{
				LyokoGuide.liste[i].UpdateTimer();
			}
		}
	}

	/// <summary>
	/// Picks the nearest supercalculator that is not destroyed, measured in the XZ plane only, so
	/// height is ignored. The threshold starts at 999999, or at WORLDsea_PROXIMITY_MIN when
	/// onlyInProximity is set, and null is returned if nothing is closer. With the guide at
	/// (10,5,0) and coordinatesVmap at (13,100,4), the distance is 5. The test is strict, so on a
	/// tie the first one in the list is kept.
	/// </summary>
	public Supercalculateur GetClosestWorldSea(bool onlyInProximity = false)
	{
		float closestDistance = 999999f;
		if (onlyInProximity)
		{
			closestDistance = this.WORLDsea_PROXIMITY_MIN;
		}
		Supercalculateur result = null;
		Vector3 flatPosition = new Vector3(this.transform.position.x, 0f, this.transform.position.z);
		foreach (Supercalculateur supercalculateur in Supercalculateur.listeSc)
		{
			if (supercalculateur.GetStatus() != VirtualBuildStatus.destroyed)
			{
				// A mismatch is only logged; the distance below still uses coordinatesVmap.
				if (supercalculateur.vmapObject.transform.position != supercalculateur.coordinatesVmap)
				{
					Debug.LogError(string.Concat(new object[]
					{
						"ReseauWorldObject.position (",
						supercalculateur.vmapObject.transform.position,
						") n'est pas égales aux coordonnées Vmap (",
						supercalculateur.coordinatesVmap,
						")"
					}));
				}
				if (Vector3.Distance(flatPosition, new Vector3(supercalculateur.coordinatesVmap.x, 0f, supercalculateur.coordinatesVmap.z)) < closestDistance)
				{
					closestDistance = Vector3.Distance(flatPosition, new Vector3(supercalculateur.coordinatesVmap.x, 0f, supercalculateur.coordinatesVmap.z));
					result = supercalculateur;
				}
			}
		}
		return result;
	}

	public void DoPolymorph(string nomPolymorphat = "", BattleGuide polymorphBattleBG = null)
	{
		// The name is stored before the battle check, so the early return leaves it set without a
		// call to SetupAppearence.
		this.polymorphisme = nomPolymorphat;
		if (this.inBattle)
		{
			if (polymorphBattleBG == null)
			{
				Debug.LogError("missing battleGuide on polymorphing");
				return;
			}
			polymorphBattleBG.cg.DoPolymorph(this.currentCombatScene);
			polymorphBattleBG.UpdatePolymorphAttacks();
		}
		this.SetupAppearence();
	}

	/// <summary>
	/// Clears the alternative goal, then either reapplies objectif or deletes it. Because
	/// objectifAlternatif is null by then, SetObjectif's main branch points the AI back at
	/// objectif; if objectif is null, that call falls through to DeleteObjectif.
	/// </summary>
	private void DeleteObjectifAlternatif(bool getBackOriginalObjectif = false)
	{
		if (this.objectifAlternatif != null)
		{
			this.objectifAlternatif = null;
		}
		if (getBackOriginalObjectif)
		{
			this.SetObjectif(this.objectif, false);
		}
		else
		{
			this.DeleteObjectif();
		}
	}

	/// <summary>
	/// Acts only when not already in battle. It stops superspeed, stops moving while keeping the AI
	/// destination, and stops the vehicle unless the vehicle is itself in battle.
	/// </summary>
	public void EngageBattle(CombatScene CS)
	{
		if (!this.inBattle)
		{
			this.T_Superspeed.Stop();
			this.DebugLyokoGuide(new object[]
			{
				base.nom + " engageCombat, [" + this.idUnique + "] inBattle : " + this.inBattle
			});
			this.inBattle = true;
			this.currentCombatScene = CS;
			this.StopMove(false);
			if (this._currentVehicule && !this._currentVehicule.inBattle)
			{
				this._currentVehicule.StopMove(false);
			}
			this.AutoSet_EndReachDistance();
			// The saved list holds the main goal at index 0 and the alternative at index 1; either
			// entry may be null.
			List<LyokoElement> savedObjectives = new List<LyokoElement>();
			savedObjectives.Add(this.objectif);
			savedObjectives.Add(this.objectifAlternatif);
			this.objectiveSaveBeforeBattle = savedObjectives;
			this.rvoController.DoLock(true);
			// Units on a vehicle, or in the dome void, the core room, on the dome bridge or in the
			// skid garage, are not moved into the battle zone; they only turn to face their
			// opponents.
			if (this.IsOverV() || this.carthagePos == CarthagePos.inDomeVoid || this.carthagePos == CarthagePos.inCoreRoom || this.carthagePos == CarthagePos.onDomeBridge || this.carthagePos == CarthagePos.inGarageSkid)
			{
				this.OpposantsLookAt();
				return;
			}
			Vector3 crdToMove = CS.actionCombat.graph.battleZone.GetCrdToMove(this.HasVol());
			Debug.Log("BZR " + this.nom + " " + crdToMove);
			// (9999,9999,9999) is the battle zone's value for "no spot". Nested units stay where
			// they are, and the others glide to the spot over 2 seconds before turning.
			if (this.nestedIN == null && crdToMove != new Vector3(9999f, 9999f, 9999f))
			{
				this.transform.DOLocalMove(crdToMove, 2f, false).OnComplete(delegate()
				{
					this.OpposantsLookAt();
				});
			}
		}
		else
		{
			Debug.LogError(this.nom + " try to engage battle but shouldn't be called in the first place, because already in battle");
		}
	}

	/// <summary>
	/// Inside a transporter the answer is always false, and in Carthage it is true only in the
	/// arena. Elsewhere it is true within 20 units (3D distance) of the territory's "limite" point.
	/// </summary>
	public bool HasSectorLimitProximity()
	{
		if (this.inTransporteur)
		{
			return false;
		}
		if (this.GetTerritoire() == VarG.carthage)
		{
			return this.carthagePos == CarthagePos.inArena;
		}
		return Vector3.Distance(base.transform.position, this.GetTerritoire().GetEmplacementByName("limite").transform.position) < 20f;
	}

	/// <summary>
	/// Acts only when the unit is in a tower, at the top and not in a transition. The interface
	/// action is cancelled before the interface is hidden and the descent continues.
	/// </summary>
	public void Descendre_tourDepuisInterface(bool direct = false)
	{
		if (this.inTour && this.upTour && !this.IsInTransition())
		{
			this.CancelInterfaceAction();
			TowerInterior3D.HideInterface(true);
			this.Descendre_tourSuite(direct);
		}
	}

	public override void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
	{
		// Only left clicks count, and they are ignored while the unit waits in the sea for a
		// hopper.
		if (!isLeft || this.lgTransition == LgTransitions.waitInSeaForHopper)
		{
			return;
		}
		ActionsF.carteVirtuelle.Centrer(this);
	}

	/// <summary>
	/// A goal of the south pole is retargeted to coreDown. The trigger collider, AI and RVO
	/// controller are shut off before a speed-based tween at 1375 units per second with snapping
	/// on, and EnterCore_End finishes the move.
	/// </summary>
	public void EnterCoreRapide(bool direct = false)
	{
		if (this.objectif == VarG.carthageParam.southPole)
		{
			this.SetObjectif(VarG.carthageParam.coreDown, false);
		}
		Debug.Log("bipolarCoordinates");
		this.lgTransition = LgTransitions.changeLevel;
		this.triggerCollider.enabled = false;
		this.DisableAI();
		this.rvoController.SetFrozen(true);
		this.EnableRvoController(false);
		this.transform.DOMove(VarG.carthageParam.coreDown.transform.position, 1375f, true).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.EnterCore_End));
	}

	public void EndMazeMode(CarthagePos newPos)
	{
		this.DebugLyokoGuide(new object[]
		{
			"EndMazeMode"
		});
		// Acts only in the maze or during a move to the arena. The RVO controller is re-enabled
		// and the transition cleared before the new position is set, then the reach distance is
		// recomputed and the AI turned back on.
		if (this.carthagePos == CarthagePos.inMaze || this.lgTransition == LgTransitions.toArena)
		{
			this.EnableRvoController(true);
			this.lgTransition = LgTransitions.nothing;
			this.SetCarthagePos(newPos);
			this.AutoSet_EndReachDistance();
			this.EnableAI();
		}
	}

	/// <summary>
	/// Runs when a maze step tween ends and decides the next step. The move action maps to an axis:
	/// forward is +X, back is -X, left is +Z, right is -Z, and stop stays zero. A successful probe
	/// starts a 3-second tween whose callback comes back here, so the unit keeps stepping until the
	/// action becomes stop or a probe fails.
	/// </summary>
	public void OnEnterMazeTileReached()
	{
		this.mazeDirection = Vector3.zero;
		Debug.Log(string.Concat(new object[]
		{
			"MazeStatus: ",
			this.GetTerritoire().GetMaze().statusM,
			" / OnEnterMazeTileReached ",
			this.nomTraduit,
			" corresponding tile target: ",
			this.mazeTarget.transform.position
		}));
		// A unit that has already left the maze is stopped and its tweens killed.
		if (this.carthagePos != CarthagePos.inMaze)
		{
			this.currentMazeMoveAction = MazeMoveAction.stop;
			this.KillTransform();
			return;
		}
		if (this.currentMazeMoveAction != MazeMoveAction.stop)
		{
			if (this.currentMazeMoveAction != MazeMoveAction.right)
			{
				if (this.currentMazeMoveAction != MazeMoveAction.forward)
				{
					if (this.currentMazeMoveAction != MazeMoveAction.back)
					{
						if (this.currentMazeMoveAction == MazeMoveAction.left)
						{
							this.mazeDirection = new Vector3(0f, 0f, 1f);
						}
					}
					else
					{
						this.mazeDirection = new Vector3(-1f, 0f, 0f);
					}
				}
				else
				{
					this.mazeDirection = new Vector3(1f, 0f, 0f);
				}
			}
			else
			{
				this.mazeDirection = new Vector3(0f, 0f, -1f);
			}
		}
		// A closing or resolved maze halts movement here, after the direction was computed.
		if (this.GetTerritoire().GetMaze().statusM == MazeStatus.closing || this.GetTerritoire().GetMaze().statusM == MazeStatus.resolved)
		{
			Debug.Log(string.Concat(new object[]
			{
				"OnEnterMazeTileReached ",
				this.nomTraduit,
				" corresponding tile target: ",
				this.mazeTarget.transform.position
			}));
			this.currentMazeMoveAction = MazeMoveAction.stop;
			this.KillTransform();
			this.mazeDirection = Vector3.zero;
			return;
		}
		// Probes start 6 units above the current tile target, not the unit's own position, so they
		// measure from the tile being entered.
		if (this.carthagePos == CarthagePos.inMaze && !this.inBattle && this.currentMazeMoveAction != MazeMoveAction.stop)
		{
			Debug.DrawRay(base.transform.position + Vector3.up * 6f, this.mazeDirection, Color.white, 4f);
			Vector3 rayOrigin = this.mazeTarget.transform.position + Vector3.up * 6f;
			RaycastHit raycastHit;
			// Moving back onto a collider whose name contains "arena" hands control to MazeToArena
			// instead of a normal step.
			if (this.currentMazeMoveAction == MazeMoveAction.back && Physics.Raycast(rayOrigin + this.mazeDirection * (float)tileDistance, Vector3.down, out raycastHit, (float)LayerMask.GetMask(new string[]
			{
				"terrainSurvol",
				"cryptoCube",
				"territoireVmap"
			})) && raycastHit.collider.gameObject.name.ToLower().Contains("arena"))
			{
				this.currentMazeMoveAction = MazeMoveAction.stop;
				this.MazeToArena();
				return;
			}
			// The step is allowed only if nothing blocks the horizontal ray out to one third, two
			// thirds and the full tile distance, and floor lies within 15 units below each of
			// those points. With tileDistance 30 the checks fall at 10, 20 and 30.
			if (!Physics.Raycast(rayOrigin, this.mazeDirection, (float)tileDistance * 0.33f) && Physics.Raycast(rayOrigin + this.mazeDirection * ((float)tileDistance * 0.33f), Vector3.down, 15f, LayerMask.GetMask(new string[]
			{
				"terrainSurvol",
				"cryptoCube",
				"territoireVmap"
			})) && !Physics.Raycast(rayOrigin, this.mazeDirection, (float)tileDistance * 0.66f) && Physics.Raycast(rayOrigin + this.mazeDirection * ((float)tileDistance * 0.66f), Vector3.down, 15f, LayerMask.GetMask(new string[]
			{
				"terrainSurvol",
				"cryptoCube",
				"territoireVmap"
			})) && !Physics.Raycast(rayOrigin, this.mazeDirection, (float)tileDistance) && Physics.Raycast(rayOrigin + this.mazeDirection * (float)tileDistance, Vector3.down, 15f, LayerMask.GetMask(new string[]
			{
				"terrainSurvol",
				"cryptoCube",
				"territoireVmap"
			})))
			{
				Debug.Log("hitmaz success");
				Debug.DrawLine(rayOrigin + this.mazeDirection * (float)tileDistance, rayOrigin + this.mazeDirection * (float)tileDistance + Vector3.down * 15f, Color.red, 5f);
				Debug.DrawLine(rayOrigin + this.mazeDirection * ((float)tileDistance * 0.33f), rayOrigin + this.mazeDirection * ((float)tileDistance * 0.33f) + Vector3.down * 15f, Color.cyan, 5f);
				Debug.DrawLine(rayOrigin + this.mazeDirection * ((float)tileDistance * 0.66f), rayOrigin + this.mazeDirection * ((float)tileDistance * 0.66f) + Vector3.down * 15f, Color.magenta, 5f);
				Debug.Log(string.Concat(new object[]
				{
					"newMazeTarget",
					this.nomTraduit,
					" pos: ",
					this.mazeTarget.transform.position,
					this.mazeDirection * (float)tileDistance
				}));
				// SetMazeTarget can refuse the next tile; then no tween starts and the action is
				// left unchanged.
				if (this.SetMazeTarget(this.mazeTarget.transform.position + this.mazeDirection * (float)tileDistance))
				{
					this.EnableRvoController(false);
					this.KillTransform();
					this.transform.DOMove(this.mazeTarget.GetComponent<LyokoElement>().transform.position, 3f, false).OnComplete(delegate()
					{
						this.EndMoveMazeTweenReplacer();
					}).SetEase(Ease.Linear);
				}
			}
			else
			{
				Debug.Log("hitmaze fail");
				// A blocked or floorless probe ends the walk by setting the action to stop.
				this.currentMazeMoveAction = MazeMoveAction.stop;
			}
		}
	}

	public void Expulser_tour()
	{
		// A unit at the top is brought down directly before it leaves the tower.
		if (this.upTour)
		{
			this.Descendre_tour(true);
		}
		this.Sortir_tour(false, false);
	}

	public void SortirCore(bool direct = false)
	{
		// Away from coreDown (proximity 0), the method only sets coreDown as the alternative goal
		// and returns without leaving. Next to it, gravity is turned off and the unit flies to the
		// south pole at 8 units per second, with SortirCore_End finishing the move.
		if (!this.HasCarthageElementProximity(VarG.carthageParam.coreDown, 0))
		{
			this.SetObjectif(VarG.carthageParam.coreDown, true);
			return;
		}
		this.lgTransition = LgTransitions.toSouthPole;
		this.triggerCollider.enabled = false;
		this.rvoController.SetGravity(false);
		this.EnableRvoController(false);
		this.transform.DOMove(VarG.carthageParam.southPole.transform.position, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.SortirCore_End));
	}

	public void TeleportToPos(Vector3 worldPosition, bool withAI_ClampCorrection = true)
	{
		// The AI's two previous positions and the RVO last position are overwritten first, so the
		// stored history matches the new point. With withAI_ClampCorrection the AI teleports the
		// unit; otherwise the transform is set directly.
		this.AI.prevPosition1 = worldPosition;
		this.AI.prevPosition2 = worldPosition;
		this.rvoController.lastPosition = worldPosition;
		if (withAI_ClampCorrection)
		{
			this.AI.Teleport(worldPosition, true);
		}
		else
		{
			this.transform.position = worldPosition;
		}
		this.DebugLyokoGuide(new object[]
		{
			"[WORLDpos] AFTER TeleportToPos: " + worldPosition
		});
	}

	public bool HasVol()
	{
		return this.vol;
	}

	/// <summary>
	/// A null target clears the alternative goal, or deletes the main one when alternatif is false.
	/// A nested unit ignores any non-null target. A target that is a recyclable LyokoGuide is
	/// rejected the same way as null.
	/// </summary>
	public void SetObjectif(LyokoElement a = null, bool alternatif = false)
	{
		if (a != null)
		{
			this.DebugLyokoGuide(new object[]
			{
				base.nom + " setObjectf " + a.nom
			});
		}
		else
		{
			this.DebugLyokoGuide(new object[]
			{
				base.nom + " setObjectf null"
			});
		}
		if (a != null)
		{
			if (this.nestedIN == null)
			{
				if (!a.GetComponent<LyokoGuide>() || (a.GetComponent<LyokoGuide>() && !a.GetComponent<LyokoGuide>().recyclable))
				{
					this.DebugLyokoGuide(new object[]
					{
						"TRY SET AI TARGET (alternatif): " + a.nom + "(" + alternatif + ")"
					});
					if (alternatif)
					{
						this.objectifAlternatif = a;
						if (a != null)
						{
							// For a tower the AI heads to its zoneVirt transform instead of the
							// tower object.
							if (a.elementType == ElementTypes.Tour)
							{
								Tour tour = a as Tour;
								this.AI.SetDestination(tour.zoneVirt.transform);
							}
							else
							{
								this.AI.SetDestination(a.gameObject.transform);
							}
						}
						else
						{
							this.AI.SetDestination(null);
						}
					}
					else
					{
						this.objectif = a;
						// The main goal steers the AI only while no alternative is set, so an
						// alternative always takes precedence.
						if (this.objectifAlternatif == null)
						{
							if (a != null)
							{
								if (a.elementType == ElementTypes.Tour)
								{
									Tour targetTour = a as Tour;
									this.AI.SetDestination(targetTour.zoneVirt.transform);
								}
								else
								{
									this.AI.SetDestination(a.gameObject.transform);
								}
							}
							else
							{
								this.AI.SetDestination(null);
							}
						}
					}
					// Reach distance is recomputed before StartMove so the new goal uses the right
					// stopping radius.
					this.AutoSet_EndReachDistance();
					this.StartMove();
					return;
				}
				if (alternatif)
				{
					this.objectifAlternatif = null;
					return;
				}
				this.DeleteObjectif();
				return;
			}
		}
		else
		{
			if (alternatif)
			{
				this.objectifAlternatif = null;
				return;
			}
			this.DeleteObjectif();
		}
	}

	public bool CheckOverVehicule()
	{
		return OverVehicle.IsOverVByName(this.nom);
	}

	/// <summary>
	/// Turns the unit toward the target in the horizontal plane, at most 1 radian per second scaled
	/// by frame time; at 60 fps that is about 0.0167 radians per call.
	/// </summary>
	public void ForceSkidRotation(Vector3 latestTargetPos)
	{
		Vector3 to = new Vector3(latestTargetPos.x, base.transform.position.y, latestTargetPos.z) - base.transform.position;
		float maxRadiansDelta = 1f * Time.deltaTime;
		Vector3 newDirection = Vector3.RotateTowards(base.transform.forward, to, maxRadiansDelta, 0f);
		Debug.DrawRay(base.transform.position, newDirection, Color.red);
		base.transform.rotation = Quaternion.LookRotation(newDirection);
	}

	public void DoTransitPod(CarthageElement _POD)
	{
		// The context carries this guide and the pod to the completion callback, OnPodReached.
		LyokoGuide.PodTransitContext podTransitContext = new LyokoGuide.PodTransitContext();
		podTransitContext.guide = this;
		podTransitContext._POD = _POD;
		if (!LyokoGuideUtilities.IsPodAvailable(this, this.objectif))
		{
			return;
		}
		this.lgTransition = LgTransitions.podToPod;
		this.EnableRvoController(false);
		this.KillTransform();
		// The tween goes to objectif's local position, the goal that was checked for availability,
		// at 8 units per second.
		this.transform.DOLocalMove(this.objectif.transform.localPosition, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(podTransitContext.OnPodReached));
	}

	private void OnMazeTweenComplete()
	{
		this.EndMoveMazeTweenReplacer();
	}

	private void EndMoveMazeTweenReplacer()
	{
		Debug.Log("EndMoveMazeTweenReplacer");
		this.OnEnterMazeTileReached();
	}

	/// <summary>
	/// Casts 20 units down from 5 above the point against all layers. The result is true when the
	/// maze is not resolved and the hit object's name contains "maze", or the hit is the trigger
	/// collider of a guide that is itself in the maze.
	/// </summary>
	private bool DoRaycastMaze(Vector3 worldPosition)
	{
		RaycastHit raycastHit;
		if (VarG.carthage.GetMaze().statusM != MazeStatus.resolved && Physics.Raycast(worldPosition + Vector3.up * 5f, Vector3.down, out raycastHit, 20f) && (raycastHit.collider.gameObject.name.Contains("maze") || (raycastHit.collider.GetComponent<TriggerCollider>() != null && raycastHit.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>() != null && raycastHit.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>().carthagePos == CarthagePos.inMaze)))
		{
			this.DebugLyokoGuide(new object[]
			{
				"RAYCAST MAZE is TRUE"
			});
			return true;
		}
		return false;
	}

	/// <summary>
	/// Only fully created units are updated, in this priority: core room slow, active vehicle, a
	/// warrior with a throwAelita order very slow, other warriors, creatures. A warrior's walk
	/// speed adds the superspeed gauge times 469, so a gauge of 0.5 adds 234.5.
	/// </summary>
	public void UpdateSpeedWalk()
	{
		if (this.status != VirtualBuildStatus.created)
		{
			return;
		}
		if (this.carthagePos == CarthagePos.inCoreRoom)
		{
			this.AI.SetWalkSpeed(RefLyokoLife.GetSpeedByLevel(LyokoLifeSpeed.slow));
		}
		else if (this._currentVehicule != null && this._currentVehicule.status == VirtualBuildStatus.created)
		{
			this.AI.SetRideSpeed(RefLyokoLife.GetVehiculeRef(this._currentVehicule.nom).GetBaseSpeed());
		}
		else if (this.lgType == LgTypes.LyokoGuerrier)
		{
			if (this.savedOrderType == Order.throwAelita)
			{
				this.AI.SetWalkSpeed(RefLyokoLife.GetSpeedByRank(LyokoLifeSpeed.veryslow));
			}
			else
			{
				this.AI.SetWalkSpeed(this.superVitesseJauge * 469f + RefLyokoLife.GetHumanRef(this.nom).GetBoostedSpeed());
			}
		}
		else
		{
			this.AI.SetWalkSpeed(RefLyokoLife.GetCreatureRef(this.nom).GetBaseSpeed());
		}
	}

	private void Approach_interfaceSuite()
	{
		// The interface is claimed before any movement, so a guide that finds an existing user
		// leaves without moving.
		if (TerritoireCarthage.carthageInterfaceUser != null)
		{
			return;
		}
		VarG.carthageParam.SetCarthageInterface_User(this);
		this.rvoController.DoLock(true);
		this.AI.DoFreezeInMidAir(true);
		this.EnableRvoController(false);
		this.lgTransition = LgTransitions.carthageInterface;
		// A 0-duration DOLookAt turns the unit at once; the 2-second move then ends in
		// Approach_interfaceEnd.
		this.transform.DOLookAt(VarG.carthageParam.carthageInterface.transform.position, 0f, AxisConstraint.None, null);
		this.KillTransform();
		Debug.Log("DO MOVE");
		this.transform.DOMove(VarG.carthageParam.carthageInterface.transform.position, 2f, false).OnComplete(delegate()
		{
			this.Approach_interfaceEnd();
		});
	}

	public void SetupVol(bool onOff)
	{
		this.vol = onOff;
		// The ground mask is rebuilt right after the flag so it always matches the flight state.
		this.UpdateGroundMask();
	}

	/// <summary>
	/// Puts the unit back on foot: RVO on, flight off, gravity on, AI on and the transition
	/// cleared, then ConfirmerChute runs.
	/// </summary>
	public void DropDive()
	{
		Debug.Log("DropDive");
		this.EnableRvoController(true);
		this.SetupVol(false);
		this.rvoController.SetGravity(true);
		this.EnableAI();
		this.lgTransition = LgTransitions.nothing;
		this.ConfirmerChute();
	}

	/// <summary>
	/// Follows the same priority order as UpdateSpeedWalk, but sets maximum speed; a warrior's
	/// gauge is scaled by 0.07, so 0.5 adds 0.035.
	/// </summary>
	public void AutoSet_AiSpeed()
	{
		if (this.status != VirtualBuildStatus.created)
		{
			return;
		}
		if (this.carthagePos == CarthagePos.inCoreRoom)
		{
			this.AI.SetMaxSpeed(RefLyokoLife.GetSpeedValue(LyokoLifeSpeed.slow));
		}
		else if (this._currentVehicule != null && this._currentVehicule.status == VirtualBuildStatus.created)
		{
			this.AI.SetMaxSpeed(RefLyokoLife.Get(this._currentVehicule.nom).GetCurrentSpeedValue());
		}
		else if (this.lgType == LgTypes.LyokoGuerrier)
		{
			if (this.savedOrderType == Order.throwAelita)
			{
				this.AI.SetMaxSpeed(RefLyokoLife.GetSpeedValue(LyokoLifeSpeed.veryslow));
			}
			else
			{
				this.AI.SetMaxSpeed(this.superVitesseJauge * 0.07f + RefLyokoLife.Get(this.nom).GetCurrentSpeedValue());
			}
		}
		else
		{
			this.AI.SetMaxSpeed(RefLyokoLife.Get(this.nom).GetCurrentSpeedValue());
		}
	}

	public Vector3 GetOverSeaForSkid()
	{
		// Offsets are tried in list order, each with a 1000-unit downward ray from 4 below. The
		// first one that hits no territory or terrain counts as sea and is returned at the
		// territory's skidFlyingHeight.
		foreach (Vector3 offset in BackToSurfaceTargetConfig.offsetList)
		{
			RaycastHit raycastHit;
			if (Physics.Raycast(this.gameObject.transform.position + offset + Vector3.down * 4f, Vector3.down, out raycastHit, 1000f, LayerMask.GetMask(new string[]
			{
				"territoireVmap",
				"terrainSurvol",
				"terrainFix"
			})))
			{
				Debug.DrawLine(this.gameObject.transform.position + offset + Vector3.down * 4f, raycastHit.point, Color.red, 10f);
			}
			else
			{
				Debug.DrawLine(this.gameObject.transform.position + offset + Vector3.down * 4f, this.gameObject.transform.position + offset + Vector3.down * 1000f, Color.green, 7f);
				Vector3 seaPoint = this.gameObject.transform.position + offset;
				Debug.Log("SEA POINT FOUND FOR THE SKID");
				return new Vector3(seaPoint.x, this.GetTerritoire().skidFlyingHeight, seaPoint.z);
			}
		}
		Debug.Log("NO SEA POINT FOUND CLOSE TO SKID");
		// Vector3.zero means no sea point was found, so callers have to treat it as a miss.
		return Vector3.zero;
	}

	public void TransitionCarthageRoom(bool direct = false, LgTransitions _destination = LgTransitions.nothing)
	{
		// A running transition blocks a new one.
		if (this.lgTransition != LgTransitions.nothing)
		{
			return;
		}
		this.DebugLyokoGuide(new object[]
		{
			"transition",
			this.carthagePos,
			_destination.ToString()
		});
		// The transition is recorded and the collider, AI, RVO movement and gravity are shut off
		// before any branch, so they change even when the current position matches none of the
		// rooms below and no tween starts.
		this.lgTransition = _destination;
		this.triggerCollider.enabled = false;
		this.DisableAI();
		this.rvoController.DoLock(true);
		this.rvoController.SetGravity(false);
		this.EnableRvoController(false);
		// Each room fades out and moves at 8 units per second to its own bridge exit: the key room
		// and arena fade over 2 seconds, the tower and elevator rooms over 1. The arena and tower
		// room are skipped when the destination is that same room.
		if (this.carthagePos == CarthagePos.inKeyRoom)
		{
			this.KillTransform();
			this.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
			this.FadeAll(0, 2f);
			this.transform.DOMove(CarthageBridge.keyRoomBridge.exit.position, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.TransitionCarthageRoom_End));
		}
		else if (this.carthagePos == CarthagePos.inArena && _destination != LgTransitions.toArena)
		{
			this.KillTransform();
			this.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
			if (this.carthagePos == CarthagePos.inArena && Vector3.Distance(base.transform.position, CarthageBridge.arenaRoomBridge.exit.position) > 4f)
			{
				this.FadeAll(0, 2f);
				this.transform.DOMove(CarthageBridge.arenaRoomBridge.exit.position, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.TransitionCarthageRoom_End));
			}
			else
			{
				this.FadeAll(0, 2f);
				this.transform.DOMove(CarthageBridge.arenaRoomBridge.exit.position, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.TransitionCarthageRoom_End));
			}
		}
		else if (this.carthagePos == CarthagePos.inTowerRoom && _destination != LgTransitions.toTowerRoom)
		{
			this.KillTransform();
			this.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
			this.FadeAll(0, 1f);
			this.transform.DOMove(CarthageBridge.towerRoomBridge.exit.position, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.TransitionCarthageRoom_End));
		}
		else if (this.carthagePos == CarthagePos.inDomeElevatorRoom)
		{
			this.KillTransform();
			this.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
			this.FadeAll(0, 1f);
			this.transform.DOMove(CarthageBridge.elevatorDomeRoomBridge.exit.position, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.TransitionCarthageRoom_End));
		}
		else if (this.carthagePos == CarthagePos.inGarageElevatorRoom)
		{
			this.KillTransform();
			this.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
			this.FadeAll(0, 1f);
			this.transform.DOMove(CarthageBridge.elevatorGarageRoomBridge.exit.position, 8f, false).SetSpeedBased<Tweener>().OnComplete(new TweenCallback(this.TransitionCarthageRoom_End));
		}
	}

	public void SetCarthagePos(CarthagePos _newCarthagePos)
	{
		// The old value is read before it is overwritten; any call made while in the key room,
		// even one that sets the key room again, triggers TryEraseKeyRoomBridge.
		bool wasInKeyRoom = this.carthagePos == CarthagePos.inKeyRoom;
		this.carthagePos = _newCarthagePos;
		if (wasInKeyRoom)
		{
			CarthageBridge.TryEraseKeyRoomBridge();
		}
	}
}
