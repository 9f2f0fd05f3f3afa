/*
 * Drives the energy-transmission window, which sends energy either to one tower at a time (solo)
 * or to up to four neutral surface towers at once (combine). SetEnergyTargetType picks the mode,
 * and SetEnergyTransmitMode sets the animator state and refreshes the labels and tower blocs
 * through UpdateTxtCiblage. latestSoloTower holds the tower most recently selected or being worked
 * on, and the open, close, shutdown and tower-loss paths reset it. In combine mode, CombineExe
 * checks every loaded tower, then hands the towers to the multiscan after a delay and closes the
 * window if that succeeds.
 */
using System;
using UnityEngine;

public class ActionsEnergieTransm : ActionsF
{
	/// <summary>
	/// Full-scale energy value used when filling the energy bar.
	/// </summary>
	public int maxE = 10000;

	public FEnergieTransmPrefab graph;

	public Tour latestSoloTower;

	public EnergyTargetType energyTargetType;

	public EnergyTransmitMode energyTransmitMode;

	public ActionsEnergieTransm(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// Caches the window's graphics component before any other method touches graph, and disables
	/// the skid energy camera.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FEnergieTransmPrefab>();
		IFSCL.GameScene.Instance.skidEnergyCam.enabled = false;
	}

	/// <summary>
	/// Unity's overloaded == treats destroyed objects as null, so blocs whose tower no longer
	/// exists are cleared, while the other blocs keep their towers.
	/// </summary>
	private void UpdateCombineTowersInfos()
	{
		foreach (EnergyCombineTourBloc energyCombineTourBloc in graph.listeEnergyCombineTourBloc)
		{
			if (energyCombineTourBloc.tour == null)
			{
				energyCombineTourBloc.Clear();
			}
		}
	}

	/// <summary>
	/// Rebuilds every solo bloc. A selected tower that Jeremie has not yet activated takes the
	/// first bloc, flagged true, and the activated towers follow. Example: pending tower P,
	/// activated towers A and B, three blocs gives P, A, B. With no pending tower, the index starts
	/// at 0, so it gives A, B, and leaves the third bloc empty.
	/// </summary>
	private void UpdateSoloTowersInfos()
	{
		int towerIndex = -1;
		Tour[] activatedTowers = Camps.jeremie.GetActivatedTowers();
		foreach (EnergySoloTourBloc energySoloTourBloc in graph.listeEnergySoloTourBloc)
		{
			energySoloTourBloc.Clear();
			if (latestSoloTower != null && !latestSoloTower.IsActivatedBy(Camp.JEREMIE) && towerIndex == -1)
			{
				energySoloTourBloc.SetTower(latestSoloTower, true, 0f);
				towerIndex++;
				continue;
			}
			// Moves the index from -1 to 0 when no pending tower was placed, so that
			// activatedTowers is read from its start.
			if (towerIndex == -1)
			{
				towerIndex = 0;
			}
			if (activatedTowers.Length > towerIndex)
			{
				energySoloTourBloc.SetTower(activatedTowers[towerIndex], false, 0f);
				towerIndex++;
			}
		}
	}

	/// <summary>
	/// Fills the four combine blocs with the first tower of each of the four sectors, one each.
	/// </summary>
	public void QuickTowerSet()
	{
		Debug.Log("QuickTowerSet");
		graph.listeEnergyCombineTourBloc[0].SetTowerData(IFSCL.VarG.montagne.listeTours[0]);
		graph.listeEnergyCombineTourBloc[1].SetTowerData(IFSCL.VarG.desert.listeTours[0]);
		graph.listeEnergyCombineTourBloc[2].SetTowerData(IFSCL.VarG.foret.listeTours[0]);
		graph.listeEnergyCombineTourBloc[3].SetTowerData(IFSCL.VarG.banquise.listeTours[0]);
	}

	/// <summary>
	/// Resets the window to a blank state on every open. The final call leaves the target on towers
	/// and the mode on solo, and that call sets initialized back to true.
	/// </summary>
	public override void OnOpenStarted()
	{
		graph.mainAnm.SetBool("initialized", value: false);
		graph.mainAnm.SetInteger("enumCombine", 0);
		((Component)graph.toile).GetComponent<CanvasGroup>().alpha = 0f;
		foreach (EnergyCombineTourBloc energyCombineTourBloc in graph.listeEnergyCombineTourBloc)
		{
			energyCombineTourBloc.Clear();
		}
		graph.TXTsector.text = "---";
		graph.TXTcible.text = "---";
		latestSoloTower = null;
		graph.fondTour.Play("energieTourIdle", -1, 0f);
		SetEnergyTargetType(EnergyTargetType.tower, withMsg: false);
	}

