/*
 * Drives the transfer window, in which a row of numbered slots selects either a warrior (slots 0
 * to 4) or the sectors, devirt, diffvirt and virt views (slots 5 to 8). SetCasevirt is the hub. It
 * reads the slot label, rebuilds which widgets, animations, DNA panels and scanner card show, and
 * caches the last warrior and DNA mode it drew. Commands and window events funnel into it, either
 * directly or through helpers such as ScannExecut, ExecutDNA, DisplaySector and the SetVirtCRD_*
 * setters. Those setters fill the shared GameScene.gVirtData target. Virtualiser then starts the
 * animation, and EndAnimVirt later reads that target to place every scanned warrior. Scan, virt
 * and devirt progress are shared with the rest of the program through VarG flags and lists and
 * through the GestionnaireProcedures states.
 */
using System;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public class ActionsTransition : ActionsF
{
	public static float baseDecalage;

	public FTransitionPrefab graph;

	/// <summary>
	/// Index of the slot currently shown. UpdateCasesNoms fills slots 0 to 4 with warriors and
	/// labels 5 to 8 as sectors, devirt, diffvirt and virt, and SetCasevirt branches on these
	/// values.
	/// </summary>
	public int caseAffichee;

	/// <summary>
	/// Slot that OnOpenStarted selects when the window opens. OnOpenStarted resets it to 0
	/// afterwards, so a value set through SetForceCaseVirt_OnOpening applies to one opening only.
	/// ShouldCardBeReduced also reads it.
	/// </summary>
	public int forceCaseVirtOpen;

	/// <summary>
	/// Sector shown in the sectors view (slot 5). It is null when no sector is picked, and it is
	/// cleared on open, on close and when the shown sector is destroyed.
	/// </summary>
	public Territoire sectorDisplayed;

	/// <summary>
	/// Set by Virtualiser once the virt animation starts and cleared by Terminer_virt. While it is
	/// true, further Virtualiser calls return at once.
	/// </summary>
	public bool virtInProgress;

	/// <summary>
	/// When true, the window closes itself after a virt or devirt ends (EndAnimVirt, EndAnimDevirt,
	/// Terminer_devirt, DistantClosure).
	/// </summary>
	public bool autoCloseVirtDevirt;

	[HideInInspector]
	public GameObject transLG;

	public AudioSource channel = new AudioSource();

	/// <summary>
	/// Name of the warrior in the selected slot, or empty when the slot is not a warrior. Many
	/// methods treat the empty string as "nothing selected" and do nothing.
	/// </summary>
	public string nomLG_choisi = "";

	/// <summary>
	/// Frontier charge seen at the last UpdateFrontCharge call. The charge sound plays only when
	/// the value differs from this one.
	/// </summary>
	public float lastSavedCharge;

	public DnaModes dnaMode;

	/// <summary>
	/// Warrior and DNA mode that SetCasevirt last drew. When both match the new state, the DNA
	/// panels are not rebuilt and their intro sounds do not replay. KillDna clears them, which
	/// forces the next display to rebuild.
	/// </summary>
	public string lastDisplayedLG = "";

	public DnaModes lastDisplayedDnaMode;

	public bool isDnaCurrentlyDisplayed;

	public GameObject TransLG
	{
		get
		{
			return transLG;
		}
		set
		{
			transLG = value;
		}
	}

	public AudioSource Channel
	{
		get
		{
			return channel;
		}
		set
		{
			channel = value;
		}
	}

	public string NomLG_choisi
	{
		get
		{
			return nomLG_choisi;
		}
		set
		{
			nomLG_choisi = value;
		}
	}

	public DnaModes DnaMode
	{
		get
		{
			return dnaMode;
		}
		set
		{
			dnaMode = value;
		}
	}

	public bool IsDnaCurrentlyDisplayed
	{
		get
		{
			return isDnaCurrentlyDisplayed;
		}
		set
		{
			isDnaCurrentlyDisplayed = value;
		}
	}

	public ActionsTransition(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// Wires the window's prefab to scene objects that are fetched by name. A name that is missing
	/// in the scene gives null from GameObject.Find, and the calls that follow on that object then
	/// fail.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTransitionPrefab>();
		graph.frontiereCarreauxSept.relatedAudioSource = audioSourceFenetre;
		graph.adnMix.Play("adnOff");
		graph.camera_LyokoMap = IFSCL.GameScene.Instance.RTCam_LyokoMap;
		graph.camera_LyokoMap.GetComponent<Camera>().enabled = true;
		graph.camera_LyokoMap.gameObject.SetActive(value: false);
		graph.analysisEnsemble.basic3D = GameObject.Find("analysisBasic3D");
		graph.analysisEnsemble.bugEarthCode3D = GameObject.Find("analysisbugEarthCode3D");
		graph.analysisEnsemble.exchange3D = GameObject.Find("analysisExchange3D");
		graph.analysisEnsemble.confusion3D = GameObject.Find("analysisConfusion3D");
		graph.analysisEnsemble.fusion3D = GameObject.Find("analysisFusion3D");
		graph.sectorMiniatureElements = GameObject.Find("sectorMiniatureElements");
		graph.sectorMiniatureElements.SetActive(value: true);
		graph.separatedSector = GameObject.Find("3D_sectorSeparated");
		// The separated sector's mesh components are cached before the object is hidden.
		// ChangeSectorByAnim swaps the mesh through the cached MeshFilter later.
		graph.separatedSector_MF = graph.separatedSector.GetComponent<MeshFilter>();
		graph.separatedSector_MR = graph.separatedSector.GetComponent<MeshRenderer>();
		graph.separatedSector.SetActive(value: false);
		graph.sectorCarthage = GameObject.Find("3D_sectorCarthage");
		graph.sectorCarthage_MR = graph.separatedSector.GetComponent<MeshRenderer>();
		graph.sectorCarthage.SetActive(value: false);
		graph.sectorSkid = GameObject.Find("3D_sectorSkid");
		graph.sectorSkid.SetActive(value: false);
		graph.sectorMiniatureElements.SetActive(value: false);
		TransLG = GameObject.Find("transLG");
		sectorDisplayed = null;
		graph.choiceLG.CallInit();
		// The background animator has to be running, because SetCasevirt, DisplaySector and the
		// virt and devirt steps all drive it through Play.
		if (!graph.virtFond.GetComponent<Animator>().enabled)
		{
			graph.virtFond.GetComponent<Animator>().enabled = true;
		}
		foreach (GameObject camSectorInside in graph.camSectorInsideListe)
		{
			camSectorInside.GetComponent<RawImage>().color = ColorParameterList.instance.whiteTransparent;
		}
		// A tween with zero duration makes the green sector bar transparent at once, so the first
		// EndChangeSector can fade it in from nothing.
		graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0f, 0f);
		graph.choiceLG.RTCam_LG_virt.SetActive(value: false);
		graph.choiceLG.RTCam_LG_virtComplete.SetActive(value: false);
		graph.analysisEnsemble.basic3D.SetActive(value: false);
		graph.analysisEnsemble.exchange3D.SetActive(value: false);
		graph.analysisEnsemble.confusion3D.SetActive(value: false);
		graph.analysisEnsemble.fusion3D.SetActive(value: false);
		graph.analysisEnsemble.bugEarthCode3D.SetActive(value: false);
		graph.analysisEnsembleObj.SetActive(value: false);
	}

	/// <summary>
	/// Clears any cached DNA state before opening, so the first SetCasevirt always rebuilds the DNA
	/// panels. It also pulls the transfer bar back if it was moved.
	/// </summary>
	public override void OnOpenCall()
	{
		KillDna();
		if (BarreTransfert.moved)
		{
			BarreTransfert.MoveTransfBar();
		}
	}

	public override void OnOpenStarted()
	{
		graph.seaLevelInfo.text = "---";
		graph.choiceLG.RTCam_LG_virt.SetActive(value: false);
		graph.choiceLG.RTCam_LG_virtComplete.SetActive(value: false);
		carteScannTrans.SetTheParent();
		graph.choiceLG.gameObject.SetActive(value: false);
		// Slot labels must be refreshed first, because the warrior lookup below reads the label of
		// the forced slot.
		UpdateCasesNoms();
		if (forceCaseVirtOpen > graph.transfcases.Count)
		{
			Debug.LogError("forceCaseVirtOpen too high: " + forceCaseVirtOpen + " count = " + graph.transfcases.Count);
		}
		// If the warrior in the opening slot is neither transferring nor about to transfer, the
		// scanner card is flagged as opened on an already-scanned warrior before it opens.
		LyokoGuerrier byName = LyokoGuerrier.GetByName(graph.transfcases[forceCaseVirtOpen].txtC.text);
		if (byName != null && !byName.IsTransf() && !byName.IsWanabeTransf())
		{
			carteScannTrans.scannedWhenOpen = true;
		}
		carteScannTrans.Ouvrir(false);
		graph.choiceLG.gameObject.SetActive(value: false);
		graph.cbvert.Play("cbVertanimOff");
		graph.pouls.gameObject.SetActive(value: false);
		graph.tableauxBleus.gameObject.SetActive(value: true);
		graph.tableauxJauges.StopCoroutine("AnimationTableaux");
		graph.tableauxJauges.gameObject.SetActive(value: false);
		graph.virtFond.gameObject.SetActive(value: false);
		graph.anomalie.SetActive(value: false);
		// The virt target is reset on every opening, so an earlier selection of sector, tower,
		// warrior or vehicle never carries over.
		GameScene.gVirtData.raz();
		sectorDisplayed = null;
		graph.separatedSector_MF.sharedMesh = null;
		graph.surlum.SetActive(value: true);
		UpdateTextesCases();
		// Selects the forced slot, then resets the forced slot to 0 so that the next opening falls
		// back to the first slot.
		SetCasevirt(forceCaseVirtOpen);
		SetForceCaseVirt_OnOpening(0);
	}

	public override void OnOpenFinished()
	{
		GestionnaireProcedures.transition.Initialiser();
	}

	/// <summary>
	/// Shuts down any diffvirt, virt and transition procedures still running, then drops the DNA
	/// cache.
	/// </summary>
	public override void OnCloseStarted()
	{
		carteScannTrans.Fermer(fromReboot: false);
		if (GestionnaireProcedures.diffvirt.IsActivated())
		{
			DiffVirtManager.Raz();
		}
		GestionnaireProcedures.virt.Terminer(true);
		GestionnaireProcedures.transition.Terminer(true);
		KillDna();
	}

	public override void OnCloseFinished()
	{
		// Clears the global scan flag. Without this, GetCaseVirt_toGo and SetCasevirt would keep
		// refusing selections the next time the window opens.
		VarG.scannencours = false;
		graph.surlum.SetActive(value: false);
		graph.casetextebas.speed = 1.5f;
		graph.casetextevirt.speed = 1.5f;
		icvertanim(b: true);
		Terminer_virt(withMSG: false);
		sectorDisplayed = null;
		Scanner.ViderEnScan();
		graph.choiceLG.RTCam_LG_virt.SetActive(value: false);
		graph.choiceLG.RTCam_LG_virtComplete.SetActive(value: false);
		Debug.Log("system total memory: " + SystemInfo.systemMemorySize);
		Debug.Log("resources => unloading unused assets");
		// Assets loaded for this window (models, meshes, sprites) become unused once it closes.
		// Unity frees them here.
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Refreshes the live DNA gauges of the selected warrior. It does nothing while the window is
	/// closed or no warrior is selected, and only the exchange and fusion modes have moving values.
	/// </summary>
	public override void UpdateTimersFast()
	{
		if (!IsOpen() || NomLG_choisi == "")
		{
			return;
		}
		switch (DnaMode)
		{
		case DnaModes.exchange:
		{
			LyokoGuerrier byName2 = LyokoGuerrier.GetByName(NomLG_choisi);
			// The quantity runs on a 0 to 100 scale. For example, 37.8 is truncated to 37 and
			// shown as "37", and it fills 0.378 of the bar.
			graph.analysisEnsemble.echange_txtLG1.text = $"{(int)byName2.exchangeDNA_quantity:00}";
			graph.analysisEnsemble.echange_adnFill.fillAmount = byName2.exchangeDNA_quantity / 100f;
			// Without a counterpart the second exchange bar is emptied rather than left at a stale
			// value.
			if (byName2.dnaCounterpart != null)
			{
				graph.analysisEnsemble.echange_adnFill2.fillAmount = byName2.dnaCounterpart.exchangeDNA_quantity / 100f;
				break;
			}
			graph.analysisEnsemble.echange_adnFill2.fillAmount = 0f;
			break;
		}
		case DnaModes.fusion:
		{
			LyokoGuerrier byName = LyokoGuerrier.GetByName(NomLG_choisi);
			graph.analysisEnsemble.fusion_adnFill.fillAmount = byName.fusionDNA_quantity / 100f;
			break;
		}
		case DnaModes.nothing:
		case DnaModes.confusion:
		case DnaModes.melange:
		case DnaModes.bugEarthCode:
		case DnaModes.manquant:
			break;
		}
	}

	/// <summary>
	/// Fades the green sector bar in over one second. It returns when the bar is already visible,
	/// so a second call does not restart the fade.
	/// </summary>
	public void EndChangeSector()
	{
		if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
		{
			return;
		}
		graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0f, 0f);
		graph.virtFond.barretteVerteSector.gameObject.SetActive(value: true);
		graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1f, 1f);
	}

	/// <summary>
	/// End of the scan animation: clears the global scan flag set in ScannExecut, which allows slot
	/// changes again, and shows the scanned-warrior animations.
	/// </summary>
	public void EndAnimScan()
	{
		VarG.scannencours = false;
		graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);
		graph.icperso.Play("icPersoAnimOnScan");
	}

	public void EndStartSector()
	{
		if (sectorDisplayed != null)
		{
			graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm");
		}
	}

	/// <summary>
	/// Selects the first slot whose label names this warrior and marks the selection as
	/// user-driven, so a confirmation message shows. If no slot matches, nothing changes.
	/// </summary>
	public void SelectFromCommand(LyokoGuerrier LG)
	{
		for (int i = 0; i < graph.transfcases.Count; i++)
		{
			if (LyokoGuerrier.GetByName(graph.transfcases[i].txtC.text) == LG)
			{
				SetCasevirt(i, boutonouauto: true);
				break;
			}
		}
	}

	public void SetForceCaseVirt_OnOpening(int a)
	{
		forceCaseVirtOpen = a;
	}

	/// <summary>
	/// Stores the slot that holds this warrior. GetCaseVirt_toGo gives -1 when a scan is running or
	/// the warrior is not in any slot.
	/// </summary>
	public void SetForceCaseVirt_OnOpening(LyokoGuerrier LG)
	{
		forceCaseVirtOpen = GetCaseVirt_toGo(LG);
	}

	/// <summary>
	/// Redraws the current slot so that changed warrior state shows. It only runs when the window
	/// is open and a warrior is selected.
	/// </summary>
	public void ForceUpdateCaseVirt()
	{
		if (ActionsF.transition.IsOpen() && NomLG_choisi != "")
		{
			SetCasevirt(caseAffichee);
		}
	}

	/// <summary>
	/// Rebuilds slot labels in two passes. The first pass highlights the selected slot, gives slots
	/// 5 to 8 their fixed labels, and blanks and unlights every other slot. The second pass writes,
	/// in list order from slot 0, each warrior that is transferring, scanning, virtualized or in
	/// the frontier, and lights the slot by state: scan, then virt or frontier, then transfer.
	/// </summary>
	public void UpdateCasesNoms()
	{
		int caseIndex = 0;
		foreach (TransfCase transfcase in graph.transfcases)
		{
			if (caseIndex == caseAffichee)
			{
				graph.transfcases[caseIndex].caseSelect();
			}
			else
			{
				graph.transfcases[caseIndex].caseUnSelect();
			}
			switch (caseIndex)
			{
			case 8:
				transfcase.txtC.text = "virt";
				break;
			case 7:
				transfcase.txtC.text = "diffvirt";
				break;
			case 6:
				transfcase.txtC.text = "devirt";
				break;
			case 5:
				transfcase.txtC.text = "sectors";
				break;
			default:
				transfcase.txtC.text = "";
				transfcase.illumineOff();
				break;
			}
			caseIndex++;
		}
		caseIndex = 0;
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.IsTransf() || item.IsScan() || item.IsVirt() || item.IsFront())
			{
				graph.transfcases[caseIndex].txtC.text = item.nom;
				if (item.IsScan())
				{
					graph.transfcases[caseIndex].illumineScann();
				}
				else if (item.IsVirt() || item.IsFront())
				{
					graph.transfcases[caseIndex].illumineVirt();
				}
				else
				{
					graph.transfcases[caseIndex].illumineTransf();
				}
				caseIndex++;
			}
		}
	}

	/// <summary>
	/// Writes the two info lines of the background panel for the current slot. Slot 5 shows whether
	/// the shown sector's mater codes were obtained. Slot 6 shows a fixed location name. Slots 7
	/// and 8 describe the virt target.
	/// </summary>
	public void UpdateTextesCases()
	{
		if (!IsOpen())
		{
			return;
		}
		if (caseAffichee == 5)
		{
			graph.virtFond.nomCRD.text = MSG.GetWord("materCode") + " : ";
			if (sectorDisplayed != null)
			{
				if (sectorDisplayed.materCodesObtenus)
				{
					graph.virtFond.nomCRD2.text = MSG.GetWord("dispo");
				}
				else
				{
					graph.virtFond.nomCRD2.text = MSG.GetWord("indispo");
				}
			}
			else
			{
				graph.virtFond.nomCRD2.text = "";
			}
		}
		if (caseAffichee == 6)
		{
			graph.virtFond.nomCRD.text = MSG.GetWord("crd") + " :";
			graph.virtFond.nomCRD2.text = MSG.GetName("scFrance2");
		}
		if (caseAffichee == 7 || caseAffichee == 8)
		{
			graph.virtFond.nomCRD.text = MSG.GetWord("crd") + " :";
			// The target is described by priority: a territory wins (Carthage shows as its arena,
			// otherwise tower ID or X and Z coordinates), then a warrior, then a vehicle, and
			// nothing if none is set.
			if (GameScene.gVirtData.territoire != null)
			{
				if (GameScene.gVirtData.territoire == VarG.carthage)
				{
					graph.virtFond.nomCRD2.text = MSG.GetName("carthage") + " " + MSG.GetWord("arena");
				}
				else if (GameScene.gVirtData.tour != null)
				{
					graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.GetTranslatedName() + " " + MSG.GetWord("tour") + " " + GameScene.gVirtData.tour.GetDisplayableID_perSector();
				}
				else
				{
					graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.GetTranslatedName() + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ;
				}
			}
			else if (GameScene.gVirtData.lg != null)
			{
				graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
			}
			else if (GameScene.gVirtData.overv != null)
			{
				graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
			}
			else
			{
				graph.virtFond.nomCRD2.text = "";
			}
		}
	}

	/// <summary>
	/// Carthage has its own mesh object. Every other sector is drawn on the shared separated mesh,
	/// whose MeshFilter ChangeSectorByAnim swaps.
	/// </summary>
	private GameObject GetSectorMesh()
	{
		if (sectorDisplayed == VarG.carthage)
		{
			return graph.sectorCarthage;
		}
		return graph.separatedSector;
	}

	private MeshRenderer GetSectorMeshRenderer()
	{
		if (sectorDisplayed != VarG.carthage)
		{
			return graph.sectorCarthage_MR;
		}
		return graph.separatedSector_MR;
	}

	/// <summary>
	/// Shows the sector model in the sectors view and, while the sector is being built or
	/// destroyed, drives the material's dissolve value from the sector's progress. It only runs on
	/// slot 5 with a sector shown.
	/// </summary>
	public void UpdateSectorStatus()
	{
		if (caseAffichee != 5 || sectorDisplayed == null)
		{
			return;
		}
		GetSectorMesh().SetActive(value: true);
		if (sectorDisplayed.GetStatus() == VirtualBuildStatus.inCreation || sectorDisplayed.GetStatus() == VirtualBuildStatus.inDestruction)
		{
			MeshRenderer sectorMeshRenderer = GetSectorMeshRenderer();
			if (sectorDisplayed == VarG.carthage)
			{
				// During creation, the dissolve is 1 minus the inverted progress. During
				// destruction, it is 1 minus the progress. For example, a destruction progress of
				// 0.3 gives a dissolve of 0.7.
				if (sectorDisplayed.GetStatus() == VirtualBuildStatus.inCreation)
				{
					sectorMeshRenderer.material.SetFloat("_DissolveAmount", 1f - sectorDisplayed.GetInvertedProgressValue());
				}
				else
				{
					sectorMeshRenderer.material.SetFloat("_DissolveAmount", 1f - sectorDisplayed.GetProgressValue());
				}
			}
			else if (sectorDisplayed.GetStatus() == VirtualBuildStatus.inCreation)
			{
				sectorMeshRenderer.material.SetFloat("_DissolveAmount", 1f - sectorDisplayed.GetInvertedProgressValue());
			}
			else
			{
				sectorMeshRenderer.material.SetFloat("_DissolveAmount", 1f - sectorDisplayed.GetProgressValue());
			}
		}
	}

	/// <summary>
	/// Scanners and gauges are matched by position in their lists. A scanner whose etat is not 0
	/// shows its gauge, which starts at a staggered point in time: gauge 0 at 0.2, gauge 1 at 0.3,
	/// gauge 2 at 0.4.
	/// </summary>
	public void MajScanJauges()
	{
		int jaugeIndex = 0;
		foreach (Scanner item in Scanner.liste)
		{
			if (item.etat != 0)
			{
				graph.scanJaugesListe[jaugeIndex].gameObject.SetActive(value: true);
				graph.scanJaugesListe[jaugeIndex].Play("scanJaugeAnim" + jaugeIndex, -1, 0.2f + jaugeIndex / 10f);
			}
			else
			{
				graph.scanJaugesListe[jaugeIndex].gameObject.SetActive(value: false);
			}
			jaugeIndex++;
		}
	}

	/// <summary>
	/// Sets the frontier erasure shader value on the shown 3D warrior, but only when the name given
	/// is the selected warrior. An erasure progress of 40 on the 0 to 100 scale becomes 0.4. A
	/// warrior outside the frontier is reset to 0.
	/// </summary>
	public void MajEffacement(string nom)
	{
		if (NomLG_choisi == nom)
		{
			LyokoGuerrier byName = LyokoGuerrier.GetByName(NomLG_choisi);
			if (!byName.IsFront())
			{
				TransLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetFloat("_DissolveFrontiere", 0f);
				return;
			}
			TransLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetFloat("_DissolveFrontiere", byName.frontiereProfil.progressionEffacement / 100f);
		}
	}

	/// <summary>
	/// Starts the sector-set animation, fades the in-sector camera images in, and puts the right
	/// mesh in place. Carthage hides the separated mesh. Other sectors hide Carthage and copy the
	/// mesh whose object is named "3D_" plus the sector name. If no name matches, the previous mesh
	/// stays.
	/// </summary>
	public void ChangeSectorByAnim()
	{
		graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm");
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnalyseSector);
		foreach (GameObject camSectorInside in graph.camSectorInsideListe)
		{
			camSectorInside.GetComponent<RawImage>().DOKill();
			camSectorInside.GetComponent<RawImage>().DOFade(1f, 1.2f);
		}
		if (sectorDisplayed.GetNom() == "carthage")
		{
			graph.separatedSector.SetActive(value: false);
		}
		else
		{
			graph.sectorCarthage.SetActive(value: false);
			foreach (MeshFilter sectorMeshFilter in graph.sectorMeshFilterListe)
			{
				if (sectorMeshFilter.name == "3D_" + sectorDisplayed.GetNom())
				{
					graph.separatedSector_MF.sharedMesh = sectorMeshFilter.sharedMesh;
					break;
				}
			}
		}
		UpdateTextesCases();
		UpdateSectorStatus();
	}

	/// <summary>
	/// Plays the light-up animation on the camera of every scanner in the current scan list, using
	/// the scanner index from its name, and reverses the scanner card animation.
	/// </summary>
	public void CallVirtIllumination()
	{
		Debug.Log("callVirtIllumination");
		foreach (string item in VarG.scannliste)
		{
			graph.camListe[ActionsF.scanners.Return_scannerid(item)].GetComponent<Animator>().Play("scanCamIlluminer");
		}
		carteScannTrans.graph.DoReverseAnim();
	}

	/// <summary>
	/// Gives the slot index that holds this warrior. It returns -1 when the warrior is in no slot,
	/// or when a scan is running, in which case an optional message explains why.
	/// </summary>
	public int GetCaseVirt_toGo(LyokoGuerrier LG, bool withMessage = true)
	{
		if (!VarG.scannencours)
		{
			int caseIndex = 0;
			foreach (TransfCase transfcase in graph.transfcases)
			{
				if (transfcase.txtC.text == LG.nom)
				{
					return caseIndex;
				}
				caseIndex++;
			}
		}
		else if (withMessage)
		{
			MSG.AffMultiple(MSG.GetWord("scanIndispo") + "- " + MSG.GetWord("autreScan"), MSGcolor.grey);
		}
		return -1;
	}

	/// <summary>
	/// Shows slot r. It resolves the warrior in that slot, if any, and rebuilds the whole window
	/// for it: the base animation, the sector and virt background, the scanner card size, and for
	/// warriors the 3D model, DNA colour, pulse and DNA analysis panels. r must be a valid slot
	/// index, since the label is read before any check.
	/// </summary>
	public void SetCasevirt(int r = 0, bool boutonouauto = false)
	{
		Debug.Log("(check sépar\u00e9 valeur de r: " + r);
		Debug.Log("<color=orange>---------SET-casevirt " + r + "(" + graph.transfcases[r].txtC.text + ")---------</color>");
		string oldLG = NomLG_choisi;
		LyokoGuerrier lyokoGuerrier = null;
		// The selected name is rewritten here, before the scan and diffvirt check below, so it
		// changes even when that check makes the call return.
		NomLG_choisi = "";
		if (LyokoGuerrier.IsLyokoGuerrier(graph.transfcases[r].txtC.text))
		{
			NomLG_choisi = graph.transfcases[r].txtC.text;
			lyokoGuerrier = LyokoGuerrier.GetByName(NomLG_choisi);
		}
		// Leaving the virt slot stops a running virt procedure. StartCRD relies on this when it
		// selects slot 8, because that keeps the virt procedure it just started.
		if (r != 8 && GestionnaireProcedures.virt.IsActivated())
		{
			GestionnaireProcedures.virt.Stopper(true);
		}
		if (VarG.scannencours || DiffVirtManager.T_diffVirt.IsRunning())
		{
			MSG.AffMultiple(MSG.GetWord("selection") + " " + MSG.GetWord("indispo"), MSGcolor.grey);
			return;
		}
		if (caseAffichee != r)
		{
			// Slots 0 to 4 (warriors) play a different selection sound from slots 5 to 8, and the
			// sound only plays when the slot actually changes.
			if (r < 5)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoiceLG);
			}
			else
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoice);
			}
		}
		caseAffichee = r;
		UpdateTextesCases();
		UpdateCasesNoms();
		if (r == 7)
		{
			graph.tableauxJauges.StopCoroutine("AnimationTableaux");
			graph.baseAnim.CrossFade("transReduceChrono", 0.7f);
			graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
		}
		else if (lyokoGuerrier != null)
		{
			// A warrior in the frontier switches to the frontier layout. If erasure is active, the
			// frontier charge animation restarts and the red anomaly icon shows. Otherwise the
			// green icon shows, and the completed charge is replayed only when the selection moved
			// to another warrior.
			if (lyokoGuerrier.IsFront())
			{
				KillDna();
				Debug.Log("<color=cyan>----------transReduceFrontiere------------</color>");
				graph.baseAnim.CrossFade("transReduceFrontiere", 0.7f);
				if (lyokoGuerrier.frontiereProfil.effacementActif)
				{
					graph.frontiereChargesV.Play("frontiereCharges");
					ActionsF.transition.graph.frontiereCarreauxSept.Raz(false);
					graph.anomalie.GetComponent<Image>().sprite = IFSCL.GameScene.bigIconRedAnomaly;
				}
				else
				{
					graph.anomalie.GetComponent<Image>().sprite = IFSCL.GameScene.bigIconGreenPlus;
					if (oldLG != NomLG_choisi)
					{
						graph.frontiereChargesV.CrossFade("frontiereChargesComplete", 0.5f);
						ActionsF.transition.graph.frontiereCarreauxSept.Complete(false);
					}
				}
			}
			else
			{
				graph.baseAnim.CrossFade("transIdle", 0.8f);
			}
		}
		else
		{
			graph.baseAnim.CrossFade("transIdle", 0.8f);
		}
		graph.chargePurple.Play("purpleBarAnimReverse", -1, 1f);
		graph.pouls.gameObject.SetActive(value: false);
		graph.icvert.gameObject.SetActive(value: false);
		graph.tableauxJauges.gameObject.SetActive(value: false);
		graph.tableauxBleus.gameObject.SetActive(value: false);
		graph.blob.gameObject.SetActive(value: false);
		graph.casetextevirt.gameObject.SetActive(value: false);
		graph.aiguilles.Play("aiguillesOff", -1, 0f);
		MajScanJauges();
		graph.anomalie.SetActive(value: false);
		graph.casetextebas.speed = 1.5f;
		graph.casetextevirt.speed = 1.5f;
		// The sector camera views are only kept active on the sectors slot. Elsewhere, their
		// images fade out and the views are switched off.
		if (r == 5)
		{
			foreach (GameObject camSector in graph.camSectorListe)
			{
				if (!camSector.activeSelf)
				{
					camSector.SetActive(value: true);
				}
			}
			foreach (GameObject camSectorInside in graph.camSectorInsideListe)
			{
				camSectorInside.GetComponent<RawImage>().color = ColorParameterList.instance.whiteTransparent;
			}
		}
		else
		{
			foreach (GameObject camSectorInside in graph.camSectorInsideListe)
			{
				if (camSectorInside.activeInHierarchy)
				{
					camSectorInside.GetComponent<RawImage>().DOFade(0f, 1f);
				}
			}
			foreach (GameObject camSector in graph.camSectorListe)
			{
				if (camSector.activeSelf)
				{
					camSector.SetActive(value: false);
				}
			}
		}
		// Slots 5, 7 and 8, whether current or forced, shrink the scanner card. Any other slot
		// restores it and points it back at the scanners.
		if (ShouldCardBeReduced())
		{
			if (carteScannTrans.IsOpen() && !carteScannTrans.IsMinimized())
			{
				carteScannTrans.Minimiser(false);
				carteScannTrans.graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
			}
		}
		else
		{
			if (carteScannTrans.IsMinimized())
			{
				carteScannTrans.Maximiser(false);
			}
			carteScannTrans.AffToScann();
		}
		// Slots 5 to 8 are views that have no warrior: the DNA panel and the warrior model are
		// hidden, and the gauge animation coroutine restarts from a reset state.
		if (r == 5 || r == 6 || r == 7 || r == 8)
		{
			Debug.Log("STEP 5/6/7/8");
			DesaffAdn();
			graph.buttonDna.SetActive(value: false);
			graph.choiceLG.gameObject.SetActive(value: false);
			graph.casetextebas.enabled = true;
			graph.adnMix.Play("adnOff");
			graph.tableauxJauges.gameObject.SetActive(value: true);
			graph.tableauxJauges.Raz();
			graph.tableauxJauges.StopCoroutine("AnimationTableaux");
			graph.tableauxJauges.StartCoroutine("AnimationTableaux");
			graph.icperso.Play("icPersoAnimOff");
			graph.carrevert.Play("carreVertAnmOff", -1, 1f);
			graph.choiceLG.transLG.StartRotationNoRewind();
			graph.chargePurple.Play("purpleBarAnim", -1, 1f);
			graph.camera_LyokoMap.SetActive(value: true);
			carteScannTrans.Raz_FromRestart();
			graph.choiceLG.gameObject.SetActive(value: false);
			graph.cbvert.CrossFade("cbVertanim", 0.1f);
			graph.casetextevirt.gameObject.SetActive(value: true);
			graph.aiguilles.Play("aiguillesOn", -1, 0f);
			graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);
			// Slot 7 (diffvirt) shows no background panel. Slots 5, 6 and 8 share it with
			// different contents.
			if (r != 7)
			{
				graph.virtFond.gameObject.SetActive(value: true);
				graph.virtFond.carreauxSept.relatedAudioSource = audioSourceFenetre;
				if (r == 5)
				{
					graph.virtFond.terreTourneBleu.gameObject.SetActive(value: false);
					graph.virtFond.carthageMiniBleu.SetActive(value: true);
					graph.virtFond.lyokomapSector.SetActive(value: true);
					graph.virtFond.lyokomapSectorBG.SetActive(value: true);
					if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
					{
						graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0f, 0f);
						graph.virtFond.barretteVerteSector.gameObject.SetActive(value: false);
					}
					// With a sector already chosen, the set animation replays from its start.
					// Without one, the start animation is played reversed from its end.
					if (sectorDisplayed != null)
					{
						graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm", -1, 0f);
						graph.sectorMiniatureElements.SetActive(value: true);
					}
					else
					{
						Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!virtFondLyokoSectorStartReverse_anm");
						graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorStartReverse_anm", -1, 1f);
						graph.sectorMiniatureElements.SetActive(value: true);
					}
					UpdateTextesCases();
				}
				else
				{
					graph.sectorMiniatureElements.SetActive(value: false);
					graph.sectorCarthage.SetActive(value: false);
					graph.sectorSkid.SetActive(value: false);
					graph.virtFond.terreTourneBleu.gameObject.SetActive(value: true);
					graph.virtFond.carthageMiniBleu.SetActive(value: false);
					graph.virtFond.lyokomapSector.SetActive(value: false);
					graph.virtFond.lyokomapSectorBG.SetActive(value: false);
					if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
					{
						graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0f, 0f);
						graph.virtFond.barretteVerteSector.gameObject.SetActive(value: false);
					}
				}
				if (r == 6)
				{
					graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarthReverse_anm", -1, 1f);
					graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnimReverse");
					graph.virtFond.terreTourneBleu.Play("animTerreBleuReverse");
					carteScannTrans.Raz_FromRestart();
					// Finds a scanner whose occupant is in devirt and loads that warrior into the
					// scanner card. If several qualify, the last one in scanner order wins.
					string devirtNom = "";
					foreach (Scanner item in Scanner.liste)
					{
						if (item.id_int != "")
						{
							LyokoGuerrier occupant = LyokoGuerrier.GetByName(item.id_int);
							if (occupant.IsInDevirt())
							{
								devirtNom = occupant.nom;
							}
						}
					}
					if (devirtNom != "")
					{
						carteScannTrans.ChargeVirt(LyokoGuerrier.GetByName(devirtNom));
						carteScannTrans.AffToScann();
					}
				}
				if (r == 8)
				{
					graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyokoReverse_anm", -1, 1f);
					graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnim");
					graph.virtFond.terreTourneBleu.Play("animTerreBleu");
				}
				MajCam();
			}
			else
			{
				graph.virtFond.gameObject.SetActive(value: false);
			}
		}
		else
		{
			carteScannTrans.Raz_FromRestart();
			graph.camera_LyokoMap.SetActive(value: false);
			graph.separatedSector.SetActive(value: false);
			graph.virtFond.gameObject.SetActive(value: false);
			graph.tableauxBleus.gameObject.SetActive(value: true);
			graph.tableauxBleus.GetComponent<Animator>().Play("desactivTableauBleu", -1, 1f);
			// A warrior slot shows the warrior. With no warrior, the view falls to the empty
			// branch at the end.
			if (lyokoGuerrier != null)
			{
				graph.casetextebas.enabled = true;
				graph.aiguilles.Play("aiguillesOn", -1, 0f);
				graph.icvert.gameObject.SetActive(value: true);
				// The analysis light shows only for warriors whose DNA was analysed, and it pulses
				// while an exchange or a repair is in progress.
				if (lyokoGuerrier.dna_analyzed)
				{
					graph.analysisDoneLight.SetActive(value: true);
					if (lyokoGuerrier.Dna_getState() == DnaModes.exchange || lyokoGuerrier.dna_isRepairing)
					{
						graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_progress");
					}
					else
					{
						graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_idle");
					}
				}
				else
				{
					graph.analysisDoneLight.SetActive(value: false);
				}
				graph.blob.gameObject.SetActive(value: true);
				graph.casetextevirt.gameObject.SetActive(value: true);
				graph.casetextebas.speed = 2f;
				graph.casetextevirt.speed = 2f;
				graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, 0, false, null, true);
				graph.choiceLG.gameObject.SetActive(value: true);
				Debug.Log("STEP DIFFERENT FROM 5/6/7/8 (PART2)");
				// Colour code of the DNA strip: an unresolved DNA problem or active frontier
				// erasure gives red, or purple and blue for the earth-code bug. A DNA exchange
				// gives yellow. Anything else gives green.
				if (lyokoGuerrier.StillDnaProblem() || (lyokoGuerrier.IsFront() && lyokoGuerrier.frontiereProfil.effacementActif))
				{
					if (lyokoGuerrier.Dna_getState() == DnaModes.bugEarthCode)
					{
						graph.adnMix.Play("adnPurpleAnim");
						graph.carrevert.GetComponent<Image>().color = graph.carreBlue;
					}
					else
					{
						graph.adnMix.Play("adnRedAnim");
						graph.carrevert.GetComponent<Image>().color = graph.carreRed;
					}
				}
				else if (lyokoGuerrier.Dna_getState() == DnaModes.exchange)
				{
					graph.adnMix.Play("adnYellowAnim");
					graph.carrevert.GetComponent<Image>().color = graph.carreJaune;
				}
				else
				{
					graph.adnMix.Play("adnGreenAnim");
					graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
				}
				graph.pouls.gameObject.SetActive(value: true);
				graph.poulsApparence.sprite = SpriteSheet.GetByName(IFSCL.GameScene.pouls_sp, NomLG_choisi + "Pouls", withError: true);
				graph.choiceLG.gameObject.SetActive(value: true);
				MajEffacement(NomLG_choisi);
				carteScannTrans.ChargeVirt(lyokoGuerrier);
				graph.choiceLG.setMode(lyokoGuerrier);
				// A warrior that is still transferring gets only the transfer animation. The DNA
				// panel and button stay hidden, and the warrior's DNA display flag is cleared.
				if (lyokoGuerrier.IsTransf())
				{
					DesaffAdn(lyokoGuerrier);
					graph.buttonDna.SetActive(value: false);
					Debug.Log(lyokoGuerrier.nom + " isTransf");
					graph.choiceLG.transLG_anim.Play("TransLG_transf", -1, 0f);
					graph.choiceLG.transLG.StartRotationNoRewind();
					graph.icperso.Play("icPersoAnimOff");
					graph.cbvert.Play("cbVertanimOff");
					graph.carrevert.Play("carreVertAnmOff", -1, 1f);
					graph.blob.GetComponent<Animator>().Play("animBlobApparition");
					graph.chargePurple.Play("purpleBarAnim", -1, 0f);
					graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2f);
					carteScannTrans.AffToScann();
					if (boutonouauto)
					{
						MSG.AffMultiple(MSG.GetWord("selection") + " : " + NomLG_choisi + " (" + MSG.GetWord("transferV") + ")", MSGcolor.blue);
					}
				}
				else
				{
					graph.casetextebas.speed = 3f;
					graph.casetextevirt.speed = 3f;
					graph.blob.GetComponent<Animator>().Play("animBlobBoucle");
					graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);
					if (oldLG != NomLG_choisi)
					{
						carteScannTrans.AffAlreadyScanned();
					}
					graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu", -1, 1f);
					graph.chargePurple.Play("purpleBarAnim", -1, 1f);
					DesaffAdn();
					graph.buttonDna.SetActive(value: true);
					// The DNA analysis panel rebuilds only when the mode or warrior differs from
					// what was last drawn. Redrawing the same warrior keeps the running panel and
					// does not replay its intro sound.
					if (lyokoGuerrier.affichageADN)
					{
						IsDnaCurrentlyDisplayed = true;
						DnaMode = lyokoGuerrier.Dna_getState();
						if (!graph.analysisEnsembleObj.activeInHierarchy)
						{
							graph.analysisEnsembleObj.SetActive(value: true);
							graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0f, 0f);
							graph.analysisEnsemble.grey.SetActive(value: true);
							graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0.5f, 0.5f);
						}
						if (lastDisplayedDnaMode != DnaMode || lastDisplayedLG != lyokoGuerrier.nom)
						{
							graph.analysisEnsemble.abase.SetActive(value: false);
							graph.analysisEnsemble.basic3D.SetActive(value: false);
							graph.analysisEnsemble.melange.SetActive(value: false);
							graph.analysisEnsemble.exchange.SetActive(value: false);
							graph.analysisEnsemble.exchange3D.SetActive(value: false);
							graph.analysisEnsemble.fusion.SetActive(value: false);
							graph.analysisEnsemble.fusion3D.SetActive(value: false);
							graph.analysisEnsemble.confusion.SetActive(value: false);
							graph.analysisEnsemble.confusion3D.SetActive(value: false);
							graph.analysisEnsemble.bugEarthCode.SetActive(value: false);
							graph.analysisEnsemble.bugEarthCode3D.SetActive(value: false);
							graph.analysisEnsemble.dnaCorrectionBar.Init();
							// Each mode shows its own 2D and 3D panels and correction bar colour.
							// The melange, exchange and confusion modes also load the counterpart
							// warrior returned by Dna_getCounterpart.
							switch (DnaMode)
							{
							case DnaModes.nothing:
							case DnaModes.manquant:
								audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisIntro);
								Debug.Log("//////////////////////////abase");
								graph.analysisEnsemble.abase.SetActive(value: true);
								graph.analysisEnsemble.basic3D.SetActive(value: true);
								graph.analysisEnsemble.basic3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, null, false);
								graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisIdle", 0);
								graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
								break;
							case DnaModes.melange:
								graph.analysisEnsemble.melange_portrait_up2D.sprite = SpriteSheet.GetByName(IFSCL.GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lyokoGuerrier.nom + "_2D", withError: true);
								graph.analysisEnsemble.melange_portrait_down2D.sprite = SpriteSheet.GetByName(IFSCL.GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lyokoGuerrier.Dna_getCounterpart().nom + "_2D", withError: true);
								graph.analysisEnsemble.melange_portrait_down3D.sprite = SpriteSheet.GetByName(IFSCL.GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lyokoGuerrier.nom + "_3D", withError: true);
								graph.analysisEnsemble.melange_portrait_up3D.sprite = SpriteSheet.GetByName(IFSCL.GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lyokoGuerrier.Dna_getCounterpart().nom + "_3D", withError: true);
								graph.analysisEnsemble.melange.SetActive(value: true);
								graph.analysisEnsemble.dnaCorrectionBar.call();
								graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
								break;
							case DnaModes.exchange:
								audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
								graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, null, false);
								graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.Dna_getCounterpart().nom, VarG.lyokoCostumesID, 2, false, null, false);
								graph.analysisEnsemble.exchange.SetActive(value: true);
								graph.analysisEnsemble.exchange3D.SetActive(value: true);
								graph.analysisEnsemble.echange_flechesInvert.Play("dna_echangeFlecheInvert");
								graph.analysisEnsemble.dnaCorrectionBar.completeCorrectionBarLoad();
								graph.analysisEnsemble.dnaCorrectionBar.setColorYellow();
								break;
							case DnaModes.fusion:
								audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
								graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, null, false);
								graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, 2, false, null, false);
								graph.analysisEnsemble.fusionPortrait_up.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_" + lyokoGuerrier.nom, withError: true);
								graph.analysisEnsemble.fusionPortrait_down.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_kiwi", withError: true);
								graph.analysisEnsemble.fusionPortrait3D.sprite = SpriteSheet.GetByName(IFSCL.GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lyokoGuerrier.nom + "_3D", withError: true);
								graph.analysisEnsemble.fusion.SetActive(value: true);
								graph.analysisEnsemble.fusion3D.SetActive(value: true);
								graph.analysisEnsemble.dnaCorrectionBar.call();
								graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
								break;
							case DnaModes.confusion:
								audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionIntro);
								graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, null, false);
								graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyokoGuerrier.Dna_getCounterpart().nom, VarG.lyokoCostumesID, 2, false, null, false);
								graph.analysisEnsemble.confusion.SetActive(value: true);
								graph.analysisEnsemble.confusion3D.SetActive(value: true);
								graph.analysisEnsemble.dnaCorrectionBar.call();
								graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
								break;
							case DnaModes.bugEarthCode:
								audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
								graph.analysisEnsemble.bugEarthCode.SetActive(value: true);
								graph.analysisEnsemble.bugEarthCode3D.SetActive(value: true);
								graph.analysisEnsemble.bugEarthCode3D.GetComponent<LG_3dSwap>().SetMaterCodeModel(VarG.lyokoCostumesID);
								graph.analysisEnsemble.dnaCorrectionBar.call();
								graph.analysisEnsemble.dnaCorrectionBar.setColorBlue();
								break;
							}
						}
					}
					else
					{
						DesaffAdn(lyokoGuerrier);
					}
					Debug.Log("STEP DIFFERENT FROM 5/6/7/8 (PART3)");
					// State checks are independent ifs, not a chain: a warrior can pass more than
					// one, and a later one then overrides the animation set by an earlier one.
					if (lyokoGuerrier.IsScan())
					{
						graph.icperso.Play("icPersoAnimOnScan");
						graph.cbvert.Play("cbVertanimOff");
						graph.carrevert.Play("carreVertAnmOff", -1, 1f);
						graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
						graph.choiceLG.transLG.StartRotationNoRewind();
						if (boutonouauto)
						{
							MSG.AffMultiple(MSG.GetWord("selection") + " : " + NomLG_choisi + " (" + MSG.GetWord("scanV") + ")", MSGcolor.blue);
						}
					}
					else
					{
						graph.icperso.Play("icPersoAnimOn", -1, 0f);
						graph.carrevert.CrossFade("carreVertAnm", 0.1f);
						graph.cbvert.CrossFade("cbVertanim", 0.1f);
					}
					if (lyokoGuerrier.IsVirt())
					{
						carteScannTrans.AffAlreadyScanned();
						graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
						graph.choiceLG.transLG.StartRotationNoRewind();
						if (boutonouauto)
						{
							MSG.AffMultiple(MSG.GetWord("selection") + " : " + NomLG_choisi + " (" + MSG.GetWord("virtV") + ")", MSGcolor.blue);
						}
					}
					if (lyokoGuerrier.IsFront())
					{
						graph.icperso.Play("icPersoAnimOn_front", -1, 0f);
						graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
						graph.choiceLG.transLG.StartRotationNoRewind();
						if (boutonouauto)
						{
							MSG.AffMultiple(MSG.GetWord("selection") + " : " + NomLG_choisi + " (" + MSG.GetWord("infront") + ")", MSGcolor.blue);
						}
						graph.anomalie.SetActive(value: true);
						graph.blob.GetComponent<Image>().color = Color.red;
						graph.frontiereBlocTXT0.Play("locatorTextAnm", -1, 0.2f);
						graph.frontiereBlocTXT1.Play("locatorTextAnm", -1, 0.6f);
						graph.frontiereBlocTXT2.Play("locatorTextAnm", -1, 0.4f);
						graph.frontiereBlocTXT3.Play("locatorTextAnm", -1, 1.5f);
						graph.frontiereBlocTXT1.speed = 1.1f;
						graph.frontiereBlocTXT2.speed = 1.5f;
						graph.frontiereBlocTXT3.speed = 1.2f;
						UpdateFrontCharge();
						MajEffacement(NomLG_choisi);
					}
					else
					{
						graph.blob.GetComponent<Image>().color = Color.white;
						graph.anomalie.SetActive(value: false);
					}
				}
			}
			else
			{
				DesaffAdn();
				graph.blob.GetComponent<Image>().color = Color.white;
				graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
				Debug.Log("isNotLG");
				graph.casetextebas.enabled = false;
				graph.adnMix.Play("adnOff");
				graph.icperso.Play("icPersoAnimOff");
				graph.carrevert.Play("carreVertAnmOff", -1, 1f);
				graph.cbvert.Play("cbVertanimOff");
				graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2f);
				graph.choiceLG.gameObject.SetActive(value: false);
				carteScannTrans.Raz_FromRestart();
			}
		}
		// Stores what was drawn, for the rebuild check at the next call. A non-warrior slot stores
		// an empty name, so the next warrior always rebuilds.
		lastDisplayedDnaMode = DnaMode;
		if (lyokoGuerrier != null)
		{
			lastDisplayedLG = lyokoGuerrier.nom;
		}
		else
		{
			lastDisplayedLG = "";
		}
	}

	/// <summary>
	/// True when the current or the forced slot is 5, 7 or 8. In those views, SetCasevirt minimises
	/// the scanner card.
	/// </summary>
	public bool ShouldCardBeReduced()
	{
		if (caseAffichee == 5 || caseAffichee == 7 || caseAffichee == 8 || forceCaseVirtOpen == 5 || forceCaseVirtOpen == 7 || forceCaseVirtOpen == 8)
		{
			return true;
		}
		return false;
	}

	public void icvertanim(bool b)
	{
	}

	/// <summary>
	/// Toggles the DNA panel for a warrior whose DNA was analysed, opening the window first if
	/// allowed. An open panel closes only when orClose is true. A closed panel opens only for a
	/// warrior who is virtualized or in the frontier. Unanalysed DNA raises an anomaly instead.
	/// </summary>
	public void ExecutDNA(string nomPerso = "", bool canAutoOpen = false, bool orClose = true)
	{
		LyokoGuerrier byName = LyokoGuerrier.GetByName(nomPerso);
		if (byName.dna_analyzed)
		{
			if (ActionsF.transition.IsOpen() || canAutoOpen)
			{
				if (!ActionsF.transition.IsOpen())
				{
					ActionsF.transition.Execution(false);
				}
				int caseVirt_toGo = GetCaseVirt_toGo(byName);
				if (!(caseVirt_toGo != -1))
				{
					return;
				}
				// The flag is changed before SetCasevirt, because SetCasevirt reads affichageADN
				// to decide whether to draw the DNA panel.
				if (byName.affichageADN)
				{
					if (orClose)
					{
						byName.affichageADN = false;
						SetCasevirt(caseVirt_toGo, boutonouauto: true);
					}
				}
				else if (byName.IsFront() || byName.IsVirt())
				{
					byName.affichageADN = true;
					SetCasevirt(caseVirt_toGo);
					graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu");
				}
				else
				{
					MSG.AffMultiple(byName.nom + " " + MSG.GetWord("noVirt"), MSGcolor.grey);
				}
			}
			else
			{
				GestionnaireProcedures.transition.Msg_pas_init();
			}
		}
		else
		{
			ActionsAnomalie.ExecutionMultiple(byName.nomTraduit, MSG.GetWord("needsAnalyze"));
		}
	}

	public void AffadnExchange()
	{
		if (ActionsF.transition.IsOpen())
		{
			if (NomLG_choisi != "")
			{
				SetCasevirt(caseAffichee);
			}
		}
		else
		{
			GestionnaireProcedures.transition.Msg_pas_init();
		}
	}

	/// <summary>
	/// Hides the DNA panel, and optionally clears the display flag on the given warrior. The grey
	/// overlay serves as the marker that the panel is up, so the hiding steps are skipped when it
	/// is already inactive. The DNA cache is always reset.
	/// </summary>
	public void DesaffAdn(LyokoGuerrier andDisableOnCurrentLG = null)
	{
		if (andDisableOnCurrentLG != null)
		{
			andDisableOnCurrentLG.affichageADN = false;
		}
		if (graph.analysisEnsemble.grey.activeSelf)
		{
			graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0f, 0.5f);
			graph.analysisEnsemble.grey.SetActive(value: false);
			graph.analysisEnsemble.dnaCorrectionBar.raz();
			graph.analysisEnsembleObj.SetActive(value: false);
		}
		KillDna();
	}

	/// <summary>
	/// Resets the DNA mode and the last-drawn cache, so the next SetCasevirt treats any warrior as
	/// new and rebuilds its panels.
	/// </summary>
	private void KillDna()
	{
		DnaMode = DnaModes.nothing;
		lastDisplayedDnaMode = DnaModes.nothing;
		lastDisplayedLG = "";
		IsDnaCurrentlyDisplayed = false;
	}

	/// <summary>
	/// Plays the end of the basic DNA analysis: the problem result for the manquant mode, the
	/// success result otherwise. With no warrior selected, it hides the analysis panels instead.
	/// </summary>
	public void EndAnalysis()
	{
		if (NomLG_choisi != "")
		{
			graph.analysisEnsemble.dnaCorrectionBar.call();
			if (DnaMode == DnaModes.manquant)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_prb);
				graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisProblem");
				graph.analysisEnsemble.baseAdnMix2.Play("adnRedAnim");
			}
			else
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_ok);
				graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisOk", 0, -1f);
				graph.analysisEnsemble.baseAdnMix2.Play("adnGreenAnim");
			}
		}
		else
		{
			graph.analysisEnsembleObj.SetActive(value: false);
			graph.analysisEnsemble.abase.SetActive(value: false);
			graph.analysisEnsemble.basic3D.SetActive(value: false);
		}
	}

	/// <summary>
	/// Starts a virtualization once the transition and virt procedures are ready and none is
	/// running. Virtualizing onto a warrior takes its guide's territory and requires that warrior
	/// to be virtualized. Carthage also needs virtual access and its mater codes. At least one
	/// scanned warrior is required.
	/// </summary>
	public void Virtualiser()
	{
		if (!GestionnaireProcedures.transition.etat)
		{
			GestionnaireProcedures.transition.Msg_pas_init();
			return;
		}
		if (!GestionnaireProcedures.virt.etat)
		{
			GestionnaireProcedures.virt.Msg_pas_init();
			return;
		}
		if (virtInProgress)
		{
			return;
		}
		if (GameScene.gVirtData.lg != null)
		{
			if (GameScene.gVirtData.lg.IsVirt())
			{
				GameScene.gVirtData.territoire = GameScene.gVirtData.lg.GetGuide().territoire;
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("virtToLwUnavailable"), AnomalieInfo.Virt);
				return;
			}
		}
		if (GameScene.gVirtData.territoire == VarG.carthage && !GestionnaireProcedures.virtualAccess.etat)
		{
			GestionnaireProcedures.virtualAccess.Msg_pas_init();
		}
		else if (GameScene.gVirtData.territoire == VarG.carthage && !VarG.carthage.materCodesObtenus)
		{
			ActionsAnomalie.ExecutionMultiple(MSG.GetWord("materCode") + " " + MSG.GetWord("missing"), AnomalieInfo.Virt);
		}
		else
		{
			Debug.Log("VIRTUALISER - scanlistCount: " + VarG.scannliste.Count);
			if (VarG.scannliste.Count == 0)
			{
				MSG.AffMultiple(MSG.GetWord("virt") + " " + MSG.GetWord("indispo") + ": " + MSG.GetWord("noScann"), MSGcolor.grey);
				ActionsAnomalie.ExecutionMultiple(MSG.GetWord("erreurCoord"), AnomalieInfo.Virt);
				return;
			}
			// The loop breaks after its first pass, so only the first scanner in the list plays
			// the separation sound.
			foreach (string item in VarG.scannliste)
			{
				Scanner.GetScannerByName(item).scanographe.DoSeparateVirtSound();
				break;
			}
			graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyoko_anm");
			// Blocks new Virtualiser calls until Terminer_virt clears the flag, which happens at
			// the end of EndAnimVirt.
			virtInProgress = true;
		}
	}

	/// <summary>
	/// Places every scanned warrior once the virt animation ends, then ends the virt procedure. The
	/// body only runs when etat equals 1, while the auto-close check after it always runs.
	/// </summary>
	public void EndAnimVirt()
	{
		if (etat == 1)
		{
			Debug.Log("EndAnimVirt START");
			bool lgTargetValid = false;
			bool inNoVirtZone = false;
			if (GameScene.gVirtData == null)
			{
				MSG.AffErrorIcon("Error gvirtData = null");
			}
			else
			{
				// Resolves the target into a position and a territory. A tower uses its own virt
				// point. A virtualized warrior or a vehicle for which IsMater is true uses its
				// guide's position. Otherwise, that warrior or vehicle target is dropped and the
				// coordinates already stored are used.
				if (GameScene.gVirtData.tour != null)
				{
					Debug.Log("tourTerritoire " + GameScene.gVirtData.tour.GetTerritoire().GetNom());
					GameScene.gVirtData.SetAll(GameScene.gVirtData.tour.GetPosToVirt(), GameScene.gVirtData.tour.GetTerritoire(), GameScene.gVirtData.tour);
					Debug.Log("GameScene.gVirtData.territoire ==> " + GameScene.gVirtData.territoire.GetTranslatedName());
				}
				else if (GameScene.gVirtData.lg != null)
				{
					Debug.Log("GameScene.gVirtData.lg ==> " + GameScene.gVirtData.lg.nom);
					if (GameScene.gVirtData.lg.IsVirt())
					{
						GameScene.gVirtData.SetAll(GameScene.gVirtData.lg.GetGuide().GetPosToVirt(), GameScene.gVirtData.lg.GetGuide().GetTerritoire());
					}
					else
					{
						GameScene.gVirtData.lg = null;
					}
				}
				else if (GameScene.gVirtData.overv != null)
				{
					Debug.Log("GameScene.gVirtData.overv ==> " + GameScene.gVirtData.overv.nom);
					if (GameScene.gVirtData.overv.IsMater())
					{
						GameScene.gVirtData.SetAll(GameScene.gVirtData.overv.GetGuide().GetPosToVirt(), GameScene.gVirtData.overv.GetGuide().GetTerritoire());
					}
					else
					{
						GameScene.gVirtData.overv = null;
					}
				}
				if (GameScene.gVirtData.territoire == null)
				{
					MSG.AffErrorIcon("Error gvirtData.territoire = null");
					Debug.LogError("GameScene.gVirtData.territoire Is NULL");
				}
				// Warriors are only placed when the territory is fully created and available.
				// Otherwise, every scanned warrior is put in the frontier with a sector error.
				if (GameScene.gVirtData.territoire.GetStatus() == VirtualBuildStatus.created && !GameScene.gVirtData.territoire.GetIndispo(inCreationMeansDispo: false))
				{
					if (GameScene.gVirtData.lg != null && GameScene.gVirtData.lg.IsVirt() && !GameScene.gVirtData.lg.IsUnconscious() && !GameScene.gVirtData.lg.controleXana && !GameScene.gVirtData.lg.GetGuide().paralysie)
					{
						lgTargetValid = true;
					}
					Debug.Log("EndAnimVirt Step 1/3 OK");
					// A no-virt zone sends every warrior to a random spot. Carthage and a valid
					// warrior target skip this check.
					if (GameScene.gVirtData.territoire != VarG.carthage && !lgTargetValid && NoVirtZone.IsInNoVirt(GameScene.gVirtData.GetCrdWorld(), GameScene.gVirtData.territoire))
					{
						inNoVirtZone = true;
						Debug.Log("INSIDE NO VIRT ZONE, GO TO RANDOM");
					}
					Debug.Log("EndAnimVirt Step 2/3 OK");
					string priorScan = "";
					// Walks the scan list backwards and passes the previously placed name to
					// CheckDnaManip. For a list A, B, C: C is placed with "" as prior, then B with
					// C, then A with B.
					for (int index = VarG.scannliste.Count - 1; index >= 0; index--)
					{
						string nomScan = VarG.scannliste[index];
						if (GameScene.gVirtData.territoire == VarG.carthage)
						{
							LyokoGuide.Create(nomScan, CRDManager.C("carthage", "arena", false));
						}
						else if (inNoVirtZone)
						{
							RandomVirt(GameScene.gVirtData.territoire, nomScan);
							ActionsAnomalie.ExecutionMultiple(nomScan, MSG.GetWord("errorNoVirtZone"));
						}
						else if (GameScene.gVirtData.tour != null)
						{
							if (!GameScene.gVirtData.tour.GetIndispo())
							{
								EndGameStats.nbVirt++;
								LyokoGuide.Create(nomScan, CRDManager.C(GameScene.gVirtData.territoire, GameScene.gVirtData.tour.GetDisplayableID_perSector()));
							}
							else
							{
								RandomVirt(GameScene.gVirtData.territoire, nomScan);
								ActionsAnomalie.ExecutionMultiple("erreurCoord");
							}
						}
						else if (GameScene.gVirtData.lg != null)
						{
							if (GameScene.gVirtData.lg.IsVirt())
							{
								EndGameStats.nbVirt++;
								LyokoGuide.Create(nomScan, CRDManager.C(GameScene.gVirtData.lg));
							}
							else
							{
								RandomVirt(GameScene.gVirtData.territoire, nomScan);
								ActionsAnomalie.ExecutionMultiple("erreurCoord");
							}
						}
						else if (GameScene.gVirtData.overv != null)
						{
							if (GameScene.gVirtData.overv.IsMater())
							{
								EndGameStats.nbVirt++;
								LyokoGuide.Create(nomScan, CRDManager.C(GameScene.gVirtData.overv));
							}
							else
							{
								RandomVirt(GameScene.gVirtData.territoire, nomScan);
								ActionsAnomalie.ExecutionMultiple("erreurCoord");
							}
						}
						else
						{
							Debug.Log("problème coordonnees?" + GameScene.gVirtData.GetCrdLocal());
							EndGameStats.nbVirt++;
							LyokoGuide.Create(nomScan, CRDManager.C(GameScene.gVirtData.territoire, GameScene.gVirtData.GetCrdLocal()));
						}
						CheckDnaManip(nomScan, priorScan);
						priorScan = nomScan;
					}
					Debug.Log("EndAnimVirt Step 3/3 OK");
				}
				else
				{
					Debug.Log("EndAnimVirt Step Alternatif 1/2 OK");
					for (int i = 0; i < VarG.scannliste.Count; i++)
					{
						if (LyokoGuerrier.GetByName(VarG.scannliste[i]) == null)
						{
							Debug.LogError("EndAnimVirt ERROR => LW Hasn't been found but should have");
							continue;
						}
						LyokoGuerrier.GetByName(VarG.scannliste[i]).SetInFront(withErrorMessage: true, "erreurSectorVirt");
					}
					Debug.Log("EndAnimVirt Step Alternatif 2/2 OK");
				}
			}
			Debug.Log("EndAnimVirt END");
			Terminer_virt();
		}
		if (autoCloseVirtDevirt)
		{
			Fermer(fromReboot: false);
		}
	}

	/// <summary>
	/// Clears the virt-in-progress flag and ends the virt procedure when it is active. Otherwise,
	/// it optionally shows that the procedure was not initialised.
	/// </summary>
	public void Terminer_virt(bool withMSG = true)
	{
		virtInProgress = false;
		if (GestionnaireProcedures.virt.etat)
		{
			GestionnaireProcedures.virt.Terminer(withMSG);
		}
		else if (withMSG)
		{
			GestionnaireProcedures.virt.Msg_pas_init();
		}
	}

	/// <summary>
	/// Makes the warrior the virt target. StartCRD runs first because it resets gVirtData, which
	/// would wipe the target if it came after.
	/// </summary>
	public void SetVirtCRD_lyokoguerrier(string LG)
	{
		StartCRD();
		LyokoGuerrier byName = LyokoGuerrier.GetByName(LG);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
		GameScene.gVirtData.lg = byName;
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.overv = null;
		UpdateTextesCases();
	}

	public void SetVirtCRD_overv(string overvS, string tour)
	{
		StartCRD();
		Vehicle byName = Vehicle.GetByName(overvS);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.overv = (OverVehicle)byName;
		UpdateTextesCases();
	}

	/// <summary>
	/// Targets free coordinates in a sector. The coordinates only apply if SetVirtSector accepts
	/// the sector, and a rejected sector leaves the target empty after StartCRD's reset.
	/// </summary>
	public void SetVirtCRD_secteurXYZ(string _sectorName, float crdX, float crdY, float crdZ)
	{
		StartCRD();
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.overv = null;
		GameScene.gVirtData.tour = null;
		if (SetVirtSector(_sectorName))
		{
			ChoixXYZVirt(GameScene.gVirtData.territoire, new Vector3(crdX, crdY, crdZ));
			UpdateTextesCases();
		}
		else
		{
			Debug.LogWarning("le territoire de virt n'a pas été défini => (" + _sectorName + ") Il aurait du être défini à ce point");
		}
	}

	public void SetVirtCRD_secteurTour(string _sectorName, string tour)
	{
		StartCRD();
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.overv = null;
		if (SetVirtSector(_sectorName))
		{
			ChoixTourVirt(tour);
			UpdateTextesCases();
		}
		else
		{
			Debug.LogWarning("le territoire de virt n'a pas été défini => (" + _sectorName + ") Il aurait du être défini à ce point");
		}
	}

	/// <summary>
	/// Prepares a new target choice: clears the tower, resets gVirtData, starts the virt procedure
	/// and switches to the virt slot as a user selection.
	/// </summary>
	public void StartCRD()
	{
		ChoixTourVirt("");
		GameScene.gVirtData.raz();
		GestionnaireProcedures.virt.Initialiser();
		SetCasevirt(8, boutonouauto: true);
	}

	/// <summary>
	/// Accepts a sector only when the name is a known territory whose status is created. It then
	/// stores the sector as the virt territory and confirms it. Otherwise, it raises an anomaly and
	/// returns false, and the caller skips the coordinate or tower step.
	/// </summary>
	private bool SetVirtSector(string _sectorName)
	{
		if (Territoire.IsATerritoire(_sectorName, true, true))
		{
			if (Territoire.GetByName(_sectorName).GetStatus() == VirtualBuildStatus.created)
			{
				GameScene.gVirtData.territoire = Territoire.GetByName(_sectorName);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
				MSG.AffMultiple(MSG.GetWord("territoire") + " " + _sectorName + " " + MSG.GetWord("selected"), MSGcolor.blue);
				return true;
			}
			ActionsAnomalie.ExecutionMultiple(Territoire.GetByName(_sectorName).GetTranslatedName(), MSG.GetWord("virt") + " : " + MSG.GetWord("indispo"));
			return false;
		}
		Debug.LogWarning("le territoire de virt n'a pas été défini => (" + _sectorName + ") Il aurait du être défini à ce point");
		ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo"));
		return false;
	}

	/// <summary>
	/// Builds one line per Lyoko territory, each made of its sector ID and translated name and
	/// ending in a newline.
	/// </summary>
	public string GetTXTlisteTerritoires()
	{
		string txtListe = "";
		foreach (Territoire listeTerritoire in IFSCL.VarG.scLyoko.listeTerritoires)
		{
			txtListe = txtListe + listeTerritoire.sectorID + " " + listeTerritoire.GetTranslatedName() + "\n";
		}
		return txtListe;
	}

	/// <summary>
	/// Stores the coordinates in the chosen territory with no tower, then echoes the X and Z that
	/// gVirtData stored.
	/// </summary>
	private void ChoixXYZVirt(Territoire gVirtDataTerritoire, Vector3 crdXYZ)
	{
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.SetAll(crdXYZ, gVirtDataTerritoire);
		MSG.AffMultiple(MSG.GetWord("crd") + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ + " " + MSG.GetWord("selected"), MSGcolor.blue);
	}

	/// <summary>
	/// Sets the virt tower from a numeric string that counts from 1 (for example "3" picks
	/// listeTours[2]). Null or "" clears the tower. Carthage accepts any valid number but always
	/// uses its first tower and shows its limit message. A non-number, or a number not below
	/// Tour.liste.Count, gives a coordinate error.
	/// </summary>
	private void ChoixTourVirt(string a)
	{
		int result = 0;
		bool isNumber = int.TryParse(a, out result);
		if (a == null || a == "" || (isNumber && result < Tour.liste.Count))
		{
			if (GameScene.gVirtData.territoire == VarG.carthage)
			{
				if (a == "" || a == null)
				{
					GameScene.gVirtData.tour = null;
					return;
				}
				MSG.Aff("carthageVirtLimit", MSGcolor.grey);
				GameScene.gVirtData.tour = VarG.carthage.listeTours[0];
				MSG.AffMultiple(MSG.GetWord("tour") + " " + a + " " + MSG.GetWord("selected"), MSGcolor.blue);
			}
			else if (a == "")
			{
				GameScene.gVirtData.tour = null;
			}
			else
			{
				GameScene.gVirtData.tour = GameScene.gVirtData.territoire.listeTours[int.Parse(a) - 1];
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
				MSG.AffMultiple(MSG.GetWord("tour") + " " + a + " " + MSG.GetWord("selected"), MSGcolor.blue);
			}
		}
		else
		{
			MSG.Aff("erreurCoord", MSGcolor.blue);
		}
	}

	public void DistantClosure()
	{
		if (autoCloseVirtDevirt)
		{
			Fermer(fromReboot: false);
		}
	}

	/// <summary>
	/// Mirrors the selected frontier warrior's total charge into the gauge and counter, playing the
	/// charge sound only when the charge changed, is non-zero and nothing else plays. The counter
	/// is the charge times 1000, floored, times 9.999: 0.25 gives 250 × 9.999 = 2499.75, shown as
	/// "2500".
	/// </summary>
	public void UpdateFrontCharge()
	{
		if (!(NomLG_choisi != "") || !LyokoGuerrier.GetByName(NomLG_choisi).IsFront())
		{
			return;
		}
		graph.frontiereCharge.fillAmount = LyokoGuerrier.GetByName(NomLG_choisi).frontiereProfil.chargeTotale;
		if (lastSavedCharge != LyokoGuerrier.GetByName(NomLG_choisi).frontiereProfil.chargeTotale && LyokoGuerrier.GetByName(NomLG_choisi).frontiereProfil.chargeTotale != 0f && !audioSourceFenetre.isPlaying)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereCharge);
		}
		lastSavedCharge = LyokoGuerrier.GetByName(NomLG_choisi).frontiereProfil.chargeTotale;
		graph.frontiereChargeTXT.text = $"{Mathf.FloorToInt(LyokoGuerrier.GetByName(NomLG_choisi).frontiereProfil.chargeTotale * 1000f) * 9.999f:0000}";
	}

	/// <summary>
	/// Needs an established Lyoko connection and an initialised transition procedure. It then only
	/// pulls back the transfer bar if it was moved.
	/// </summary>
	public void Scann_start()
	{
		if (!ActionsF.connexionLyoko.etatConnexion)
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " " + MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("noinit"), MSGcolor.grey);
			return;
		}
		if (GestionnaireProcedures.transition.etat)
		{
			if (BarreTransfert.moved)
			{
				BarreTransfert.MoveTransfBar();
			}
			return;
		}
		GestionnaireProcedures.transition.Msg_pas_init();
	}

	/// <summary>
	/// Forwards to DevirtWaitEndConfirm on the shared transition window instance.
	/// </summary>
	public void Devirt_ajout(string n, bool devirtCodeTerre = false)
	{
		ActionsF.transition.DevirtWaitEndConfirm(n);
	}

	/// <summary>
	/// Queues the named warrior on the scanner card for devirt, then refreshes the camera portraits
	/// and slot labels so they show it.
	/// </summary>
	public void DevirtWaitEndConfirm(string nom)
	{
		if (!GestionnaireProcedures.transition.etat)
		{
			GestionnaireProcedures.transition.Msg_pas_init();
			return;
		}
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
		carteScannTrans.devirt(nom);
		MSG.AffMultiple("devirt : " + nom, MSGcolor.blue);
		MajCam();
		UpdateCasesNoms();
	}

	/// <summary>
	/// Launches the devirt only when the transition procedure is ready, no virt or localisation
	/// runs, and at least one warrior is virtualized.
	/// </summary>
	public void Commencer_devirt()
	{
		if (!GestionnaireProcedures.transition.etat)
		{
			GestionnaireProcedures.transition.Msg_pas_init();
		}
		else if (GestionnaireProcedures.virt.etat)
		{
			MSG.AffMultiple(MSG.GetWord("procDevirtImpo") + " - " + MSG.GetWord("procVirtEnCours"), MSGcolor.grey);
		}
		else if (carteVirtuelle.localisation_en_cours)
		{
			MSG.AffMultiple(MSG.GetWord("procDevirtImpo") + " - " + MSG.GetWord("locEnCours"), MSGcolor.grey);
		}
		else if (VarG.virtliste.Count <= 0)
		{
			MSG.AffMultiple(MSG.GetWord("procDevirtImpo") + " - " + MSG.GetWord("AucunVirt"), MSGcolor.grey);
		}
		else
		{
			Execution(true);
			UpdateTextesCases();
		}
	}

	public override void OnCmd_Exe()
	{
		Virtualiser();
	}

	public override void OnCmd_Stop()
	{
		Terminer_virt();
	}

	/// <summary>
	/// Refreshes the three scanner camera portraits. While the devirt list has entries, camera i
	/// shows devirt entry i or an empty portrait. Otherwise, camera i shows the occupant of scanner
	/// i or an empty portrait.
	/// </summary>
	public void MajCam()
	{
		if (!IsOpen())
		{
			return;
		}
		for (int i = 0; i < 3; i++)
		{
			if (VarG.devirtliste.Count > 0)
			{
				if (i < VarG.devirtliste.Count && VarG.devirtliste[i] != "")
				{
					graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
					graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.camScanPortraits_sp, "sps_scanPortraits_" + VarG.devirtliste[i], withError: true);
				}
				else
				{
					graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.camScanPortraits_sp, "sps_scanPortraits_void", withError: true);
					graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
					graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.camScanPortraits_sp, "sps_scanPortraits_void", withError: true);
				}
			}
			else if (Scanner.GetScanner(i).id_int != "")
			{
				graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
				graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.camScanPortraits_sp, "sps_scanPortraits_" + Scanner.GetScanner(i).id_int, withError: true);
			}
			else
			{
				graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.camScanPortraits_sp, "sps_scanPortraits_void", withError: true);
				if (graph.camListe[i].activeInHierarchy)
				{
					graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
				}
				graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.camScanPortraits_sp, "sps_scanPortraits_void", withError: true);
			}
			if (graph.camListe[i].activeInHierarchy)
			{
				graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim");
			}
		}
	}

	/// <summary>
	/// Starts a scan of a warrior who is not yet scanned, virtualized or in the frontier, opening
	/// the window first if allowed. A -1 slot, caused by a running scan or a warrior in no slot,
	/// aborts it.
	/// </summary>
	public void ScannExecut(string nomPerso = "", bool canAutoOpen = false)
	{
		if (ActionsF.transition.IsOpen() || canAutoOpen)
		{
			if (!ActionsF.transition.IsOpen())
			{
				ActionsF.transition.Execution(false);
			}
			LyokoGuerrier byName = LyokoGuerrier.GetByName(nomPerso);
			int caseVirt_toGo = GetCaseVirt_toGo(byName);
			if (!(caseVirt_toGo != -1))
			{
				return;
			}
			if (!byName.IsScan() && !byName.IsFront())
			{
				if (!byName.IsVirt())
				{
					// The slot is selected before the scan flag is raised, because SetCasevirt
					// refuses any selection while a scan is running. EndAnimScan clears the flag
					// again.
					SetCasevirt(caseVirt_toGo, boutonouauto: true);
					VarG.scannencours = true;
					graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu");
					carteScannTrans.Scanner();
					graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(byName.nom, VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, null, true);
					graph.choiceLG.gameObject.SetActive(value: true);
					graph.choiceLG.transLG_anim.Play("TransLG_scan");
					graph.choiceLG.transLG.StartRotationNoRewind();
					byName.DoScanner();
					UpdateCasesNoms();
				}
				else
				{
					MSG.AffMultiple(byName.nom + " " + MSG.GetWord("dejaScanVirt"), MSGcolor.grey);
				}
			}
			else
			{
				MSG.AffMultiple(byName.nom + " " + MSG.GetWord("dejaScan"), MSGcolor.grey);
			}
		}
		else
		{
			GestionnaireProcedures.transition.Msg_pas_init();
		}
	}

	/// <summary>
	/// Finishes the devirt, then closes the window when auto-close is on.
	/// </summary>
	public void EndAnimDevirt()
	{
		Terminer_devirt();
		if (autoCloseVirtDevirt)
		{
			Fermer(fromReboot: false);
		}
	}

	/// <summary>
	/// With warriors queued for devirt, lights up to three scanner cameras, empties the scanners
	/// that were devirting, and plays the Lyoko-to-Earth background. With none queued, it only
	/// auto-closes.
	/// </summary>
	public void Terminer_devirt()
	{
		if (VarG.devirtliste.Count > 0)
		{
			int camIndex = 0;
			// The countdown index is unused inside the loop. Only the first three cameras (camIndex
			// 0..2) are lit, however many devirt entries exist.
			for (int devirtIndex = VarG.devirtliste.Count - 1; devirtIndex >= 0; devirtIndex--)
			{
				if (camIndex < 3)
				{
					graph.camListe[camIndex].GetComponent<Animator>().Play("scanCamIlluminer");
				}
				camIndex++;
			}
			Scanner.Vider_DuMaximum_DeDevirt_EnCours();
			graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarth_anm");
		}
		else if (autoCloseVirtDevirt)
		{
			Fermer(fromReboot: false);
		}
	}

	/// <summary>
	/// Places a warrior at a random spot in a territory, clearing every other target. Up to 1000
	/// tries draw integer X in -400..400 and Z in -250..250, and stop at the first spot outside any
	/// no-virt zone. If all fail, the last spot drawn is used. Y is then set to 100.
	/// </summary>
	public void RandomVirt(Territoire _territoire, string nomScan, bool isDiffvirt = false)
	{
		EndGameStats.nbVirt++;
		Debug.Log("RANDOMvirt");
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.overv = null;
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.territoire = _territoire;
		bool isFreeSpot = true;
		int attempt = 0;
		for (attempt = 0; attempt < 1000; attempt++)
		{
			isFreeSpot = true;
			GameScene.gVirtData.SetAll(new Vector3(Mathf.FloorToInt(UnityEngine.Random.Range(-400, 401)), 0f, Mathf.FloorToInt(UnityEngine.Random.Range(-250, 251))), _territoire);
			if (NoVirtZone.IsInNoVirt(GameScene.gVirtData.GetCrdWorld(), _territoire))
			{
				isFreeSpot = false;
				continue;
			}
			if (isFreeSpot)
			{
				Debug.Log("randomVirt found after " + attempt + " attempts");
				break;
			}
		}
		GameScene.gVirtData.coordonneesY = 100f;
		GameScene.gVirtData.SetAll(new Vector3(GameScene.gVirtData.coordonneesX, GameScene.gVirtData.coordonneesY, GameScene.gVirtData.coordonneesZ), _territoire);
		LyokoGuide.Create(nomScan, CRDManager.C(GameScene.gVirtData.territoire, GameScene.gVirtData.GetCrdLocal()));
	}

	/// <summary>
	/// Rolls possible DNA tampering after one warrior is placed. Random.Range(0, 9) gives 0 to 8,
	/// checked against twice the option value. An option value of 1 hits on 0 or 1 (2 chances in
	/// 9). A value of 5 or more always hits. Fusion can trigger only once per game. When the fusion
	/// option is on but fusion has already triggered, the Xana manipulation roll is still made.
	/// </summary>
	public static void CheckDnaManip(string nomScan, string lastScan)
	{
		if (SavedGameOptions.dnaFusion.currentValue > 0 && !IFSCL.VarG.fusionDnaTriggered)
		{
			if (UnityEngine.Random.Range(0, 9) < SavedGameOptions.dnaFusion.currentValue * 2f)
			{
				LyokoGuerrier.GetByName(nomScan).Dna_SetState(DnaModes.fusion, false);
				ActionsAnomalie.ExecutionMultiple("dnaFusedError");
				IFSCL.VarG.fusionDnaTriggered = true;
			}
		}
		else if (SavedGameOptions.xanaDnaManipulation.currentValue > 0 && UnityEngine.Random.Range(0, 9) < SavedGameOptions.xanaDnaManipulation.currentValue * 2f)
		{
			Xana.OnVirt_ManipDna(nomScan, lastScan);
		}
	}

	/// <summary>
	/// Shows sector t in the sectors view, switching to slot 5 first if needed. The sea level is
	/// shown negated. For example, a level of 12 shows as "-12", and Carthage adds its extra sea
	/// value before the negation. A null sector, or status 0, resets the view to its start
	/// animation.
	/// </summary>
	public void DisplaySector(Territoire t)
	{
		if (caseAffichee != 5)
		{
			SetCasevirt(5);
		}
		sectorDisplayed = t;
		if (sectorDisplayed != null && t.GetStatus() != 0)
		{
			float seaLevel;
			if (sectorDisplayed == VarG.carthage)
			{
				seaLevel = (t.GetDigitalSeaLevel(false) + Territoire.carthageAdditionalSeaValue) * -1f;
				graph.seaLevelInfo.text = seaLevel.ToString();
			}
			else
			{
				seaLevel = t.GetDigitalSeaLevel(false) * -1f;
				graph.seaLevelInfo.text = seaLevel.ToString();
			}
			graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSetReverse_anm");
			foreach (GameObject camSectorInside in graph.camSectorInsideListe)
			{
				camSectorInside.GetComponent<RawImage>().DOFade(0f, 1.2f);
			}
			ActionsF.transition.graph.frontiereCarreauxSept.Complete(false);
		}
		else
		{
			graph.seaLevelInfo.text = "---";
			foreach (GameObject camSectorInside in graph.camSectorInsideListe)
			{
				camSectorInside.GetComponent<RawImage>().color = ColorParameterList.instance.whiteTransparent;
			}
			graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorStart_anm", -1, 0f);
			ActionsF.transition.graph.frontiereCarreauxSept.Raz(false);
		}
	}

	/// <summary>
	/// Refreshes the scanner card when the warrior whose state changed is the one selected in the
	/// open window.
	/// </summary>
	public void OnXanafieChange(string _nomLG)
	{
		if (IsOpen() && NomLG_choisi == _nomLG)
		{
			carteScannTrans.UpdateCurrentCard();
		}
	}

	/// <summary>
	/// Clears the sectors view when the sector being destroyed is the one shown.
	/// </summary>
	public void OnSectorDestruction(Territoire t)
	{
		if (IsOpen() && sectorDisplayed == t)
		{
			DisplaySector(null);
		}
	}

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_86() { MajCam(); }

	// Other names its callers use for the members above.
	public bool IsDnaDisplayed() { return IsDnaCurrentlyDisplayed; }

	// Other names its callers use for the members above.
	public new string __BB_OBFUSCATOR_37() { return NomLG_choisi; }
}
