/*
 * Drives a guide's transitions in and out of towers, pods, transports, Carthage elevators and
 * tunnels, and also runs the per-guide harassment logic for Xana monsters, collision handling with
 * monsters, and the start of a fall. Most transitions save rvoController.lastPosition and toggle
 * the RVO controller, AI and trigger collider, then reset lgTransition when they finish. Entering
 * a Carthage elevator plays a two-second move tween whose completion calls ExitTower. CheckHarass
 * reads and changes shared grouping state (nestedLG, nestedIN, savedOrderType, harcelerWhichLG)
 * through Grouping and GiveHarassOrder. ConfirmerChute starts T_chute, and DelayFallFXMadeVisible
 * later checks that timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Pathfinding;
using UnityEngine;

public partial class LyokoGuide : LyokoElement
{
	/// <summary>
	/// Throws when the enterable tower id is -1. A manual call first drops an objective that is
	/// another guide or this same tower. Entry is refused while the territory is being destroyed or
	/// not yet created, with a message only for manual, non-direct calls. A tower with activation 0
	/// can only be entered by aelita, either as this guide or as the rider of this vehicle.
	/// </summary>
	public void EnterTower(bool direct = false, bool manual = false, bool redo = false)
	{
		if (id_UNIV_tourEntrable == -1)
		{
			throw new Exception("erreur tour inconnue idUniv = -1");
		}
		if (manual && objectif != null)
		{
			if (objectif.elementType == ElementTypes.LyokoGuide)
			{
				DeleteObjectif();
			}
			if (objectif == Tour.GetByUnivID(id_UNIV_tourEntrable))
			{
				DeleteObjectif();
			}
		}
		// Continues only when the guide is outside a tower (or redo is set) and is not moving (or
		// direct is set); for example inTour=true with redo=false returns here.
		if (!((!inTour || redo) && (!enDeplacement || direct)))
		{
			return;
		}
		if (GetTerritoire().GetStatus() == VirtualBuildStatus.inDestruction || GetTerritoire().GetStatus() == VirtualBuildStatus.notCreated)
		{
			if (!direct && manual)
			{
				MSG.Aff("impoInDestruct", MSGcolor.grey);
			}
			return;
		}
		if (Tour.GetByUnivID(id_UNIV_tourEntrable).activation != 0)
		{
			EnterTowerSuite(direct);
		}
		else
		{
			if (nom == "aelita")
			{
				// Aelita leaves any vehicle before entering, so the entry applies to her guide
				// alone.
				Descendre_vehicule(true);
				EnterTowerSuite(direct);
				return;
			}
			// When this guide is an OverV carrying a virtualized aelita, her guide dismounts and
			// enters instead of this vehicle.
			if (IsOverV() && IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.GetGuide()._currentVehicule == this)
			{
				IFSCL.VarG.aelita.GetGuide().Descendre_vehicule(true);
				IFSCL.VarG.aelita.GetGuide().EnterTowerSuite(direct);
			}
			else if (manual)
			{
				MSG.Aff("aelitaException", MSGcolor.grey);
			}
		}
	}

	public void StopAttaqueSkid()
	{
		// Orders are cleared only for the garage skid attack; any other saved order is left
		// untouched.
		if (savedOrderType == Order.attackSkidInGarage)
		{
			DeleteAllOrders();
		}
	}

	/// <summary>
	/// The body is empty, so every DebugLyokoGuide call in this class has no effect.
	/// </summary>
	public void DebugLyokoGuide(params object[] rest)
	{
	}

	/// <summary>
	/// The garage skid entry becomes both the Carthage objective and the regular objective before
	/// the skid boarding logic is told about the pod transition.
	/// </summary>
	public void ExitPod()
	{
		lgTransition = LgTransitions.nothing;
		currentPod = null;
		UpdateCarthageObjective(IFSCL.VarG.carthageParam.garageSkidEntry);
		SetObjectif(IFSCL.VarG.carthageParam.garageSkidEntry, false);
		ActionsF.skidEmbarquement.OnPodLwTransition();
	}

	public bool IsUnconscious()
	{
		// Only a live, created warrior guide asks its LyokoGuerrier; every other guide type counts
		// as conscious.
		if (lgType == LgTypes.LyokoGuerrier && !recyclable && status == VirtualBuildStatus.created)
		{
			return LyokoGuerrier.GetByName(nom).IsUnconscious();
		}
		return false;
	}

	/// <summary>
	/// Runs in phases. A free Xana monster with a tower order groups with nearby ungrouped monsters
	/// that hold the same order on the same tower. A harass target that is no longer virtualized,
	/// has joined this camp, or is on another territory is dropped. Large enough tower groups then
	/// detach members to harass heroes nearby. Finally, a stationary defender orders harassment of
	/// heroes near its tower.
	/// </summary>
	public void CheckHarass()
	{
		if (camp == Camps.xana && !recyclable && nestedIN == null && !T_chute.IsRunning() && !inBattle && !IsInTransition())
		{
			if (savedOrderType == Order.defendTower || savedOrderType == Order.attackTower)
			{
				foreach (LyokoGuide guide in LyokoGuideUtilities.GetAllLgProx(this, LgTypes.Monstre, null))
				{
					// Both guides must be free of groups (empty nestedLG, no nestedIN), not
					// falling, not fighting, not transitioning, and share either the defended
					// tower id or the attacked tower id for that same order.
					if (this != guide && guide.camp == Camps.xana && !guide.recyclable && guide.nestedLG.Count == 0 && nestedLG.Count == 0 && guide.nestedIN == null && !guide.T_chute.IsRunning() && !guide.inBattle && !guide.IsInTransition() && ((guide.DoDefendTowerIDuniv == DoDefendTowerIDuniv && savedOrderType == Order.defendTower && guide.savedOrderType == Order.defendTower) || (guide.DoTowerAttackIDuniv == DoTowerAttackIDuniv && savedOrderType == Order.attackTower && guide.savedOrderType == Order.attackTower)))
					{
						Grouping.Grouper(this, guide);
					}
				}
			}
		}
		// The same readiness test as above, now guarding every later phase.
		if (camp != Camps.xana || recyclable || !(nestedIN == null) || T_chute.IsRunning() || inBattle || IsInTransition())
		{
			return;
		}
		if (harcelerWhichLG != "")
		{
			if (LyokoGuerrier.GetByName(harcelerWhichLG).IsVirt())
			{
				LyokoGuide targetGuide = LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide();
				if (targetGuide.camp == camp || targetGuide.territoire != territoire)
				{
					DebugLyokoGuide(nom, "arrete d'harceler", harcelerWhichLG);
					StopHarcelement();
				}
			}
			else
			{
				DebugLyokoGuide(nom, "arrete d'harceler", harcelerWhichLG);
				StopHarcelement();
			}
		}
		if (savedOrderType == Order.attackTower || savedOrderType == Order.defendTower)
		{
			// Skipped while a medusa or guardian is busy, and for kolosse.
			if (!IsMeduseGardienOccuper() && nom != "kolosse")
			{
				foreach (LyokoGuerrier vGuerrier in LyokoGuerrier.liste)
				{
					if (!vGuerrier.IsVirt() || vGuerrier.IsUnconscious() || vGuerrier.controleXana)
					{
						continue;
					}
					LyokoGuide heroGuide = vGuerrier.GetGuide();
					if (heroGuide == null)
					{
						Debug.LogWarning("pas de guide pour un héros virtualisé? erreur");
					}
					// The distance is cast to int before the test, so 600.9 truncates to 600 and
					// fails, while 599.9 becomes 599 and passes.
					if (!heroGuide.paralysie && !heroGuide.T_chute.IsRunning() && GetTerritoire() == heroGuide.GetTerritoire() && !heroGuide.inTour && 600 > (int)Vector3.Distance(transform.position, heroGuide.transform.position))
					{
						// A group may detach only above a size set by its leader's name: megatank
						// or tarentule need 1 nested guide, manta, krabe or block need 2, frolion,
						// kankrelat or rampant need 3. Any other name never detaches.
						if (!(((nom == "megatank" || nom == "tarentule") && nestedLG.Count >= 1) || ((nom == "manta" || nom == "krabe" || nom == "block") && nestedLG.Count >= 2) || ((nom == "frolion" || nom == "kankrelat" || nom == "rampant") && nestedLG.Count >= 3)))
						{
							continue;
						}
						// With three or more nested guides, the first two leave together as a new
						// group led by the first. Otherwise only the first leaves. The loop goes
						// on to later heroes, so one call can split the group several times.
						if (nestedLG.Count >= 3)
						{
							LyokoGuide guideon1Atemptattaque1 = nestedLG[0];
							LyokoGuide guideon2Atemptattaque2 = nestedLG[1];
							Grouping.Degrouper(guideon1Atemptattaque1);
							Grouping.Degrouper(guideon2Atemptattaque2);
							Grouping.Grouper(guideon1Atemptattaque1, guideon2Atemptattaque2);
							DebugLyokoGuide("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches");
							guideon1Atemptattaque1.GiveHarassOrder(heroGuide.nom);
							continue;
						}
						LyokoGuide guide3BedetourchargeSimpleLgPresse = nestedLG[0];
						Grouping.Degrouper(guide3BedetourchargeSimpleLgPresse);
						DebugLyokoGuide("degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégroupé pour attaquer un LG proche");
						guide3BedetourchargeSimpleLgPresse.GiveHarassOrder(heroGuide.nom);
					}
				}
			}
		}
		if (savedOrderType != Order.defendTower || enDeplacement)
		{
			return;
		}
		List<LyokoGuide> liste_pour_defenseur = new List<LyokoGuide>();
		foreach (LyokoGuerrier thLg in LyokoGuerrier.liste)
		{
			// Candidates are conscious, uncontrolled, free heroes on this territory within 50
			// units of the defended tower.
			if (!thLg.IsVirt() || thLg.GetGuide().paralysie || thLg.controleXana || thLg.IsUnconscious() || thLg.GetGuide().inBattle || thLg.GetGuide().T_chute.IsRunning() || !(GetTerritoire() == thLg.GetGuide().GetTerritoire()) || !(Vector3.Distance(Tour.GetByUnivID(DoDefendTowerIDuniv).transform.position, thLg.GetGuide().transform.position) <= 50f))
			{
				continue;
			}
			// Aelita takes precedence: the list is reset to her alone and the search stops.
			if (thLg.nom == "aelita")
			{
				liste_pour_defenseur.Clear();
				liste_pour_defenseur.Add(thLg.GetGuide());
				break;
			}
			liste_pour_defenseur.Add(thLg.GetGuide());
		}
		if (liste_pour_defenseur.Count <= 0)
		{
			return;
		}
		for (int j = 0; j < liste_pour_defenseur.Count; j++)
		{
			bool dontEnoughForDesintegrateTowerRvlpCauseOfLogicAppliedLike = false;
			// A hero that some guide is already harassing gets no new harass order from this
			// defender.
			foreach (LyokoGuide lg in liste)
			{
				if (lg.harcelerWhichLG == liste_pour_defenseur[j].nom)
				{
					dontEnoughForDesintegrateTowerRvlpCauseOfLogicAppliedLike = true;
					DebugLyokoGuide("LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait");
					break;
				}
			}
			if (!dontEnoughForDesintegrateTowerRvlpCauseOfLogicAppliedLike)
			{
				GiveHarassOrder(liste_pour_defenseur[j]);
			}
		}
	}

	/// <summary>
	/// Returns the guide to the surface map. It re-enables RVO, restores the com card's main menu,
	/// sets the surface transition, restores the saved tower id, and resumes movement when an
	/// objective remains and the guide is not nested.
	/// </summary>
	private void ExitTower()
	{
		rvoController.lastPosition = base.transform.localPosition;
		SetRvoControllerActive(true);
		if (HasComCard())
		{
			ActionsComCarte.GetComCardByNum(numero_Ca).graph.menuSecondaire.Show(show: false);
			ActionsComCarte.GetCCByID(numero_Ca).graph.menuPrincipal.Enable(aEnable: true);
		}
		lastCrdOut = Vector3.zero;
		lgTransition = LgTransitions.surface;
		id_UNIV_tourEntrable = saveIDtourTemp;
		if (nestedIN == null && (objectif != null || objectifAlternatif != null))
		{
			if (objectif != null)
			{
				DebugLyokoGuide("attaque stoppée, le rvlp est trop proche de la fin ou la fenêtre de xana terrestre est toujours ouverte" + objectif.nom);
			}
			if (objectifAlternatif != null)
			{
				DebugLyokoGuide("Sprites/Default" + objectifAlternatif.nom);
			}
			StartMove();
		}
	}

	public bool IsSupersmoked()
	{
		// A smoker that has been recycled no longer counts.
		if (supersmokedBy != null)
		{
			return !supersmokedBy.recyclable;
		}
		return false;
	}

	private void Descendre_tourEnd()
	{
		lgTransition = LgTransitions.nothing;
		upTour = false;
	}

	/// <summary>
	/// Reverses EnterCarthageElevator: collider, gravity, RVO and AI come back on, flight is set up
	/// only in a dome or garage elevator room, the Carthage objective is reissued, and a new path
	/// search starts.
	/// </summary>
	public void ExitCarthageElevatorEnded(bool direct = false, CarthageAscenseur ascenseur = null)
	{
		rvoController.lastPosition = base.transform.localPosition;
		triggerCollider.enabled = true;
		rvoController.SetGravity(true);
		EnableRvoController(true);
		RepositionAndEnableAI();
		if (carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inGarageElevatorRoom)
		{
			SetupVol(true);
		}
		lgTransition = LgTransitions.nothing;
		if (carthageObjective != null)
		{
			UpdateCarthageObjective(carthageObjective);
		}
		AI.SearchPath();
	}

	/// <summary>
	/// Unlike ExitTower, this keeps RVO disabled and shows the secondary com card menu while the
	/// guide rises. It clears the transition and restores the saved tower id.
	/// </summary>
	private void Remonter_surface()
	{
		rvoController.lastPosition = base.transform.localPosition;
		EnableRvoController(false);
		if (HasComCard())
		{
			ActionsComCarte.GetCCByID(numero_Ca).graph.menuSecondaire.Show(show: true);
			ActionsComCarte.GetCCByID(numero_Ca).graph.menuPrincipal.Disable(aDisable: false);
		}
		lastCrdOut = Vector3.zero;
		lgTransition = LgTransitions.nothing;
		id_UNIV_tourEntrable = saveIDtourTemp;
		if (nestedIN == null && (objectif != null || objectifAlternatif != null))
		{
			if (objectif != null)
			{
				DebugLyokoGuide("cryptoCube" + objectif.nom);
			}
			if (objectifAlternatif != null)
			{
				DebugLyokoGuide("_Alpha" + objectifAlternatif.nom);
			}
			StartMove();
		}
	}

	/// <summary>
	/// A guide riding a vehicle is not teleported to posTarget. A non-direct call fades the map
	/// point and the model back in over one second.
	/// </summary>
	public void Remonter_surfaceEnd(bool direct, Vector3 posTarget)
	{
		DebugLyokoGuide("Remonter_surfaceEnd");
		rvoController.lastPosition = base.transform.localPosition;
		triggerCollider.enabled = true;
		EnableAI();
		AI.DoFreezeInMidAir(false);
		rvoController.SetGravity(true);
		EnableRvoController(true);
		lgTransition = LgTransitions.nothing;
		if (!_currentVehicule)
		{
			TeleportToPos(posTarget, true);
		}
		if (!direct)
		{
			Mpoint_spriteRenderer.DOFade(1f, 1f);
			Mcarte.RevertToOriginalPos2();
			FadeAll(1, 1f);
		}
		Debug.Log(nom + " est remonté à la surface");
		SetDomeBridge_IfConfirmed();
	}

	/// <summary>
	/// Only forwards to EndThrow.
	/// </summary>
	private void ou()
	{
		EndThrow();
	}

	/// <summary>
	/// The guide is hidden by deactivating its GameObject and its map centring stops. If medusa was
	/// controlling this warrior, her power ends and the memory window returns to normal mode.
	/// </summary>
	public void GetInTransporteur()
	{
		Descendre_vehicule(false);
		inTransporteur = true;
		Update_NumComCard();
		SetupVol(false);
		EnableRvoController(false);
		gameObject.SetActive(value: false);
		ActionsF.carteVirtuelle.StopCentrageFor(gameObject);
		if (LyokoGuerrier.IsLyokoGuerrier(nom) && IFSCL.VarG.meduseFonction.LGunderControl == LyokoGuerrier.GetByName(nom))
		{
			ActionsF.memoireLG.SetModeM(MemoireWindowMode.normal);
			IFSCL.VarG.meduseFonction.StopPower();
		}
	}

	/// <summary>
	/// Decides what touching a monster does. Unconscious monsters are ignored. Medusa and guardian
	/// use CanAddToBattle(true); others need CanAddToBattle(false) and must not be nested in
	/// another guide.
	/// </summary>
	private void CollideWithMonster(LyokoGuide monsterTest)
	{
		if (monsterTest.IsUnconscious())
		{
			return;
		}
		if (monsterTest.nom == "meduse" || monsterTest.nom == "gardien")
		{
			if (!CanAddToBattle(true))
			{
				return;
			}
		}
		else if (!CanAddToBattle(false) || monsterTest.nestedIN != null)
		{
			return;
		}
		if (TerritoireCarthage.carthageInterfaceUser == this)
		{
			// For the Carthage interface user, the collision is dropped as soon as any nearby
			// Xana-camp warrior guide is this guide, is fighting, or can join a battle.
			foreach (LyokoGuide guide in LyokoGuideUtilities.GetAllLgProx(this, LgTypes.LyokoGuerrier, Camps.xana))
			{
				if (guide == this || guide.inBattle || guide.CanAddToBattle(false))
				{
					return;
				}
			}
		}
		switch (lgType)
		{
		case LgTypes.Overv:
			// An empty OverV does nothing. A medusa takes a single free passenger or ignores one
			// it already controls. With two or more passengers it falls through to battle. A
			// guardian takes the first passenger when free, and never starts a battle.
			if (nestedLG.Count <= 0)
			{
				break;
			}
			if (monsterTest.nom == "meduse")
			{
				if (nestedLG.Count == 1 && !IFSCL.VarG.meduseFonction.T_UsePower.IsRunning() && IFSCL.VarG.meduseFonction.LGunderControl == null)
				{
					IFSCL.VarG.meduseFonction.TrySetLGcontrol(nestedLG[0]);
					break;
				}
				if (nestedLG.Count == 1 && IFSCL.VarG.meduseFonction.LGunderControl != null && IFSCL.VarG.meduseFonction.LGunderControl.GetGuide() == nestedLG[0])
				{
					break;
				}
			}
			if (monsterTest.nom == "gardien")
			{
				if (nestedLG.Count > 0 && IFSCL.VarG.gardienFonction.LGunderControl == null)
				{
					IFSCL.VarG.gardienFonction.TrySetLGcontrol(nestedLG[0]);
				}
				break;
			}
			ActionsCombat.BattleCollide(this, monsterTest);
			break;
		case LgTypes.Clone:
			// Medusa touching a clone devirtualizes itself and ends the clone. The guardian does
			// the same only when it is using its power on the selected clone.
			if (monsterTest.nom == "meduse")
			{
				DebugLyokoGuide("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement");
				monsterTest.Devirtualiser(false);
				ActionsF.clonageLG.EndClone(false);
			}
			else if (monsterTest.nom == "gardien" && IFSCL.VarG.gardienFonction.IsUsingItsPower() && IFSCL.VarG.gardienFonction.LGunderControl == ActionsF.clonageLG.GetCloneSelected())
			{
				monsterTest.Devirtualiser(false);
				ActionsF.clonageLG.EndClone(false);
			}
			break;
		case LgTypes.LyokoGuerrier:
			// A warrior is first offered for control to a free medusa, then to the guardian. A
			// successful capture replaces the battle.
			if (monsterTest.nom == "meduse" && !IFSCL.VarG.meduseFonction.T_UsePower.IsRunning() && IFSCL.VarG.meduseFonction.LGunderControl == null && IFSCL.VarG.meduseFonction.TrySetLGcontrol(this))
			{
				break;
			}
			if (monsterTest.nom == "gardien" && IFSCL.VarG.gardienFonction.TrySetLGcontrol(this))
			{
				break;
			}
			// A confused warrior does not fight medusa. Otherwise battle starts unless the
			// guardian is occupied.
			if (LyokoGuerrier.GetByName(nom).Dna_getState() == DnaModes.confusion && monsterTest.nom == "meduse")
			{
				DebugLyokoGuide(nom + " ne peut s'engager en combat avec meduse car est confus");
			}
			else
			{
				if (!monsterTest.IsGardienOccuper())
				{
					ActionsCombat.BattleCollide(this, monsterTest);
				}
			}
			break;
		}
	}

	/// <summary>
	/// Clears the objective and actions, moves the guide into the tunnel's territory at its exit
	/// end, and reparents it under that territory's graph with the matching layer before
	/// ChangerTerritoireEnd.
	/// </summary>
	public void DirectTeleportCarthageTunnel(Territoire _territoire, CarthageTunnelElement _tunnel)
	{
		DeleteObjectif();
		currentActionInterface = ActionInterface.none;
		lgTransition = LgTransitions.nothing;
		SetCarthagePos(CarthagePos.inDomeVoid);
		UpdateCarthageObjective(null);
		insideTunnel = _tunnel;
		if (IsSelected())
		{
			ActionsF.carteVirtuelle.StopCentrage();
		}
		SetTerritoire(_territoire);
		TeleportToPos(insideTunnel.exitEnd.transform.position, false);
		base.transform.SetParent(_territoire.graph.transform);
		gameObject.layer = _territoire.graph.layer;
		ChangerTerritoireEnd();
		if (HasComCard())
		{
			ActionsComCarte.GetCCByID(numero_Ca).DisplayMainMenuIfNoBloc();
		}
	}

	public void DisableRvoController()
	{
		rvoController.lastPosition = base.transform.localPosition;
		EnableRvoController(false);
	}

	/// <summary>
	/// ascenseur must be non-null because its objectiveTarget is read. The guide is made inert (no
	/// collider, AI, flight or RVO) for the two-second tween, and the tween's completion callback
	/// calls ExitTower.
	/// </summary>
	public void EnterCarthageElevator(bool direct = false, CarthageAscenseur ascenseur = null)
	{
		lgTransition = LgTransitions.inOutElevator;
		waitForElevator = null;
		SetCarthagePos(CarthagePos.nothing);
		triggerCollider.enabled = false;
		DisableAI();
		SetupVol(false);
		EnableRvoController(false);
		KillTransform();
		transform.DOMove(ascenseur.objectiveTarget.position, 2f).OnComplete(delegate
		{
			ExitTower();
		});
	}

	public void DeleteAllOrders()
	{
		// The order is reset with id -1 and an empty target, and the four order timers stop, so no
		// pending attack or drain tick fires afterwards.
		SaveOrder(Order.nothing, -1, "");
		T_DoTowerAttack.Stop();
		T_AttaquerCoeur.Stop();
		T_AttaquerSkid.Stop();
		T_DrainSkid.Stop();
		if (nom == "meduse")
		{
			IFSCL.VarG.meduseFonction.StopPower();
		}
	}

	public bool HasSkidProximity()
	{
		if (!Skidbladnir.Instance.IsMater())
		{
			return false;
		}
		// Strictly under 50 units; false whenever the skid is not materialized.
		return Vector3.Distance(transform.position, Skidbladnir.Instance.GetGuide().transform.position) < 50f;
	}

	private void MazeTransposition_End()
	{
		lgTransition = LgTransitions.nothing;
		rvoController.lastPosition = base.transform.localPosition;
		EnableRvoController(true);
		EnableAtrommeInMaze();
		SetCarthagePos(CarthagePos.inMaze);
		SetupVol(false);
		AutoSet_EndReachDistance();
	}

	public int Identifier_ComCard()
	{
		// A linear search over com cards by name. It returns the first matching index, or -1 for
		// non-warriors, an empty name, or no match.
		if (nom != "" && lgType == LgTypes.LyokoGuerrier)
		{
			for (int i = 0; i < ActionsComCarte.liste.Count; i++)
			{
				if (nom == ActionsComCarte.GetCCByID(i).nom)
				{
					return i;
				}
			}
		}
		return -1;
	}

	public float GetSuperspeedGauge()
	{
		return superVitesseJauge;
	}

	public static LyokoGuide FindByName(string guideName)
	{
		// Returns the first guide with that name, or null.
		foreach (LyokoGuide lyokoGuide in liste)
		{
			if (lyokoGuide.nom == guideName)
			{
				return lyokoGuide;
			}
		}
		return null;
	}

	public void ConfirmerChute()
	{
		// A fall starts only when none is running and the guide is not nested, transitioning,
		// draining, landing aelita, named franz, or unconscious on landing.
		if (!T_chute.IsRunning() && !(nestedIN != null) && !IsInTransition() && savedOrderType != Order.drainCore && savedOrderType != Order.drainSkidInGarage && savedOrderType != Order.landAelita && !(nom == "franz") && !inconscious_OnLanding)
		{
			if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == this)
			{
				IFSCL.GameScene.objectiveLine.SetNull();
			}
			StopMove(false);
			if (nom == "meduse")
			{
				IFSCL.VarG.meduseFonction.StopPower();
			}
			if (lgType == LgTypes.LyokoGuerrier && fx_BlipChute != null)
			{
				// Any pending delayed FX call is cancelled first, so an earlier fall cannot reveal
				// the blip during this one.
				CancelInvoke("DelayFallFXMadeVisible");
				// Outside Carthage, with walkable ground below, the blip stays hidden. Otherwise
				// it appears after 1.5 s.
				if (nom == "franz" || (GetTerritoire() != IFSCL.VarG.carthage && HasWalkablePathUnderneath()))
				{
					if (fx_BlipChute.activeSelf)
					{
						fx_BlipChute.SetActive(value: false);
					}
					Debug.Log(nom + " chute sans FX - active " + fx_BlipChute.activeSelf + " / groundDistance " + GetDistanceFromGround());
				}
				else
				{
					fx_BlipChute.SetActive(value: false);
					Invoke("DelayFallFXMadeVisible", 1.5f);
					Debug.Log(nom + " chute avec FX - active " + fx_BlipChute.activeSelf + " / groundDistance " + GetDistanceFromGround() + " / fx appearence delayed of 1s");
				}
			}
			T_chute.Start();
		}
	}

	private void DelayFallFXMadeVisible()
	{
		// The blip appears only if the guide still exists, is not being destroyed, and is still
		// falling, so a fall that ends within 1.5 s never shows it.
		if (!recyclable && status != 0 && status != VirtualBuildStatus.inDestruction && T_chute.IsRunning())
		{
			fx_BlipChute.SetActive(value: true);
		}
	}
}