	public override void OnCloseFinished()
	{
		latestSoloTower = null;
		graph.mainAnm.SetBool("initialized", value: false);
	}

	/// <summary>
	/// Does nothing while the window is closed. Otherwise it scales Jeremie's current energy
	/// against maxE.
	/// </summary>
	public void UpdateBarreEnergie()
	{
		if (IsOpen())
		{
			graph.barreVerte.fillAmount = (float)(Camps.jeremie.energyManager.tauxACTUEL / maxE);
		}
	}

	/// <summary>
	/// A skid target needs the skid to be created and docked at the garage. If either check fails,
	/// an anomaly is raised and the previous target and mode are kept. A skid target forces combine
	/// mode, and every other target forces solo mode.
	/// </summary>
	public void SetEnergyTargetType(EnergyTargetType _energyTargetType, bool withMsg)
	{
		if (_energyTargetType == EnergyTargetType.skidbladnir)
		{
			if (IFSCL.VarG.skidbladnir.GetStatus() != VirtualBuildStatus.created)
			{
				ActionsAnomalie.ExecutionMultiple("skidNotReady");
				return;
			}
			if (IFSCL.VarG.skidbladnir.dockedType != SeaVehicleDockType.garageSkid)
			{
				ActionsAnomalie.ExecutionMultiple("skidShouldBeDockedToGarage");
				return;
			}
			// The skid message appears only when the target actually changes. The other branch
			// shows its message whenever withMsg is set and the window is open.
			if (withMsg && IsOpen() && energyTargetType != _energyTargetType)
			{
				MSG.AffSentence("combineTowerModeToSkid");
			}
			SkidModelManager.UpdateAllModels();
		}
		else if (withMsg && IsOpen())
		{
			MSG.AffSentence("combineTowerModeToNone");
		}
		energyTargetType = _energyTargetType;
		if (energyTargetType == EnergyTargetType.skidbladnir)
		{
			SetEnergyTransmitMode(EnergyTransmitMode.combine, withMsg: false);
		}
		else
		{
			SetEnergyTransmitMode(EnergyTransmitMode.solo, withMsg: false);
		}
		graph.DisplaySkid(energyTargetType == EnergyTargetType.skidbladnir);
	}

