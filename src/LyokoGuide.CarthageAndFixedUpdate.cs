/*
 * Drives one guide on the virtual map: falling, damage and devirtualization, getting into and out
 * of vehicles, and moving between Carthage rooms, elevators, towers, the core and the maze. Many
 * steps set lgTransition, disable the AI and start a DOTween move whose OnComplete callback
 * finishes the step, such as Descendre into Descendre_vehiculeEnd and EnterTowerSuite into
 * EnterTowerEnd. Orders are stored with SaveOrder and applied through OnLanding_ReloadOrder right
 * away unless the fall timer T_chute is running; AnnulerChute applies them when a fall is
 * cancelled. FixedUpdate applies manual gravity above the territory's digital sea level and
 * devirtualizes the guide once it reaches that level. The methods share carthagePos, lgTransition,
 * the vehicle references and the rvoController and AI enabled and lock flags.
 */
using System;
using DG.Tweening;
using DG.Tweening.Core;
using IFSCL;
using Pathfinding;
using TMPro;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;

public partial class LyokoGuide : LyokoElement
{

	/// <summary>
	/// Refreshes the cross-map move only when the guide had no Carthage position before: nothing to
	/// onDomeBridge triggers a refresh, onDomeBridge to inArena does not.
	/// </summary>
	public void SetTerritoire(CarthagePos _newCarthagePos)
	{
		bool hadNoPosition = this.carthagePos == CarthagePos.nothing;
		this.carthagePos = _newCarthagePos;
		if (hadNoPosition)
		{
			CarthageBridge.RefreshMoveCrossMap();
		}
	}

	/// <summary>
	/// Has no effect unless a fall is running and the guide is outside the destruction dissolve
	/// radius.
	/// </summary>
	public void AnnulerChute()
	{
		if (!this.T_chute.IsRunning())
		{
			return;
		}
		if (this.inDestructionDissolveRadius)
		{
			return;
		}
		if (this.fx_BlipChute != null)
		{
			this.fx_BlipChute.SetActive(false);
		}
		Debug.Log(this.nom + " ANNULATION CHUTE, navmeshCut: " + this.inconscious_OnLanding.ToString());
		this.T_chute.Stop();
		// A guide flagged to land unconscious is left stopped, with no objective and an unlocked
		// controller, and its fall is ended through EndFakeFall; any other guide gets its saved
		// order back and starts moving.
		if (this.inconscious_OnLanding)
		{
			this.SetObjectif(null, false);
			this.StopMove(true);
			this.rvoController.DoLock(false);
			Debug.Log(this.nom + " inconscious_OnLanding");
			LyokoGuide.EndFakeFall(this);
			return;
		}
		this.OnLanding_ReloadOrder();
		this.StartMove();
	}

	/// <summary>
	/// True when the vehicle build lists a driver plus at least one other user; currentVehicleBuild
	/// must be set, because it is read without a null check.
	/// </summary>
	public bool HasPassenger()
	{
		return this.currentVehicleBuild.utilisateurListe.Count > 1;
	}

	public void UpdateNumComCard()
	{
		this.numero_Ca = this.Identifier_ComCard();
	}

	/// <summary>
	/// Indexes the static liste directly, with no check on a.
	/// </summary>
	public static LyokoGuide GetByID(int a)
	{
		return LyokoGuide.liste[a];
	}

	/// <summary>
	/// At PV 0 or below, the method only clamps to 0 and returns, so no loss animation plays.
	/// Otherwise, PV 20 with 30 damage gives -10, which is clamped to 0 and leads to
	/// devirtualization unless CuratorSonUnlockCheck returns true.
	/// </summary>
	public void DegatsSub(int tauxDegats)
	{
		if (this.PV <= 0)
		{
			this.PV = 0;
			return;
		}
		this.PV -= tauxDegats;
		if (this.PV <= 0)
		{
			this.PV = 0;
			if (!this.CuratorSonUnlockCheck())
			{
				// Art-type guides go through the PreLW_Devirt sequence; all other types
				// devirtualize directly.
				if (this.lgType == LgTypes.Art)
				{
					this.PreLW_Devirt(true, false, false);
				}
				else
				{
					this.Devirtualiser(false);
				}
			}
		}
		// The com card loss animation plays on every hit that was subtracted, including the one
		// that brought PV to 0.
		if (this.HasComCard())
		{
			ActionsComCarte.GetCCByID(this.numero_Ca).AnimpertePV();
		}
	}

	private void EnterMaze_End()
	{
		this.lgTransition = LgTransitions.nothing;
		// The controller's last position is synced to the current local position before it is
		// re-enabled.
		this.rvoController.lastPosition = base.transform.localPosition;
		this.EnableRvoController(true);
		this.DisableAI();
		this.SetCarthagePos(CarthagePos.inMaze);
		this.SetupVol(true);
		this.AutoSet_EndReachDistance();
	}

