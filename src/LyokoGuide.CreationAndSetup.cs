/*
 * Builds and configures guides, the on-map agents for warriors, vehicles, clones and monsters, and
 * moves them between territories, vehicles, transporters and tower interfaces. Create runs the
 * per-entity virtualization hooks, instantiates the prefab and passes control to Determiner.
 * Determiner resets state, picks type and camp, places the guide, sets stats and creates grouped
 * copies through Create again. DirectTeleport, GetOutTransporteur and the dismount routines each
 * sync rvoController.lastPosition and then re-enable AI or enter a tower. Shared state lives in
 * static lists (liste, listeFMD), the static universalCounter and VarG globals.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;
using TMPro;
using UnityEngine.Events;
using System;
using IFSCL;
using Pathfinding.RVO;
using Random = UnityEngine.Random;

public partial class LyokoGuide : LyokoElement {
	
	/// <summary>
	/// Returns the existing guide when REF_string names a warrior that is already virtualized, so
	/// no second guide is built for it. Otherwise CRD_Extract is dereferenced at once and must be
	/// non-null.
	/// </summary>
	public static LyokoGuide Create(string REF_string = "", CRDManager CRD_Extract = null, int NBcopies = 0, bool autoLocateForLg = true) {
		if (LyokoGuerrier.IsLyokoGuerrier(REF_string) && LyokoGuerrier.GetByName(REF_string).IsVirt()) {
			return LyokoGuerrier.GetByName(REF_string).GetGuide();
		}

		// For coordinates not tied to a tower, checks whether the spawn point lies inside one of
		// the territory's towers. The first tower that collides replaces the coordinates with ones
		// built from that tower's per-sector ID, so the guide appears outside it. Returns null
		// when the territory is gone.
		if (CRD_Extract.GetTour() == null) {
			if (CRD_Extract.GetTerritoire() == null) {
				Debug.LogError("create " + REF_string +": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé");
				return null;
			}
			foreach (Tour tour in CRD_Extract.GetTerritoire().listeTours) {
				if (tour.IsCollidingWith(CRD_Extract.GetXYZvirt())) {
					CRD_Extract = CRDManager.C(CRD_Extract.GetTerritoire(), tour.GetDisplayableID_perSector(), false);
					Debug.Log("create " + REF_string +": erreur le perso arrive dans la tour, coordonnées redirigées à l'exterieur de la tour");
					break;
				}
			}
		}

		if (LyokoGuerrier.IsLyokoGuerrier(REF_string)) {
			LyokoGuerrier.GetByName(REF_string).OnGuideCreated();
			LyokoGuerrier.GetByName(REF_string).IsMissionAvailable();
		}

		// The reference entry's name picks which power hook is told about the virtualization; a
		// warrior under Xana control notifies its xanafied function instead.
		RefLyokoLife refLife = RefLyokoLife.Get(REF_string);
		
		if (refLife.nom == "meduse") {
			VarG.meduseFonction.OnVirt();
		} else if (refLife.nom == "gardien") {
			VarG.gardienFonction.OnVirt();
		} else if (refLife.nom == "kolosse") {
			VarG.kolosseFonction.OnVirt();
		} else if (LyokoGuerrier.IsLyokoGuerrier(refLife.nom) && LyokoGuerrier.GetByName(refLife.nom).controleXana) {
			LyokoGuerrier.GetByName(refLife.nom).xanafiedFunction.OnVirt();
		}
		
		// The prefab is loaded from Resources on every call and must carry a LyokoGuide component,
		// or GetComponent returns null and Determiner throws.
		LyokoGuide clone = (Instantiate(Resources.Load("Autres/LyokoGuidePrefab")) as GameObject).GetComponent<LyokoGuide>();
		clone.Determiner(REF_string, CRD_Extract, NBcopies, true);
		return clone;
	}

	/// <summary>
	/// True only for the guardian while its power is in use.
	/// </summary>
	public bool IsGardienOccuper() {
		return (nom == "gardien" && VarG.gardienFonction.IsUsingItsPower());
	}

	public void CloneAnalysis(){
		Fx_Vmap.LeanDestroyFX(FxType.cloneAnalysis,transform.localPosition,GetCurrentTerritoire(),gameObject.layer);
	}



	/// <summary>
	/// Orders are cleared only when the saved order is one of the two drain types, but the
	/// supersmoked effect is removed in every case.
	/// </summary>
	public void StopDrainEffect() {
		if (savedOrderType == Order.drainSkidInGarage || savedOrderType == Order.drainCore) {
			DeleteAllOrders();
		}
		DeleteChildFx(FxType.supersmoked,false);
	}

	public void StopDefenseTour() {
		if (savedOrderType == Order.defendTower) {
			DeleteAllOrders();
		}
	}

	

	public void StopDestructionPeriMde()
	{
		AI.enabled = false;
	}
 

	
	/// <summary>
	/// Unity's overloaded equality makes a destroyed object compare equal to null, so a late call
	/// on it does nothing. AI is restored only for a guide that is not being destroyed and is not
	/// recyclable.
	/// </summary>
	public void ReEnable_AfterNavMesh() {
		if (this != null) {
			if (status != VirtualBuildStatus.inDestruction && ! recyclable) {
				RepositionAndEnableAI();
			}
		}
	}
	

	/// <summary>
	/// Clears objective, interface action, transition and Carthage state before moving, so nothing
	/// tied to the old territory survives the jump. An arrival tower is stored in both tower ID
	/// fields.
	/// </summary>
	public void DirectTeleport(Territoire _territoire, Tour tourArrivee = null, Vector3 reseauWorldPos = default) {

		if (tourArrivee) {
			id_UNIV_tourEntrable = tourArrivee.ID_universel;
			saveIDtourTemp = tourArrivee.ID_universel;

			
		}
		
		DeleteObjectif();
		currentActionInterface = ActionInterface.none;
		lgTransition = LgTransitions.nothing;
		SetCarthagePos(CarthagePos.nothing);
		UpdateCarthageObjective(null);
		insideTunnel = null;





		// A selected guide stops map centering before the move. Afterwards a Jeremie-camp guide is
		// located again, and any other shows trackLost.
		var savedSelected = false;
		if (IsSelected()) {
			ActionsF.carteVirtuelle.StopCentrage();
			savedSelected = true;
		}
		
        SetTerritoire(_territoire);
        
        
        // The position depends on the target. The network uses reseauWorldPos, which is the zero
        // vector when none is given. Carthage uses the skid anchor or the arena. Sectors and
        // replikas use the arrival tower, or else the extremity, raised by skidFlyingHeight for
        // the skid. A replika_carthage target gets no new position.
        if (_territoire == VarG.reseau) {
	        TeleportToPos(reseauWorldPos);
        }
        else if (_territoire == VarG.carthage) {

	        if (nom == "skidbladnir") {
		        TeleportToPos(VarG.carthageParam.skidbladnirAnchor.transform.position);
            } else {
				TeleportToPos(VarG.carthageParam.arena.transform.position);
            }
        }
        else if (_territoire.tType == TerritoireType.sector || _territoire.tType == TerritoireType.replika) {
	        
	        if (tourArrivee) {
		        Debug.Log("tourArrivee.transform.localPosition"+tourArrivee.transform.localPosition);
		        TeleportToPos(tourArrivee.transform.position);
            }
	        else if (nom == "skidbladnir") {
				TeleportToPos(_territoire.GetExtremity().transform.position + Vector3.up * _territoire.skidFlyingHeight);
	        }
	        else {
		        TeleportToPos(_territoire.GetExtremity().transform.position);
	        }
        } 
        
        else if (_territoire.tType == TerritoireType.replika_carthage) {
        	Debug.Log("TODO");
        }
        
        
        transform.SetParent(_territoire.graph.transform);
        gameObject.layer = _territoire.graph.layer;

        // inTour is only set here, never cleared; ChangerTerritoireEnd reads it to choose between
        // enabling movement and EnterTowerEnd.
        if (tourArrivee != null) {
            inTour = true;
        }
		

		if (savedSelected) {
			if (camp == Camps.jeremie) {
				ActionsF.carteVirtuelle.LocStart(CRDManager.C(nom, true));
			}
			else {
				MSG.Aff("trackLost", MSGcolor.blue);
			}
		}
		// Runs after re-parenting, so the lastPosition it records is the local position in the new
		// graph.
		ChangerTerritoireEnd();
		
		if (HasComCard()) {
			ActionsComCarte.GetCCByID(numero_Ca).DisplayMainMenuIfNoBloc();
		}
	}

	/// <summary>
	/// Ends a dismount. lastPosition is synced before the RVO controller is enabled, and only a
	/// vehicle transition is cleared. When entering a tower, the map object keeps its position and
	/// the com card switches from the main menu to the actions sub-menu.
	/// </summary>
	void Descendre_vehiculeEnd(bool inTower = false) {
		rvoController.lastPosition = transform.localPosition;

		if (lgTransition == LgTransitions.vehicule) {
			lgTransition = LgTransitions.nothing;
		}

		if(!inTower){
			Mcarte.RevertToOriginalPos2();
		}
		
		EnableRvoController();
		RepositionAndEnableAI();
		
		rvoController.SetGravity(true);

		if (inTower) {
			EnterTower(true, false,true);
			
			if (HasComCard()) {
				ActionsComCarte.GetCCByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
				ActionsComCarte.GetCCByID(numero_Ca).graph.menuPrincipal.Desaffichage(false);
				ActionsComCarte.GetCCByID(numero_Ca).graph.menuSecondaire.Affichage(false);
			}
		}

		SetDomeBridge_IfConfirmed();
	}


	public void ChangerTerritoireEnd() {
		rvoController.lastPosition = transform.localPosition;
		DebugLyokoGuide("[LOCALPOS] AFTER ChangerTerritoireEnd "+transform.localPosition);

		// Outside a tower, the trigger, AI, gravity and RVO controller are turned back on; inside
		// one, EnterTowerEnd takes over.
		if (!inTour) {
			triggerCollider.enabled = true;
			EnableAI();
			
			rvoController.SetGravity(true);

			
			EnableRvoController();
		} else {
			EnterTowerEnd();
		}

			// When the objective is another guide, the secondary menus of this guide's com card
			// and of every nested guide's card are hidden.
			if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide) {
				if (HasComCard()) {
					ActionsComCarte.GetCCByID(Identifier_ComCard()).graph.menuSecondaire.Affichage(false);
				}
				foreach (LyokoGuide lg in nestedLG) {
					if (lg.HasComCard()) {
						ActionsComCarte.GetCCByID(lg.Identifier_ComCard()).graph.menuSecondaire.Affichage(false);
					}
				}
			}

		lgTransition = LgTransitions.nothing;
		
	}
	

	
	/// <summary>
	/// Overvehicles always keep AI on. In Carthage with no set position, AI is turned off unless
	/// the guide is dissolving or running away.
	/// </summary>
	public void EnableOrDisableAI() {
		if(lgType == LgTypes.Overv){
			AI.enabled = true;
			return;
		}
		
		if (ContentTerritoire(TerritoireType.carthage) && carthagePos == CarthagePos.nothing && !inDestructionDissolveRadius && !isRunningAway) {
			AI.enabled = false;
		} else {
			AI.enabled = true;
		}
	}

	/// <summary>
	/// Differs from EnableOrDisableAI: sea vehicles always get AI off, and the Carthage exception
	/// applies in the maze rather than with no position.
	/// </summary>
	public void EnableAI() {
		if (lgType == LgTypes.Seav) {
			AI.enabled = false;
			return;
		}

		if (territoire != null && territoire.tType == TerritoireType.carthage && carthagePos == CarthagePos.inMaze && !inDestructionDissolveRadius && !isRunningAway) {
			AI.enabled = false;
			return;
		}

		AI.enabled = true;
	}

	
	/// <summary>
	/// Inside a tower, a KO tower blocks every action, and each tower-specific code returns early.
	/// Codes with no tower case fall through to the general switch below.
	/// </summary>
	public void AgirInterface(ActionInterface code){
		if (inTour) {
			if (id_UNIV_tourEntrable == -1) {
				Debug.LogError("actionInterfaceCalled without tower ID registered");
			}
			
			Tour tour = Tour.GetByUnivID(id_UNIV_tourEntrable);

			if (tour.IsKo()) {
				MSG.AffSentence("agirInterfaceImpoIsKo",MSGcolor.blue);
				return;
			}

			switch (code)
			{
				// The interface action is recorded only if the diary window actually opens.
				case (ActionInterface.decypherDiary):
					if (ActionsF.journalDecrypt.TryOpen(tour)) {
						currentActionInterface = code;
						TowerInterior3D.Action_startDecyphering();
					}
					return;

				// Only a neutral tower runs the Earth code. A tower activated by any camp shows
				// the unavailable message and gets Action_codeTerre(false), while the action stays
				// recorded.
				case (ActionInterface.codeEarth):
					currentActionInterface = code;
					if (tour.activation == Camp.NEUTRE) {
						ActionsF.matAelita.OnCmd_Exe();
					}
					else if (tour.activation == Camp.XANA) {
						MSG.AffMultiple(MSG.GetWord("indispo")+":"+MSG.GetWord("tour")+" "+MSG.GetWord("activ"),MSGcolor.blue);
						TowerInterior3D.Action_codeTerre(false);
					}
					else if (tour.activation == Camp.JEREMIE) {
						MSG.AffMultiple(MSG.GetWord("indispo")+":"+MSG.GetWord("tour")+" "+MSG.GetWord("activ"),MSGcolor.blue);
						TowerInterior3D.Action_codeTerre(false);
					}
					else if (tour.activation == Camp.HOPPER) {
						MSG.AffMultiple(MSG.GetWord("indispo")+":"+MSG.GetWord("tour")+" "+MSG.GetWord("activ"),MSGcolor.blue);
						TowerInterior3D.Action_codeTerre(false);
					}
					return;

				// A repeated request is ignored while the Lyoko code is already the current
				// action.
				case (ActionInterface.codeLyoko):
					if (currentActionInterface != ActionInterface.codeLyoko) {
						currentActionInterface = code;	
						TowerInterior3D.Action_codeLyoko();
					}
					return;
					
				// Allowed only while the guide stands in a sector; the tower's own territory is
				// destroyed.
				case (ActionInterface.destroySector):
					if (GetTerritoire().tType == TerritoireType.sector) {
						currentActionInterface = code;	
						tour.GetTerritoire().Detruire(false,tour);
					}
					return;
			}
		}

		// Recorded before dispatch, so even a code with no case below becomes the current action.
		currentActionInterface = code;	
		switch (code) {
			// The Carthage interface user starts the data flux, and a guide in a tower starts the
			// tower animation. In both cases the transition window runs unless its state is 1.
			case ActionInterface.retrieveData:
				if (TerritoireCarthage.carthageInterfaceUser == this) {

					ActionsF.carthageDataFlux.StartConfig(DataFluxConfig.retrieveData);
				}
				else if (inTour) {
					TowerInterior3D.Action_startRetrieveData();
				}

				if (ActionsF.transition.etat != 1) {
					ActionsF.transition.Execution(true);
				}
				break;
			case ActionInterface.getMaterCode:
				if (TerritoireCarthage.carthageInterfaceUser == this) {

					ActionsF.carthageDataFlux.StartConfig(DataFluxConfig.getMaterCodes);
				}
				break;
			
			case ActionInterface.increaseVehicleRegen:
				if (TerritoireCarthage.carthageInterfaceUser == this) {

					ActionsF.carthageDataFlux.StartConfig(DataFluxConfig.increaseVehicleRegen);
				}

				break;
		}
	}

	/// <summary>
	/// Dismounts, leaves the territory and switches to flight. A warrior held by the Meduse has the
	/// power stopped and the memory window switched to transporter mode.
	/// </summary>
	public void Transporteur(){
		Descendre_vehicule(true);
		inTransporteur = true;
		RemoveFromCurrentTerritoire();
		SetupVol(true);
		PlayFlyAnimation(true);
		gameObject.SetActive(true);
		ActionsF.carteVirtuelle.ProgIndicatorSetup(gameObject);

		if (LyokoGuerrier.IsLyokoGuerrier(nom) && VarG.meduseFonction.LGunderControl == LyokoGuerrier.GetByName(nom)) {
			ActionsF.memoireLG.SetModeM(MemoireWindowMode.inTransporteur);
			VarG.meduseFonction.StopPower();
		}
	}

	/// <summary>
	/// Compares horizontal distance only, with y zeroed. For example, a guide at (10,50,0) and a
	/// hub at (13,-20,4) are 5 apart. With onlyInProximity, a hub must be closer than
	/// HUBsea_PROXIMITY_MIN; null is returned when none qualifies.
	/// </summary>
	public SupercalculateurHub GetClosestHubSea(bool onlyInProximity = false)
	{
		float minDistance = 999999f;
		if (onlyInProximity) {
			minDistance = HUBsea_PROXIMITY_MIN;
		}
	    SupercalculateurHub closestHUB = null;
  		var mapPoint = new Vector3(transform.position.x, 0, transform.position.z);
		foreach (SupercalculateurHub item in SupercalculateurHub.listeSh)
		{
			
			// Only logs when the map object and the stored coordinates disagree; the distance
			// itself always uses coordinatesVmap.
			if (item.vmapObject.transform.position != item.coordinatesVmap) {
				Debug.LogError("ReseauWorldObject.position ("+item.vmapObject.transform.position+") n'est pas égales aux coordonnées Vmap ("+item.coordinatesVmap+")");
			}
			if (Vector3.Distance(mapPoint, new Vector3(item.coordinatesVmap.x, 0, item.coordinatesVmap.z)) < minDistance) {
				minDistance = Vector3.Distance(mapPoint,new Vector3(item.coordinatesVmap.x,0,item.coordinatesVmap.z));
				closestHUB = item;
			}
		}

		return closestHUB;
	}


	
	
	
	/// <summary>
	/// Acts only for a Xana-camp guide whose target is not falling and not suspended in creation,
	/// and while this guide has at most one nested guide. The target is dismounted, smoked and
	/// knocked unconscious, then grouped with this guide, which then heads for the nearest jump.
	/// </summary>
	public void Supercouilly(LyokoGuide target) {
		if (camp != Camps.xana || target.T_chute.IsMoving() || target.status == VirtualBuildStatus.inCreationSuspended || nestedLG.Count > 1) { return; }
		
		Debug.Log("customgame");

		if (target._currentVehicule != null) {
			target.Descendre_vehicule(true);
		}
		
		objectiveSaveBeforeBattle.Clear();
		
		DeleteBrokenFx();
		
		DeleteObjectifAlternatif(false);
		DeleteObjectif();
		
		Debug.Log("virt");
		Transform tf = Fx_Vmap.CreateFx(FxType.supersmoked,target.transform.localPosition, target.GetTerritoire(), target.gameObject.layer).transform;
		tf.SetParent(target.transform);
			
		SaveOrder(Order.Supersmoked);
		LyokoGuerrier.FindByName(target.nom).SetInconscient(1,1);
		
		Grouping.GroupWith(this, target);

		target.supersmokedBy = this;
		
		
		// The nearest jump is chosen by world distance to this guide, and the result is kept in
		// closestJump for OnPassagePiPassageCoreEnd.
		foreach (LyokoElement jump in GetGraph().listeJumps) {
			if (closestJump == null) {
				closestJump = jump;
			} else if(Vector3.Distance(jump.transform.position, transform.position) < Vector3.Distance(closestJump.transform.position,transform.position)){
				closestJump = jump;
			}
		}

		SetObjectif(closestJump);

	}

	public float GetDistanceFromGround() {
		return rvoController.distanceSol;
	}

	/// <summary>
	/// The Meduse counts as off the ground while using its power, and the guardian only while using
	/// its power; every other guide is on dry ground.
	/// </summary>
	public bool IsOnDryGround() {
		if (nom == "meduse" && VarG.meduseFonction.IsUsingItsPower()) {
			return false;
		}
		if (nom == "gardien" && !VarG.gardienFonction.IsUsingItsPower()) {
			return false;
		}

		return true;
	}
	/// <summary>
	/// Full setup of a freshly instantiated guide. It resets the status flags, takes a unique ID
	/// from the static counter (the first guide gets 1) and parents the guide to the territory
	/// graph. It then clears objectives and orders and sets up flight from the reference entry,
	/// falling at once if it can't fly. The guide is registered in listeFMD and liste.
	/// </summary>
	private void Determiner(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true) {
		status = VirtualBuildStatus.inCreation;
		inDestructionDissolveRadius = false;
		inconscious_OnLanding = false;
		if (Mcarte) {
			Mcarte.gameObject.transform.rotation = Quaternion.identity;
		}
		

		
		RefLyokoLife refLife = RefLyokoLife.Get(REF_string);
		
		lastCrdOut = Vector3.zero;
		universalCounter += 1;
		idUnique = universalCounter;
		
		AutoSet_EndReachDistance();

		nom = refLife.nom;
		nomTraduit = refLife.nomTraduit;
		
		SetTerritoire(CRD_Extract.GetTerritoire());
		gameObject.layer = GetTerritoire().graph.layer;
		transform.SetParent(GetTerritoire().graph.transform);
		
		DeleteObjectifAlternatif(false);
		DeleteObjectif();
		DeleteAllOrders();
		
		canOriginallyFly = refLife.canFly;
		
		DisableAI();
		SetupVol(canOriginallyFly);
		
		if(!canOriginallyFly){
			ConfirmerChute();
		}
		StopCoroutine(CoroutineAnimDisparition());
        listeFMD.Add(this);
		enDeplacement = false;
		
		SetSuperspeed(100);
		T_Superspeed.Start();
		
		listeEntitiesProx.Clear();
		liste.Add(this);

		// The skid builds its own map object. A navskid instead reuses the child animator named
		// after it under the skid's map object, so the skid guide must already exist.
		if (REF_string == "skidbladnir") {
			VmapObject = Instantiate(GameScene.Instance.skidbladnirVmapPrefab);
			VmapObject.name = "skidbladnir_vmap";
			VmapObject.transform.SetParent(gameObject.transform);
			VmapObject.transform.localPosition = Vector3.zero;
			var skidVmap = VmapObject.GetComponent<SkidbladnirVmap>();
			skidVmap.OnTurboHelixUpdate();
			VmapObject.GetComponent<Animator>().Play("skidbladnirVmap_Appear", 0, 0);
			
			skidVmap.OnTurboHelixUpdate();
		}


		
		if (REF_string.Contains("navskid"))
		{
			foreach (var item in VarG.skidbladnir.GetGuide().VmapObject.GetComponentsInChildren<Animator>(true))
			{
				if (item.gameObject.name == nom+"_vmap") {
					VmapObject = item.gameObject;
					VmapObject.SetActive(true);
					item.Play("navskidVmap_Appear");
				}
			}
		}
		
		
		// Type is chosen in order: warrior, sea vehicle, overvehicle, the exact name "clone",
		// otherwise monster. A warrior replaces its factory guide, takes its camp from
		// controleXana and empties the scanner whose ID matches its name. A non-Xana warrior
		// enters diffVirtInfo_lastVirt at most once.
		if (LyokoGuerrier.IsLyokoGuerrier(nom)) {
			LyokoGuerrier LG = LyokoGuerrier.GetByName(nom);
			if (LG.factoryGuide) {
				LG.factoryGuide.DisableGuide();
			}
			LG.SetGuide(this);
			
			lgType = LgTypes.LyokoGuerrier;
			if (LG.controleXana) {
				camp = Camps.xana; 
				
			} else {
				camp = Camps.jeremie; 
				if (!diffVirtInfo_lastVirt.Contains(this)) {
					diffVirtInfo_lastVirt.Add(this);	
				}
				
			}

			foreach (Scanner scanner in Scanner.liste) {
				if (nom == scanner.id_int) {
					scanner.Vider(ScannerEnergyAction.virt);
					break;
				}
			}
			LG.worldType = WorldType.lyoko;
			
			VarG.virtliste.Add(nom);
			ActionsF.transition.UpdateCasesNoms();
		}
		else if (SeaVehicle.IsSeaVehicle(nom)) {
			lgType = LgTypes.Seav;
			camp = Camps.jeremie; 
			SeaVehicle seavRef = SeaVehicle.GetByName(nom);
			seavRef.FinishMater(this);
		}
		else if(OverVehicle.IsOverV(nom)){
			lgType = LgTypes.Overv;
			camp = Camps.jeremie; 
			
			currentVehicleBuild = ActionsOvervehicule.GetByName(nom).link;
			OverVehicle overvRef = OverVehicle.GetByName(nom);
			overvRef.FinishMater(this);
		}
		else if (nom == "clone") {
			lgType = LgTypes.Clone;
			camp = Camps.neutre;
		}
		else {
			lgType = LgTypes.Monstre;
			
			
			camp = Camps.xana;
		}

		// Analytics events are sent only outside the editor; the monster event also reports the
		// NBcopies count.
		if (!Application.isEditor) {
			switch (lgType) {
				case LgTypes.LyokoGuerrier:
				case LgTypes.Clone:
					string eventName1 = "createLW";
					Dictionary<string, object> eventParameters1 = new Dictionary<string, object>();
					eventParameters1.Add("name", REF_string);
					eventParameters1.Add("sector", CRD_Extract.GetTerritoire().GetNom());
					UnityEngine.Analytics.Analytics.CustomEvent(eventName1, eventParameters1);
				break;
				case LgTypes.Monstre:
					string eventName2 = "createMonster";
					Dictionary<string, object> eventParameters2 = new Dictionary<string, object>();
					eventParameters2.Add("name", REF_string);
					eventParameters2.Add("sector", CRD_Extract.GetTerritoire().GetNom());
					eventParameters2.Add("instances", NBcopies);
					UnityEngine.Analytics.Analytics.CustomEvent(eventName2, eventParameters2);
				break;
				case LgTypes.Overv:
				case LgTypes.Seav:
					string eventName3 = "createVehicle";
					Dictionary<string, object> eventParameters3 = new Dictionary<string, object>();
					eventParameters3.Add("name", REF_string);
					eventParameters3.Add("sector", CRD_Extract.GetTerritoire().GetNom());
					UnityEngine.Analytics.Analytics.CustomEvent(eventName3, eventParameters3);
				break;
			}
		}
		
		if (REF_string == "franz") {
			VmapObject = Instantiate(GameScene.Instance.hopperSpherePrefab);
			VmapObject.name = "hopper3D_sphere";
			VmapObject.transform.SetParent(gameObject.transform);
			VmapObject.transform.localPosition = Vector3.zero + Vector3.up * 3.2f;
		}

		if (REF_string == "gardien") {
			VmapObject = Instantiate(GameScene.Instance.guardianSpherePrefab);
			VmapObject.name = "guardian3D_sphere";
			VmapObject.transform.SetParent(gameObject.transform);
			VmapObject.transform.localPosition = Vector3.zero + Vector3.up * 1.0f;
		}

		if (nom == "meduse" && !GetComponentInChildren<NoVirtZone>(true)) {
			NoVirtZone.CreateNew(transform, GetTerritoire(), this);
		}
		

		// Swaps the sphere trigger for a capsule. With the 0.01 scale, the center sits 3.6 below,
		// radius 3.15, height 18.23, and direction 1 is the Y axis.
		if (nom == "skidbladnir") {
			CapsuleCollider replaceCollider = triggerCollider.gameObject.AddComponent<CapsuleCollider>();
			Destroy(triggerCollider.gameObject.GetComponent<SphereCollider>());
			triggerCollider = replaceCollider;
			triggerCollider.isTrigger = true;

			replaceCollider.center = new Vector3(0f, -360*0.01f, 0f);
            replaceCollider.radius = 315*0.01f;
            replaceCollider.height = 1823*0.01f;
            replaceCollider.direction = 1;
			
		
		}
		

		// Vehicles go straight to the virtual coordinates. Other guides raycast down from the
		// local point; a maze hit uses the raw coordinates, otherwise virtOffset is added.
		if (lgType == LgTypes.Overv || lgType == LgTypes.Seav) {
			SetupVol(true);
			if (nom == "skidbladnir") {
				TeleportToPos(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
			} else {
				TeleportToPos(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
			}
		} else {
			
			Debug.DrawLine(GetTerritoire().transform.position + CRD_Extract.GetXYZloc()+ Vector3.up*5, GetTerritoire().transform.position + CRD_Extract.GetXYZloc()+ Vector3.up*5 + Vector3.down*20, Color.white, 10);
			
			if (DoRaycastMaze(GetTerritoire().transform.position + CRD_Extract.GetXYZloc())) {
				
					TeleportToPos(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt() ) , true);
			}
			else {
				TeleportToPos(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()+virtOffset));
			}
		}
		
		gameObject.SetActive(true);

		// The sphere is looked up by name after SetActive, since GameObject.Find only sees active
		// objects.
		if (REF_string == "franz") {
			GameObject.Find("hopper3D_sphere").GetComponentInChildren<FaceCam>().CamLink = GameScene.Instance.strategyCam;
			VarG.franzFonction.SetGuide(this);
		}
		
		if (lgType == LgTypes.Seav) {
			UpdateVmapObject(true);
		}
		if (nom == "clone_polymorphe") {
			DoPolymorph("aelita");
		}
		
		
		// Baseline stats are PV 100 and AP 8. A warrior whose span until the next virtualization
		// is over 0 seconds and under 6 hours gets PV 10 and AP 1 with an anomaly message; 2 hours
		// left gives 10/1, and 0 gives full stats.
		PV = 100;
		AP = 8;
		

		if (LyokoGuerrier.IsLyokoGuerrier(nom)) {
			LyokoGuerrier LG = LyokoGuerrier.GetByName(REF_string);
			
			if (LG.GetSpanTime_TillNextVirt().TotalHours < 6 && LG.GetSpanTime_TillNextVirt().TotalSeconds > 0 ) {
				ActionsAnomalie.ExecutionMultiple(LG.nomTraduit, MSG.GetWord("virtWithIssues"));
				PV = 10;
				AP = 1;
			}
		}

		
		DEF = RefLyokoLife.Get(nom).defense;
		ATT = RefLyokoLife.Get(nom).attack;
			
		SetupAppearence();
		
		
		if (HasComCard()) {
			DebugLyokoGuide("a déjà une carte com");
		}
		

		name = "lyokoGuide_" + nom;
			
		// Copies are created with NBcopies left at 0, so they don't recurse; NBcopies=2 yields
		// three grouped guides.
		for (int i = 0; i < NBcopies; i++) {
			LyokoGuide guide = LyokoGuide.Create(nom, CRD_Extract);
			Grouping.Grouper(this,guide);

		}
		
		

		CheckCarthagePos();
		
		

		StartCoroutine(CoroutineAnimApparition(carthagePos == CarthagePos.inMaze));
		
		
		// Counts non-recyclable Xana guides in the spawn territory, this one included because it
		// is already in liste. More than 6, outside the maze, only logs a warning; the seventh
		// monster still spawns.
		int count = 0;
		if (camp == Camps.xana) {
			foreach (LyokoGuide guide in liste) {
				if (!guide.recyclable  && guide.GetTerritoire() == CRD_Extract.GetTerritoire() && guide.camp == Camps.xana ) {
					count +=1;
				}
			}

			if (count > 6 && carthagePos != CarthagePos.inMaze) {
				Debug.LogWarning("Nombre max de monstre par territoire surpassé! ajoute malgré tout : "+nom+", territoire : "+GetTerritoire().GetTranslatedName());
			}
		}

		if (autoLocateForLg) {
			if (lgType == LgTypes.LyokoGuerrier || lgType == LgTypes.Overv || nom == "skidbladnir") {
				if (!(nom == "skidbladnir" && VarG.skidbladnir.dontLocate_OnMaterFinished)) {
					ActionsF.carteVirtuelle.Execution(false);
					ActionsF.carteVirtuelle.LocStart(CRDManager.C(nom, true));
				}
			}
		}

		if (objectif == null) {
			StopMove(true);
		}
		

		UpdateGroundMask();

		// The Meduse and the skid leave AI untouched at the end of setup.
		if (nom == "meduse") {
			return;
		}

		if (nom == "skidbladnir") {
			return;
		}

		if (HasWalkablePathUnderneath()) {
			DebugLyokoGuide(" HasWalkablePathUnderneath so EnableAI");
			RepositionAndEnableAI();
		}
	}

	#region appelé dans l'action transporteur (il faut appelle ChangerTerritoire ensuite)
	/// <summary>
	/// Places the guide with a random offset from Random.Range's int overload, whose upper bound is
	/// exclusive, so each axis gets -2 to 1. Carthage uses the arena, other territories the
	/// "limite" spot.
	/// </summary>
	public void GetOutTransporteur(Territoire territoireTRP){
		Debug.Log(nom +" GetOutTransporteur");
		inTransporteur = false;
		SetTerritoire(territoireTRP);
		DisableAI();
		
		transform.SetParent(GetTerritoire().graph.transform);
		gameObject.layer = GetTerritoire().graph.layer;
		
		
		if (GetTerritoire() == VarG.carthage) {
			SetupVol(false);
			transform.position = VarG.carthageParam.arena.transform.position + Vector3.right*(Random.Range(-2,2)) + Vector3.forward*(Random.Range(-2,2));
			SetCarthagePos(CarthagePos.inArena);
		}
		else {
			SetupVol(false);
			TeleportToPos(territoireTRP.GetEmplacementByName("limite").transform.position + Vector3.right*(Random.Range(-2,2)) + Vector3.forward*(Random.Range(-2,2)), true);
			SetCarthagePos(CarthagePos.nothing);
		}
		
		
		gameObject.SetActive(true);
		// Syncs lastPosition before enabling the RVO controller, as the other end routines do.
		rvoController.lastPosition = transform.localPosition;
		EnableRvoController();
		
		RepositionAndEnableAI();

		

		Update_NumComCard();
	}
	#endregion

	#region carthage detecter zone
	/// <summary>
	/// True within 50 units of the core passage entrance, and false when the territory has none.
	/// </summary>
	public bool HasCorePassageProximity() {
		if (GetTerritoire().corePassage == null) {
			return false;
		}

		return Vector3.Distance(transform.position, GetTerritoire().corePassage.GetTransform_EnterOrigin().position) < 50;
	}
	#endregion

	#region TRP

	public void OnPassagePiPassageCoreEnd() {
		DisableAI();
		EnableRvoController();

		// SetSpeedBased turns 1150 into units per second. The target lies 969 units along
		// closestJump's forward, so the move lasts about 0.84 s when it starts at the jump.
		transform.DOMove(closestJump.transform.position + closestJump.transform.forward * 969f, 1150f).SetSpeedBased().OnComplete(ou);

	}
	#endregion

	#region game loop

	/// <summary>
	/// Updates each guide's timer while continual checking is on and the reboot is not stopped; the
	/// indexed loop reads liste.Count on every pass.
	/// </summary>
	public static void VerificationContinuelle() {
		if (VerifContinuelleON && !ActionsF.reboot.IsStopped()) {
			for (int j = 0; j < liste.Count; j++) {
				LyokoGuide lyokoGuide = liste[j];
				lyokoGuide.UpdateTimer();
			}
		}
	}

	#endregion

	#region unitychan

	void LandingAvantTGVend() {
		OnLanding();
	}

	#endregion

	#region reculer_sorte_SMS

	/// <summary>
	/// Releases the lock and mid-air freeze from the retreat before the RVO controller resumes.
	/// </summary>
	public void Reculer_interfaceEnd() {
		rvoController.DoLock(false);
		AI.DoFreezeInMidAir(false);
		EnableRvoController();
		
		lgTransition = LgTransitions.nothing;
	}

	#endregion


	#region inLGbattle

	/// <summary>
	/// Inclusive comparison, so a target exactly at endReachedDistance counts as reached.
	/// </summary>
	public bool IsTargetReached(Transform _transform) {
		return Vector3.Distance(_transform.position, transform.position) <= AI.endReachedDistance;
	}

	/// <summary>
	/// Clears the waiting flag and, for a guide with a com card, brings that card to the front and
	/// opens its battle menu.
	/// </summary>
	public void StartBattleTurn() {
		attendsBattleTurn = false;
		if (HasComCard()) {
			int id = ActionsComCarte.Identifier(nom);
			ActionsComCarte.GetCCByID(id).PushFront(false);
			ActionsComCarte.GetCCByID(id).AFFbattleMenu();
		}
	}

	#endregion
}