	/// <summary>
	/// The mode checks compare against the stored mode before it is overwritten below. Because of
	/// this, the combine appear sound and the messages fire only on a real change.
	/// </summary>
	public void SetEnergyTransmitMode(EnergyTransmitMode _energyTransmitMode, bool withMsg)
	{
		switch (_energyTransmitMode)
		{
		case EnergyTransmitMode.solo:
			if (withMsg && IsOpen() && energyTransmitMode != _energyTransmitMode)
			{
				MSG.AffSentence("separatedTowerModeEngaged");
			}
			graph.mainAnm.SetBool("initialized", value: true);
			graph.mainAnm.SetInteger("enumCombine", 0);
			break;
		case EnergyTransmitMode.combine:
			if (withMsg && IsOpen() && energyTransmitMode != _energyTransmitMode)
			{
				MSG.AffSentence("combinedTowerModeEngaged");
			}
			if (energyTransmitMode != _energyTransmitMode)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.energyCombineAppear);
			}
			graph.mainAnm.SetBool("initialized", value: true);
			graph.mainAnm.SetInteger("enumCombine", 1);
			break;
		}
		energyTransmitMode = _energyTransmitMode;
		graph.DisplaySkid(energyTargetType == EnergyTargetType.skidbladnir);
		UpdateTxtCiblage();
	}

	/// <summary>
	/// In combine mode, this runs the combined send. Otherwise it activates the selected tower for
	/// Jeremie and then rebuilds the solo blocs so that tower moves into the activated list.
	/// </summary>
	public override void OnCmd_Exe()
	{
		if (ActionsF.energieTransm.energyTransmitMode == EnergyTransmitMode.combine)
		{
			ActionsF.energieTransm.CombineExe();
			return;
		}
		if (ActionsF.energieTransm.latestSoloTower != null)
		{
			Camps.jeremie.ActiverTour(ActionsF.energieTransm.latestSoloTower.GetComponent<Tour>().ID_universel, true, TowerTypeAttack.nothing);
		}
		UpdateSoloTowersInfos();
	}

	/// <summary>
	/// No-op while closed. Called after every selection, shutdown and tower loss to refresh the
	/// labels and the current mode's blocs.
	/// </summary>
	private void UpdateTxtCiblage()
	{
		if (!IsOpen())
		{
			return;
		}
		switch (energyTransmitMode)
		{
		case EnergyTransmitMode.solo:
			graph.TXTcible.text = "lyoko";
			graph.TXTsector.text = "solo";
			UpdateSoloTowersInfos();
			break;
		case EnergyTransmitMode.combine:
			graph.TXTcible.text = "lyoko";
			graph.TXTsector.text = "combined";
			UpdateCombineTowersInfos();
			break;
		}
	}

	public override void OnOpenFinished()
	{
	}

	/// <summary>
	/// Plays the zoom sound only on the first selection after the animator was reset, because
	/// initialized is read before it is set.
	/// </summary>
	public void SelectSoloTower(Tour _t)
	{
		if (IsOpen())
		{
			if (!graph.mainAnm.GetBool("initialized"))
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			}
			graph.mainAnm.SetBool("initialized", value: true);
			latestSoloTower = _t;
			MSG.AffMultiple(MSG.GetWord("configTransfertTour") + " " + latestSoloTower.GetComponent<Tour>().GetDisplayableID_perSector());
			UpdateTxtCiblage();
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
		}
	}

	/// <summary>
	/// Only plays the send visuals; the tower itself is activated through OnCmd_Exe. When there is
	/// no valid tower selection, it drops the selection and refreshes instead.
	/// </summary>
	public void SendEnergy()
	{
		if (!IsOpen() || energyTransmitMode == EnergyTransmitMode.combine)
		{
			return;
		}
		if (latestSoloTower != null && latestSoloTower.elementType == ElementTypes.Tour)
		{
			PushFront();
			graph.fondTour.Play("energieTourSend", -1, 0f);
			graph.case1.Play("energieCase1Anm", -1, 0f);
			graph.case2.Play("energieCase2Anm", -1, 0f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.energySoloTowerSend);
			graph.toile.Complete(true, true, false);
		}
		else
		{
			latestSoloTower = null;
			UpdateTxtCiblage();
		}
	}

	public void OnAnyTowerDestroyed()
	{
		UpdateTxtCiblage();
	}

	public void OnAnyTowerDeactivated()
	{
		UpdateTxtCiblage();
	}

	/// <summary>
	/// Only acts in solo mode. The reverse animations start at normalized time 1 on layer 0, so
	/// they play backwards from their end.
	/// </summary>
	public void Extraire()
	{
		if (!IsOpen() || energyTransmitMode != EnergyTransmitMode.solo)
		{
			return;
		}
		if (latestSoloTower != null)
		{
			PushFront();
			graph.fondTour.Play("energieTourExtract", -1, 0f);
			graph.case1.Play("energieCase1AnmReverse", 0, 1f);
			graph.case2.Play("energieCase2AnmReverse", 0, 1f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.energySoloTowerShutdown);
			graph.toile.Raz(true);
			latestSoloTower = null;
		}
		UpdateTxtCiblage();
	}

	/// <summary>
	/// Passes withUpdate false to each Shutdown, so the labels are refreshed once after the whole
	/// loop.
	/// </summary>
	public void ShutdownAll()
	{
		switch (energyTransmitMode)
		{
		case EnergyTransmitMode.solo:
			MSG.AffSentence("shuttingSoloTower");
			Tour[] activatedTowers = Camps.jeremie.GetActivatedTowers();
			foreach (Tour t in activatedTowers)
			{
				Shutdown(t, withUpdate: false);
			}
			break;
		case EnergyTransmitMode.combine:
		{
			MSG.AffSentence("shuttingCombinedTower");
			Tour[] combineEnabledTowers = graph.GetCombineEnabledTowers();
			foreach (Tour tour in combineEnabledTowers)
			{
				Shutdown(tour, withUpdate: false);
			}
			break;
		}
		}
		UpdateTxtCiblage();
	}

	/// <summary>
	/// In solo mode, returns the tower's energy to Jeremie's camp and hands a Jeremie-owned tower
	/// back to neutral. In combine mode, it only clears the bloc holding that tower. The result is
	/// true on both paths.
	/// </summary>
	public bool Shutdown(Tour _t, bool withUpdate = true)
	{
		PushFront();
		graph.case1.Play("energieCase1AnmReverse", 0, 1f);
		graph.case2.Play("energieCase2AnmReverse", 0, 1f);
		switch (energyTransmitMode)
		{
		case EnergyTransmitMode.solo:
			graph.fondTour.Play("energieTourExtract", -1, 0f);
			graph.toile.Raz(true);
			_t.energyProfile.RendreEnergieCamp(Camp.JEREMIE);
			if (_t.IsActivatedBy(Camp.JEREMIE))
			{
				_t.Desactiver(Camp.NEUTRE);
			}
			latestSoloTower = null;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.energySoloTowerShutdown);
			break;
		case EnergyTransmitMode.combine:
		{
			foreach (EnergyCombineTourBloc energyCombineTourBloc in graph.listeEnergyCombineTourBloc)
			{
				if (energyCombineTourBloc.tour == _t)
				{
					energyCombineTourBloc.Clear();
					latestSoloTower = null;
					break;
				}
			}
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.energyCombineTowerShutdown);
			break;
		}
		}
		if (withUpdate)
		{
			UpdateTxtCiblage();
		}
		return true;
	}

	/// <summary>
	/// The tower must be on a surface territory, held by the neutral camp, not yet loaded, and one
	/// of fewer than four loaded towers. If a check fails, it returns early, and every failure
	/// except the four-tower limit also raises an anomaly message.
	/// </summary>
	public void SelectCombineTower(Tour _tour)
	{
		if (!IsOpen())
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
			return;
		}
		if (_tour.GetTerritoire().tType != TerritoireType.surface)
		{
			ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("isNotUsingSurfaceTower"), AnomalieInfo.EnergyTransm, default(TimeSpan), withMsg: true);
			return;
		}
		if (!_tour.IsActivatedBy(Camp.NEUTRE))
		{
			ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("isNotUsingNeutralTower"), AnomalieInfo.EnergyTransm, default(TimeSpan), withMsg: true);
			return;
		}
		Tour[] combineEnabledTowers = graph.GetCombineEnabledTowers();
		foreach (Tour tour in combineEnabledTowers)
		{
			if (tour == _tour)
			{
				ActionsAnomalie.ExecutionMultiple(MSG.GetWord("alreadyAdded"), AnomalieInfo.EnergyTransm, default(TimeSpan), withMsg: true);
				return;
			}
		}
		if (graph.GetCombineEnabledTowers().Length == 4)
		{
			return;
		}
		if (!graph.mainAnm.GetBool("initialized"))
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
		}
		graph.mainAnm.SetBool("initialized", value: true);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.energyCombineTowerLoad);
		latestSoloTower = _tour;
		UpdateTxtCiblage();
		// towersBefore counts the enabled towers before the first one on the same territory, but it is
		// never read afterwards.
		int towersBefore = 0;
		foreach (Tour tour in graph.GetCombineEnabledTowers())
		{
			if (tour.GetTerritoire() == _tour.GetTerritoire())
			{
				break;
			}
			towersBefore++;
		}
		// The tower goes into the first bloc whose tower slot is empty.
		EnergyCombineTourBloc energyCombineTourBloc = null;
		foreach (EnergyCombineTourBloc bloc in graph.listeEnergyCombineTourBloc)
		{
			if (bloc.tour == null)
			{
				energyCombineTourBloc = bloc;
				break;
			}
		}
		energyCombineTourBloc.SetTowerData(_tour);
		MSG.AffMultiple(MSG.GetWord("configTransfertTourC") + " - " + latestSoloTower.GetComponent<Tour>().GetTerritoire().GetTranslatedName() + " " + latestSoloTower.GetComponent<Tour>().GetDisplayableID_perSector());
	}

	/// <summary>
	/// Passes the target type and the loaded towers to the multiscan, and closes this window only
	/// if the multiscan accepts them.
	/// </summary>
	public void ContinueCombine()
	{
		if (ActionsF.multiscan.TryExecute(energyTargetType, graph.GetCombineEnabledTowers()))
		{
			Fermer();
		}
	}

	/// <summary>
	/// When the skid dematerializes while it is the combine target, the window falls back to tower
	/// targeting, which also switches it back to solo mode.
	/// </summary>
	public override void OnSkidDemater()
	{
		if (energyTransmitMode == EnergyTransmitMode.combine && energyTargetType == EnergyTargetType.skidbladnir)
		{
			SetEnergyTargetType(EnergyTargetType.tower, withMsg: true);
		}
	}

	/// <summary>
	/// A single loaded tower that is held by XANA, knocked out or not fully created aborts the
	/// whole send.
	/// </summary>
	public void CombineExe()
	{
		Tour[] combineEnabledTowers = graph.GetCombineEnabledTowers();
		foreach (Tour tour in combineEnabledTowers)
		{
			if (tour.IsActivatedBy(Camp.XANA) || tour.IsKo() || tour.status != VirtualBuildStatus.created)
			{
				ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("towerIsntAvailable"), AnomalieInfo.EnergyTransm, default(TimeSpan), withMsg: true);
				return;
			}
		}
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.energyCombineSend);
		graph.fondTour.Play("energieTourSend4", -1, 0f);
		// Unity's Invoke calls a method named ContinueCombine on the graph component 1.5 seconds
		// later, so the multiscan hand-off comes after the send animation has started.
		graph.Invoke("ContinueCombine", 1.5f);
	}
}