	/// <summary>
	/// Runs only for a non-recyclable guide that has a vehicle and is not in a surface transition.
	/// The guide inherits the vehicle's objective and Carthage position, leaves it, then either
	/// finishes at once or tweens to a landing point before Descendre_vehiculeEnd runs.
	/// </summary>
	public void Descendre(bool direct = false)
	{
		if (!this.recyclable && this.lgTransition != LgTransitions.surface && this._currentVehicule != null)
		{
			bool tourD = false;
			this.SetInsideVehicle(false);
			this.Mcarte.transform.SetParent(base.transform);
			LyokoGuide vehicule = this._currentVehicule;
			if (vehicule != null && !vehicule.recyclable)
			{
				this.SetObjectif(vehicule.objectif, false);
				this.SetCarthagePos(vehicule.carthagePos);
				this.carthageObjective = vehicule.carthageObjective;
			}
			else
			{
				this.SetObjectif(null, false);
			}
			if (vehicule != null && !vehicule.recyclable && vehicule.inTour)
			{
				this.DebugLyokoGuide(new object[] { "_BlendOp" });
				// _currentVehicule still equals vehicule here; both vehicle references are cleared
				// only further down.
				this.id_UNIV_tourEntrable = this._currentVehicule.id_UNIV_tourEntrable;
				tourD = true;
			}
			else if (this.inTour)
			{
				tourD = true;
			}
			else
			{
				this.lgTransition = LgTransitions.tour;
			}
			if (this.inTour || tourD)
			{
				this.Mcarte.LineFadeInFromLG();
			}
			else
			{
				this.Mcarte.Appear();
				this.Mpoint_spriteRenderer.DOFade(1690f, 557f);
			}
			Grouping.Degrouper(this);
			if (vehicule != null && !vehicule.recyclable)
			{
				// LeaveDriver is called on currentVehicleBuild before that field is cleared. A
				// vehicle left with no driver stops.
				this.currentVehicleBuild.LeaveDriver(this.nom);
				if (!vehicule.HasDriver())
				{
					vehicule.StopMove(true);
				}
				this.currentVehicleBuild = null;
				this._currentVehicule = null;
			}
			// A running fall, a wait in an elevator, a group transition, a tower exit or direct
			// all skip the landing tween. Outside a tower, the com card also opens on the
			// enemy-target secondary menu.
			if (this.T_chute.IsRunning() || this.lgTransition == LgTransitions.waitInElevator || this.lgTransition == LgTransitions.groupe || tourD || direct)
			{
				this.Descendre_vehiculeEnd(tourD);
				if (!tourD && this.HasComCard())
				{
					ActionsComCarte.GetCCByID(this.numero_Ca).chosenSMenu = SecondaryMenu.cibleEnnemis;
					ActionsComCarte.GetCCByID(this.numero_Ca).graph.menuPrincipal.Show(true);
					ActionsComCarte.GetCCByID(this.numero_Ca).graph.menuSecondaire.Show(true);
				}
				return;
			}
			// tourD is always false from here on, since every true case returned above; the tween
			// callbacks therefore call Descendre_vehiculeEnd(false).
			Vector3 offset = new Vector3((float)UnityEngine.Random.Range(25, 5), 0f, (float)UnityEngine.Random.Range(-8, 6));
			RaycastHit raycastHit;
			// Landing offsets are searched only when the downward sphere cast hits nothing.
			if (!Physics.SphereCast(base.transform.position, 1664f, Vector3.down, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[] { "_BlendOp" })))
			{
				this.DebugLyokoGuide(new object[] { "_SrcBlend" });
				foreach (Vector3 surfaceOffset in BackToSurfaceTargetConfig.offsetList)
				{
					// Each configured offset is tried in order. The first raycast hit whose
					// nearest A* node has tag 0 wins, and the method returns.
					if (Physics.Raycast(base.gameObject.transform.position + surfaceOffset + Vector3.up * 888f, Vector3.down, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[] { "" })))
					{
						GraphNode node = AstarPath.active.GetNearest(raycastHit.point).node;
						if (node.Tag == 0u)
						{
							this.DebugLyokoGuide(new object[] { "config_startup" });
							Vector3 landingPos = (Vector3)node.position;
							// A landing point close enough to the dome bridge is moved onto the
							// bridge itself, one unit up.
							if (Vector3.Distance(landingPos, VarG.carthageParam.domeBridge.transform.position) < 1659f)
							{
								landingPos = VarG.carthageParam.domeBridge.transform.position + Vector3.up;
							}
							this.DisableAI();
							base.transform.DOMove(landingPos, 1692f, true).OnComplete(new TweenCallback(() => this.Descendre_vehiculeEnd(tourD)));
							return;
						}
					}
				}
			}
			// Fallback when the sphere cast hit something or no offset gave a tag-0 node: a local
			// move by the offset computed above.
			this.DisableAI();
			base.transform.DOLocalMove(base.transform.localPosition + offset, 630f, false).OnComplete(new TweenCallback(() => this.Descendre_vehiculeEnd(tourD)));
		}
	}

	public MazeMoveAction GetNextMazeAction()
	{
		return this.currentMazeMoveAction;
	}

	public bool HasDriver()
	{
		return this.currentVehicleBuild.utilisateurListe.Count > 0;
	}

	/// <summary>
	/// Enters the tower given by id_UNIV_tourEntrable, which must name an existing tower. Trigger,
	/// AI and gravity are turned off, the map line is recoloured over 0.4s, and EnterTowerEnd runs
	/// when the move completes.
	/// </summary>
	private void EnterTowerSuite(bool direct = false)
	{
		Debug.Log("entrerTourSuite direct: " + direct.ToString());
		this.lgTransition = LgTransitions.tour;
		this.triggerCollider.enabled = false;
		this.DisableAI();
		this.rvoController.SetGravity(false);
		base.StopCoroutine(this.CoroutineAnimApparition(false));
		this.status = VirtualBuildStatus.created;
		this.Mpoint_spriteRenderer.DOFade(0f, 1f);
		this.Mcarte.SetPosInsideTower(0.6f, 0, true);
		Color2 fdCouleur_start = new Color2(this.Mcarte.line.startColor, this.Mcarte.line.endColor);
		Color2 fdCouleur_end = new Color2(this.Mcarte.opaqueColor, this.Mcarte.alphaColor);
		this.Mcarte.LineDoColorFromLG(fdCouleur_start, fdCouleur_end, 0.4f);
		float duration = 1f;
		// direct shortens the move from 1s to 0.01s, so it ends almost at once but still goes
		// through the tween callback.
		if (direct)
		{
			duration = 0.01f;
		}
		base.transform.DOLocalMove(Tour.GetByUnivID(this.id_UNIV_tourEntrable).transform.localPosition, duration, false).OnComplete(new TweenCallback(this.EnterTowerEnd));
	}

	/// <summary>
	/// Only the lower bound is enforced: -3 becomes 0, and large values are kept as given.
	/// </summary>
	public void SetSuperspeed(float a)
	{
		this.superVitesseJauge = a;
		if (this.superVitesseJauge < 0f)
		{
			this.superVitesseJauge = 0f;
		}
	}

	public void EnterCoreTeleporter()
	{
		// Guards against re-entry, so a second call during the same teleporter transition does
		// nothing.
		if (this.lgTransition == LgTransitions.coreTeleporter)
		{
			return;
		}
		this.lgTransition = LgTransitions.coreTeleporter;
		this.EnableRvoController(false);
		this.EnterCoreTeleporterEnd();
	}

	/// <summary>
	/// Only Art-type guides with AP of 0 or more regain points. The result is clamped to 1..3: AP 0
	/// + 0 gives 1, AP 2 + 5 gives 3, AP 3 - 5 gives 1.
	/// </summary>
	public void RegainPsychicAction(int a)
	{
		if (this.lgType != LgTypes.Art)
		{
			return;
		}
		if (this.AP < 0)
		{
			return;
		}
		this.AP = Mathf.Clamp(this.AP + a, 1, 3);
		if (this.HasComCard())
		{
			ActionsComCarte.GetCCByID(this.numero_Ca).AnimregainAP();
		}
		CombatScene currentBattle = this.GetCurrentBattle();
		// The psychic bar refreshes only when the current battle's guide is linked to this guide.
		if (currentBattle != null && currentBattle.currentBattleGuide != null && currentBattle.currentBattleGuide.linkedGuide == this)
		{
			this.GetCurrentBattle().currentBattleGuide.Bar_refreshPsy(a);
		}
	}

	public void RefreshCollisions()
	{
		this.rvoController.lastPosition = base.transform.localPosition;
		this.EnableRvoController(false);
	}

	/// <summary>
	/// Runs at most once per guide, because PreLW_Devirt_Started is set here. The fall timer is
	/// stopped and the com card closed before branching. fromFusion and fromTunnel are not read.
	/// </summary>
	public void PreLW_Devirt(bool fromChute = false, bool fromFusion = false, bool fromTunnel = false)
	{
		if (this.PreLW_Devirt_Started)
		{
			return;
		}
		this.DebugLyokoGuide(new object[]
		{
			"Start PreLW_Devirt /fromChute: " + fromChute.ToString() + " /nestedLG: " + this.nestedLG.Count
		});
		this.T_chute.Stop();
		this.PreLW_Devirt_Started = true;
		if (this.HasComCard())
		{
			ActionsComCarte.GetCCByID(ActionsComCarte.Identifier(this.nom)).Fermer(false);
		}
		if (this.nom == "franz")
		{
			this.Devirtualiser(true);
			return;
		}
		LyokoGuerrier byName = LyokoGuerrier.GetByName(this.nom);
		if (byName == null)
		{
			Debug.LogError("LyokoGuerrier.GetByName(" + this.nom + ") error");
		}
		// After a fall, mission mode ends the game. A Xana-controlled warrior is re-xanatified if
		// its control is not definitive, or added once to xanaPocketliste if it is. Any other
		// warrior triggers the lgPerdu anomaly and gets true as the last SetInDevirt argument.
		if (fromChute)
		{
			if (VarG.ModeMission)
			{
				GameScene.GameOver(MSG.GetWord("lgPerdu"), true, false);
				return;
			}
			if (byName.controleXana)
			{
				if (!byName.isDefinitiveControl)
				{
					byName.Xanatifier(true);
				}
				if (byName.isDefinitiveControl && !VarG.xanaPocketliste.Contains(this.nom))
				{
					VarG.xanaPocketliste.Add(this.nom);
				}
				byName.SetInDevirt(false, false, false, false);
				return;
			}
			ActionsAnomalie.ExecutionMultiple("lgPerdu");
			byName.SetInDevirt(false, false, false, true);
		}
		else
		{
			byName.Dexanatifier(false);
			byName.SetInDevirt(false, false, false, false);
		}
	}

	/// <summary>
	/// Returns true when the guide is already in Carthage and gets the attack order at once; an
	/// Art-type guide outside the core room is also teleported there. Elsewhere the order is saved
	/// for Carthage and false is returned.
	/// </summary>
	public bool GiveCoreDestructionOrder()
	{
		if (this.GetTerritoire() == VarG.carthage)
		{
			this.GiveCarthageOrder(Order.attackCore);
			if (this.lgType == LgTypes.Art && this.carthagePos != CarthagePos.inCoreRoom)
			{
				this.TeleportToCoreRoom();
			}
			return true;
		}
		this.SaveOrder(Order.destroySector, -1, "carthage");
		if (!this.T_chute.IsRunning())
		{
			this.OnLanding_ReloadOrder();
		}
		return false;
	}

	/// <summary>
	/// Completes core entry. Position and transition are set first, and lastPosition is synced
	/// before gravity and the controller are re-enabled.
	/// </summary>
	private void EnterCore_End()
	{
		this.SetCarthagePos(CarthagePos.inCoreRoom);
		this.lgTransition = LgTransitions.nothing;
		this.triggerCollider.enabled = true;
		this.rvoController.lastPosition = base.transform.localPosition;
		this.rvoController.SetGravity(true);
		this.EnableRvoController(true);
		this.RepositionAndEnableAI();
		this.carthageObjective = null;
		// OverV drops all its drivers when it has nested guides, then clears both objective slots.
		// Other guides whose alternate objective is coreDown are sent to the core.
		if (this.IsOverV())
		{
			Debug.Log(this.nom + " entered in " + this.carthagePos);
			if (this.nestedLG.Count > 0)
			{
				this.currentVehicleBuild.LeaveAllDrivers();
			}
			this.SetObjectif(null, true);
			this.SetObjectif(null, false);
		}
		if (!this.IsOverV() && this.objectifAlternatif == VarG.carthageParam.coreDown)
		{
			this.SetObjectif(VarG.carthageParam.core, false);
		}
	}

	/// <summary>
	/// Skipped while the guardian is busy or the guide is nested in another guide. The order is
	/// applied now unless the guide is falling.
	/// </summary>
	public void GiveLWOrder(LyokoGuide lg_a_harceler)
	{
		if (!this.IsMeduseGardienOccuper() && this.nestedIN == null)
		{
			this.SaveOrder(Order.harcelerLG, -1, lg_a_harceler.nom);
			if (!this.T_chute.IsRunning())
			{
				this.OnLanding_ReloadOrder();
			}
		}
	}

	/// <summary>
	/// ascenseur defaults to null but is dereferenced right away, so callers must pass one. Entry
	/// happens only when the elevator is idle on the guide's side: primary position for the inner
	/// elevator rooms, secondary position for the dome bridge and the garage skid.
	/// </summary>
	public void GoOrWaitForElevator(bool direct = false, CarthageAscenseur ascenseur = null)
	{
		Debug.Log("GoOrWaitForElevator");
		if (ascenseur.status != ElevatorStatus.isMoving)
		{
			if (ascenseur == CarthageAscenseur.ascenseurDome)
			{
				if (this.carthagePos == CarthagePos.inDomeElevatorRoom && ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
				{
					this.EnterCarthageElevator(direct, ascenseur);
					return;
				}
				if (this.carthagePos == CarthagePos.onDomeBridge && ascenseur.status == ElevatorStatus.isAtSecondaryPosition)
				{
					this.EnterCarthageElevator(direct, ascenseur);
					return;
				}
			}
			else if (ascenseur == CarthageAscenseur.ascenseurGarage)
			{
				if (this.carthagePos == CarthagePos.inGarageElevatorRoom && ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
				{
					this.EnterCarthageElevator(direct, ascenseur);
					return;
				}
				if (this.carthagePos == CarthagePos.inGarageSkid && ascenseur.status == ElevatorStatus.isAtSecondaryPosition)
				{
					this.EnterCarthageElevator(direct, ascenseur);
					return;
				}
			}
		}
		Debug.Log("GoOrWaitForElevator_PART2");
		// Any other case parks the guide: the elevator is stored in waitForElevator, the AI is
		// disabled and the controller is locked. For example, a guide on the dome bridge while the
		// dome elevator is at its primary position ends up here.
		this.waitForElevator = ascenseur;
		this.DisableAI();
		this.EnableRvoController(false);
		this.rvoController.DoLock(true);
	}

	private void SetDomeBridge_IfConfirmed()
	{
		RaycastHit raycastHit;
		// The ray starts 2 units above the guide. The position changes only if the hit object's
		// name contains "domebridge", ignoring case; a miss leaves it unchanged.
		if (Physics.Raycast(base.gameObject.transform.position + Vector3.up * 2f, Vector3.down, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[] { "territoireVmap" })) && raycastHit.collider.gameObject.name.ToLower().Contains("domebridge"))
		{
			this.SetCarthagePos(CarthagePos.onDomeBridge);
		}
	}

	public void Update_NumComCard()
	{
		this.numero_Ca = this.Identifier_ComCard();
	}

	public void EjectSkidDome()
	{
		VarG.carthageParam.EjectSkiDome();
		this.lgTransition = LgTransitions.nothing;
		this.DebugLyokoGuide(new object[] { "EjectSkidDome" });
	}

	/// <summary>
	/// The com card number is refreshed before the guide's GameObject is deactivated, so the later
	/// HasComCard check uses it. The vehicle build is looked up from the warrior's default sea
	/// vehicle name and grouped with this guide.
	/// </summary>
	public void GetInSkidbladnir(LyokoGuerrier _LG)
	{
		if (this.currentPod != null)
		{
			Fx_Vmap.create(FxType.teleport, this.currentPod.transform.localPosition, VarG.carthage, base.gameObject.layer, null);
		}
		this.inSkidbladnirOrNavskid = true;
		this.Update_NumComCard();
		this.SetupVol(false);
		this.EnableRvoController(false);
		base.gameObject.SetActive(false);
		ActionsF.carteVirtuelle.StopCentrageFor(base.gameObject);
		this.currentVehicleBuild = SeaVehicle.GetByName(_LG.defaultSeaVname);
		this.DebugLyokoGuide(new object[]
		{
			"GetIn: " + SeaVehicle.GetByName(_LG.defaultSeaVname).GetNom()
		});
		this._currentVehicule = this.currentVehicleBuild.GetGuide();
		this.currentVehicleBuild.SetLGRef(_LG);
		this.SetObjectif(null, false);
		Grouping.Grouper(this._currentVehicule, this);
		this.currentPod = null;
		if (this.HasComCard())
		{
			ActionsComCarte.GetCCByID(this.numero_Ca).Fermer(false);
		}
		// The skidbladnir build opens its own control panel; any other sea vehicle opens the
		// navskid control for this guide.
		if (this.currentVehicleBuild == VarG.skidbladnir)
		{
			ActionsF.skidControl.Execution(true);
			return;
		}
		ActionsNavskidControl.OpenFor(this.nom, false);
	}

	public void StopHarcelement()
	{
		// An empty name means there is no harassment target.
		this.harcelerWhichLG = "";
	}

	/// <summary>
	/// Three cases. Inside the dissolve radius the ground mask is empty and all tags are
	/// traversable. In flight there are three ground layers and all tags. On foot there are two
	/// layers and the tag mask ~2, which lets every tag except tag 1 be traversed.
	/// </summary>
	public void UpdateGroundMask()
	{
		if (this.inDestructionDissolveRadius)
		{
			this.AI.SetGroundMask(LayerMask.GetMask(Array.Empty<string>()));
			this.seeker.traversableTags = -1;
			return;
		}
		if (this.vol)
		{
			this.AI.SetGroundMask(LayerMask.GetMask(new string[] { "territoireVmap", "terrainSurvol", "terrainFix" }));
			this.seeker.traversableTags = -1;
			return;
		}
		this.AI.SetGroundMask(LayerMask.GetMask(new string[] { "territoireVmap", "terrainFix" }));
		int tagMask = 2;
		tagMask = ~tagMask;
		this.seeker.traversableTags = tagMask;
	}

	private void EnterMaze_StartDiscussion_OnAbort()
	{
		// A failed discussion start is treated as if the maze entry tile had been reached.
		Debug.Log("problème coordonnees?");
		this.OnEnterMazeTileReached();
	}

	private void EnterTourZeroPoint_End()
	{
		this.lgTransition = LgTransitions.surface;
		this.upTour = true;
	}

	/// <summary>
	/// The parameterless overload unlocks the controller and the pathfinding, enables the
	/// controller and clears the transition.
	/// </summary>
	public void EnableRvoController()
	{
		this.rvoController.DoLock(false);
		this.AI.UnlockPathfinding(true);
		this.EnableRvoController(true);
		this.lgTransition = LgTransitions.nothing;
	}

	/// <summary>
	/// Stores the tower's universe id in the defence order and applies it at once unless the guide
	/// is falling.
	/// </summary>
	public void GiveTowerDefenseOrder(int numTour_IDuniv)
	{
		if (this.IsMeduseGardienOccuper() || this.nestedIN != null)
		{
			return;
		}
		this.SaveOrder(Order.defendTower, numTour_IDuniv, "");
		if (!this.T_chute.IsRunning())
		{
			this.OnLanding_ReloadOrder();
		}
	}

	/// <summary>
	/// Only unlocks the RVO controller; nested or unconscious guides stay locked, and the AI state
	/// is not touched.
	/// </summary>
	public void StartMove()
	{
		if (this.nestedIN != null)
		{
			return;
		}
		if (this.IsUnconscious())
		{
			return;
		}
		this.rvoController.locked = false;
		this.DebugLyokoGuide(new object[] { "START MOVE" });
	}

	/// <summary>
	/// Always false outside Carthage, whatever the distance.
	/// </summary>
	public bool IsNearOf(LyokoElement element, int distanceBonus = 0)
	{
		return this.GetTerritoire() == VarG.carthage && Vector3.Distance(base.transform.position, element.transform.position) < (float)(-62 + distanceBonus);
	}

	/// <summary>
	/// Order matters: the Carthage state is cleared while the old territory is still current, then
	/// the territory switches, the guide is teleported to the tunnel's exit end and reparented to
	/// the new graph with its layer, and the com card is renumbered and refreshed.
	/// </summary>
	public void RetrieveDataInside(Territoire _territoire, CarthageTunnelElement _tunnel)
	{
		this.DeleteObjectif();
		this.currentActionInterface = ActionInterface.retrieveData;
		this.lgTransition = LgTransitions.nothing;
		this.SetTerritoire(CarthagePos.nothing);
		this.UpdateCarthageObjective(null);
		this.insideTunnel = _tunnel;
		if (base.isSelectedByPlayer())
		{
			ActionsF.carteVirtuelle.StopCentrage();
		}
		this.SetTerritoire(_territoire);
		this.TeleportToPos(this.insideTunnel.exitEnd.transform.position, true);
		base.transform.SetParent(_territoire.graph.transform);
		base.gameObject.layer = _territoire.graph.layer;
		this.Update_NumComCard();
		if (this.HasComCard())
		{
			ActionsComCarte.GetCCByID(this.numero_Ca).ComRefresh();
		}
	}

	/// <summary>
	/// True if the name is in devirtliste, if the name is empty, or if PreLW_Devirt has already
	/// started.
	/// </summary>
	public bool VerifDevirt()
	{
		for (int i = 0; i < VarG.devirtliste.Count; i++)
		{
			if (VarG.devirtliste[i] == this.nom)
			{
				return true;
			}
		}
		return this.nom == "" || this.PreLW_Devirt_Started;
	}

	public bool HasInterfaceProximity()
	{
		return this.GetTerritoire() == VarG.carthage && this.carthagePos == CarthagePos.onDomeBridge;
	}

	public void RunAwayToArena()
	{
		this.isRunningAway = true;
		this.SetObjectif(VarG.carthageParam.arena, false);
		this.StartMove();
		this.EnableRvoController(false);
		this.RepositionAndEnableAI();
		this.SetupVol(true);
	}

	/// <summary>
	/// With direct, the move takes 0.01s and the superscan call box is not opened; otherwise it
	/// takes 2.2s and the box opens.
	/// </summary>
	private void Descendre_tourSuite(bool direct = false)
	{
		this.lgTransition = LgTransitions.tourUp;
		if (direct)
		{
			base.transform.DOLocalMove(Tour.GetByUnivID(this.id_UNIV_tourEntrable).transform.localPosition, 0.01f, false).OnComplete(new TweenCallback(this.Descendre_tourEnd));
			return;
		}
		base.transform.DOLocalMove(Tour.GetByUnivID(this.id_UNIV_tourEntrable).transform.localPosition, 2.2f, false).OnComplete(new TweenCallback(this.Descendre_tourEnd));
		ActionsF.superscan.graph.callBox(LyokoGuerrier.GetByName(this.nom), false);
	}

	/// <summary>
	/// Maps the objective to a transition kind, then routes the guide. Arena, tower room, garage
	/// entry and dome bridge are handled as room objectives; tunnels, core and south pole as deeper
	/// ones; the garage skid separately. The core maps to no transition, so moving there from the
	/// dome bridge passes nothing.
	/// </summary>
	public void UpdateCarthageObjective(CarthageElement uniqueLyokoElement)
	{
		this.carthageObjective = uniqueLyokoElement;
		LgTransitions lgTransitions = LgTransitions.nothing;
		if (this.carthageObjective == VarG.carthageParam.arena)
		{
			lgTransitions = LgTransitions.toArena;
		}
		if (this.carthageObjective == VarG.carthageParam.towerCarthage)
		{
			lgTransitions = LgTransitions.toTowerRoom;
		}
		if (this.carthageObjective == VarG.carthageParam.garageSkidEntry)
		{
			lgTransitions = LgTransitions.toElevatorGarageRoom;
		}
		if (this.carthageObjective == VarG.carthageParam.southPole)
		{
			lgTransitions = LgTransitions.toSouthPole;
		}
		if (this.carthageObjective == VarG.carthageParam.tunnelMontagne)
		{
			lgTransitions = LgTransitions.toTunnel;
		}
		if (this.carthageObjective == VarG.carthageParam.tunnelForet)
		{
			lgTransitions = LgTransitions.toTunnel;
		}
		if (this.carthageObjective == VarG.carthageParam.tunnelDesert)
		{
			lgTransitions = LgTransitions.toTunnel;
		}
		if (this.carthageObjective == VarG.carthageParam.tunnelBanquise)
		{
			lgTransitions = LgTransitions.toTunnel;
		}
		if (this.carthageObjective == VarG.carthageParam.domeBridge)
		{
			// From the arena, tower room, garage elevator room or key room, the dome bridge is
			// reached through the dome elevator room. A guide already on the bridge has its
			// objective cleared, and the method returns.
			if (this.carthagePos == CarthagePos.inArena || this.carthagePos == CarthagePos.inTowerRoom || this.carthagePos == CarthagePos.inGarageElevatorRoom || this.carthagePos == CarthagePos.inKeyRoom)
			{
				lgTransitions = LgTransitions.toElevatorDomeRoom;
			}
			else
			{
				lgTransitions = LgTransitions.toDomeBridge;
			}
			if (this.carthagePos == CarthagePos.onDomeBridge)
			{
				this.carthageObjective = null;
				return;
			}
		}
		if (this.carthageObjective == VarG.carthageParam.domeBridge || this.carthageObjective == VarG.carthageParam.arena || this.carthageObjective == VarG.carthageParam.towerCarthage || this.carthageObjective == VarG.carthageParam.garageSkidEntry)
		{
			// A guide in a room other than its objective's room changes room; the key room always
			// does. From the dome bridge, the guide goes or waits for the dome elevator.
			if (this.carthagePos == CarthagePos.inArena && this.carthageObjective != VarG.carthageParam.arena)
			{
				this.TransitionCarthageRoom(false, lgTransitions);
			}
			else if (this.carthagePos == CarthagePos.inGarageElevatorRoom && this.carthageObjective != VarG.carthageParam.garageSkidEntry)
			{
				this.TransitionCarthageRoom(false, lgTransitions);
			}
			else if (this.carthagePos == CarthagePos.inTowerRoom && this.carthageObjective != VarG.carthageParam.towerCarthage)
			{
				this.TransitionCarthageRoom(false, lgTransitions);
			}
			else if (this.carthagePos == CarthagePos.inDomeElevatorRoom && this.carthageObjective != VarG.carthageParam.domeBridge)
			{
				this.TransitionCarthageRoom(false, lgTransitions);
			}
			else if (this.carthagePos == CarthagePos.inKeyRoom)
			{
				this.TransitionCarthageRoom(false, lgTransitions);
			}
			else if (this.carthagePos == CarthagePos.onDomeBridge)
			{
				this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
			}
		}
		if (this.carthageObjective == VarG.carthageParam.tunnelMontagne || this.carthageObjective == VarG.carthageParam.tunnelForet || this.carthageObjective == VarG.carthageParam.tunnelDesert || this.carthageObjective == VarG.carthageParam.tunnelBanquise || this.carthageObjective == VarG.carthageParam.core || this.carthageObjective == VarG.carthageParam.southPole)
		{
			// Example: objective tunnelForet while inArena gives toTunnel and a wait for the dome
			// elevator. From the dome bridge, the room transition is used instead.
			if (this.carthagePos == CarthagePos.inArena || this.carthagePos == CarthagePos.inGarageElevatorRoom || this.carthagePos == CarthagePos.inDomeElevatorRoom || this.carthagePos == CarthagePos.inTowerRoom)
			{
				this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
			}
			else if (this.carthagePos == CarthagePos.onDomeBridge)
			{
				this.TransitionCarthageRoom(false, lgTransitions);
			}
		}
		// From the garage skid, any objective outside the skid goes through the garage elevator.
		if (this.carthagePos == CarthagePos.inGarageSkid && this.carthageObjective != null && !this.carthageObjective.isInsideGarageSkid)
		{
			this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
		}
	}

	/// <summary>
	/// latestPosition is recorded on every step. Everything else runs only outside the reseau
	/// territory, and only for a falling guide, a dive or throw order, or an Overv-type guide.
	/// </summary>
	public void FixedUpdate()
	{
		this.latestPosition = base.transform.position;
		if (this.GetTerritoire() != VarG.reseau && (this.T_chute.IsRunning() || this.savedOrderType == Order.diveInSea || this.savedOrderType == Order.throwItself || this.lgType == LgTypes.Overv))
		{
			if (base.transform.localPosition.y > this.GetTerritoire().GetDigitalSeaLevel(false))
			{
				// Manual gravity applies only while the AI is off, gravity or flight is on, and
				// the guide is not OverV. Sea vehicles fall at 4 times gravity, others at 2 times.
				if (!this.AI.enabled && (this.rvoController.HasGravity() || this.HasVol()) && !this.IsOverV())
				{
					if (this.lgType == LgTypes.Seav)
					{
						base.transform.position += this.AI.gravity * 4f * Time.deltaTime;
						return;
					}
					base.transform.position += this.AI.gravity * 2f * Time.deltaTime;
					return;
				}
			}
			else
			{
				// Rescue case: when the territory exists, the named guide is not under Xana
				// control, and the other character is alive, not virtualized and not lost, the
				// guide is hidden, lifted 2 units, set to wait in the sea, and a delayed
				// appearance is requested instead of devirtualization.
				if (this.territoire.GetStatus() == VirtualBuildStatus.created && this.nom == "aelita" && !VarG.aelita.controleXana && SavedGameOptions.franzHopperAlive.currentValue == 1 && !VarG.franz.IsVirt() && !VarG.perdusliste.Contains("franz"))
				{
					Fx_Vmap.create(FxType.chuteColumn, base.transform.localPosition, this.GetTerritoire(), base.gameObject.layer, null);
					if (base.IsSelected())
					{
						ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
					}
					this.Mcarte.Disappear();
					this.Mpoint_spriteRenderer.enabled = false;
					this.Mcarte.updatePos = false;
					this.Mcarte.LateUpdate();
					this.rvoController.SetGravity(false);
					this.SetupVol(true);
					this.lgTransition = LgTransitions.waitInSeaForHopper;
					this.DeleteSupersmoke(false);
					this.T_chute.Stop();
					if (this.fx_BlipChute != null)
					{
						this.fx_BlipChute.SetActive(false);
					}
					base.transform.localPosition += Vector3.up * 2f;
					VarG.franzFonction.CallDelayedAppearance();
					if (this.HasComCard())
					{
						ActionsComCarte.GetCCByID(this.numero_Ca).Fermer(false);
					}
					return;
				}
				this.rvoController.SetGravity(false);
				Debug.Log("lyokoGuide > dévirtualisation par Chute");
				if (this.nom == "skidbladnir" || this.nom == "franz")
				{
					// The splash effect is placed at sea-level height under the guide; the two
					// named guides get the variant without a column.
					Fx_Vmap.create(FxType.chuteNoColumn, new Vector3(base.transform.localPosition.x, this.GetTerritoire().GetDigitalSeaLevel(false), base.transform.localPosition.z), this.GetTerritoire(), base.gameObject.layer, null);
				}
				else
				{
					Fx_Vmap.create(FxType.chuteColumn, new Vector3(base.transform.localPosition.x, this.GetTerritoire().GetDigitalSeaLevel(false), base.transform.localPosition.z), this.GetTerritoire(), base.gameObject.layer, null);
				}
				if (this.lgType == LgTypes.Art)
				{
					this.PreLW_Devirt(true, false, false);
					return;
				}
				this.Devirtualiser(false);
			}
		}
	}

	public void DoControledFx(bool onOff)
	{
		if (onOff)
		{
			// The effect is parented to the guide so it follows it; turning it off deletes child
			// effects of that type.
			Fx_Vmap.create(FxType.controled, base.transform.localPosition, this.GetTerritoire(), base.gameObject.layer, null).transform.SetParent(base.transform);
			return;
		}
		this.DeleteChildFx(FxType.controled, false);
	}
}
