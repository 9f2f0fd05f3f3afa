/*
 * Gathers the references a transition screen uses, including animators, images, texts, camera and
 * sector objects, and four square colours. Its only behaviour is clickToADN, which reads the
 * chosen warrior name from the shared ActionsF.transition state and starts a DNA analysis on that
 * warrior.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;
using DG.Tweening;
using TMPro;
using UnityEngine.UI;

public class FTransitionPrefab : FContentPrefab
{
	public Animator baseAnim;

	public Animator casetextevirt;

	public Animator casetextebas;

	public Animator adnMix;

	public Animator blob;

	public Animator chargePurple;

	public Animator icperso;

	public Animator pouls;

	public Image poulsApparence;

	public Animator carrevert;

	public Animator cbvert;

	public Animator icvert;

	public Animator barrecharggauche;

	public Animator aiguilles;

	public GameObject anomalie;

	public VirtFond virtFond;

	public ScannChoiceLG choiceLG;

	public GameObject frontiere;

	public Image frontiereCharge;

	public Text frontiereChargeTXT;

	public Animator frontiereChargesV;

	public Animator frontiereBlocTXT0;

	public Animator frontiereBlocTXT1;

	public Animator frontiereBlocTXT2;

	public Animator frontiereBlocTXT3;

	public GameObject analysisDoneLight;

	public Text seaLevelInfo;

	public CarreauxSept frontiereCarreauxSept;

	public TableauTransJauges tableauxJauges;

	public TableauxBleus tableauxBleus;

	public GameObject surlum;

	public GameObject attacheCarteScan;

	public List<Animator> scanJaugesListe;

	public List<TransfCase> transfcases;

	public List<GameObject> camListe;

	public List<GameObject> camSectorListe;

	public List<GameObject> camSectorInsideListe;

	public List<MeshFilter> sectorMeshFilterListe;

	public RawImage rawFusion;

	public RawImage rawConfusion;

	public RawImage rawEchange;

	public RawImage rawLyokoMap;

	/// <summary>
	/// HideInInspector keeps these public fields out of the inspector, so they are not set there
	/// with the prefab.
	/// </summary>
	[HideInInspector]
	public GameObject camera_LyokoMap;

	[HideInInspector]
	public GameObject sectorMiniatureElements;

	[HideInInspector]
	public GameObject separatedSector;

	[HideInInspector]
	public MeshRenderer separatedSector_MR;

	[HideInInspector]
	public MeshFilter separatedSector_MF;

	[HideInInspector]
	public GameObject sectorCarthage;

	[HideInInspector]
	public MeshRenderer sectorCarthage_MR;

	[HideInInspector]
	public GameObject sectorSkid;

	public Countdown CRB;

	public AnalysisEnsemble analysisEnsemble;

	public GameObject analysisEnsembleObj;

	public GameObject buttonDna;

	/// <summary>
	/// Four byte-per-channel colours that can be edited in the inspector.
	/// </summary>
	public Color32 carreGreen;

	public Color32 carreRed;

	public Color32 carreJaune;

	public Color32 carreBlue;

	public void Start()
	{
	}

	public void clickToADN()
	{
		// An empty name means no warrior has been chosen, so nothing is analysed. Otherwise the
		// name is looked up and that warrior's DNA analysis is started.
		if (ActionsF.transition.NomLG_choisi != "")
		{
			LyokoGuerrier.GetByName(ActionsF.transition.NomLG_choisi).Dna_doAnalyze();
		}
	}
}
