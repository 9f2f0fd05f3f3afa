using UnityEngine;

/// <summary>
/// The city map window: the city map scene's RTS camera seen through the content. While it is
/// open the "carte ville" procedure runs; ResearchPhones shows, one after the other, the portraits
/// of the phones found in the city (each portrait's slide animation asks for the next one).
/// </summary>
public class ActionsCarteVille : ActionsF
{
	public FCarteVillePrefab graph;

	/// <summary>
	/// A phone research is shown on the locator.
	/// </summary>
	public bool locateMode;

	/// <summary>
	/// Kind of the city object the map is zoomed on, nothing when none is selected.
	/// </summary>
	public CityObjectType objectZoom = CityObjectType.nothing;

	/// <summary>
	/// Index of the next phone portrait to show during a research.
	/// </summary>
	private int phoneLocIndex;

	public ActionsCarteVille(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = (FCarteVillePrefab)fenetreGameObject;
		procedureLink = GestionnaireProcedures.carteville;
	}

	public override void OnOpenStarted()
	{
		GestionnaireProcedures.carteville.Initialiser();
		CityMapObjects.Instance.EnableRtsCamera(true);
		LockCamControl(true);
		graph.rawLocatorCanvas.alpha = 0f;
		graph.rawLocatorCanvas.interactable = false;
	}

	public override void OnCloseStarted()
	{
		GestionnaireProcedures.cartevilleRecherchePhone.Terminer(false);
		GestionnaireProcedures.carteville.Terminer();
		locateMode = false;
		PortraitPhoneLoc.RazLocPhone();
	}

	public override void OnCloseFinished()
	{
		CityMapObjects.Instance.EnableRtsCamera(false);
	}

	/// <summary>
	/// true stops the camera from taking the mouse (the pointer left the map or a border is dragged).
	/// </summary>
	public void LockCamControl(bool lockCam)
	{
		CityMapObjects.Instance.rtsCamera.enabled = !lockCam;
	}

	public void OnObjectSelected(GameObject selected)
	{
		CityMapObjects.selectedCityObject = selected;
		CityObject cityObject = selected.GetComponent<CityObject>();
		objectZoom = cityObject != null ? cityObject.type : CityObjectType.phone;
	}

	public void OnObjectDeselected(CityObjectType type)
	{
		if (objectZoom == type)
		{
			objectZoom = CityObjectType.nothing;
		}
	}

	/// <summary>
	/// Starts the phone research: the locator is shown and the first portrait slides in.
	/// </summary>
	public void ResearchPhones()
	{
		GestionnaireProcedures.cartevilleRecherchePhone.Initialiser();
		locateMode = true;
		graph.rawLocatorCanvas.alpha = 1f;
		graph.rawLocatorCanvas.interactable = true;
		PortraitPhoneLoc.RazLocPhone();
		PhoneGuide.ResizeUpAll();
		phoneLocIndex = 0;
		PhoneLoc_nextPortrait();
	}

	public override void __BB_OBFUSCATOR_70()
	{
		ResearchPhones();
	}

	/// <summary>
	/// Shows the portrait of the next phone found, while there are phones and portrait slots left.
	/// </summary>
	public void PhoneLoc_nextPortrait()
	{
		if (phoneLocIndex < graph.portraits_GraphListe.Count && phoneLocIndex < PhoneGuide.phoneGuideListe.Count)
		{
			graph.portraits_GraphListe[phoneLocIndex].SetActive(true);
			graph.portraits_GraphListe[phoneLocIndex].GetComponent<PortraitPhoneLoc>().SetPortrait(PhoneGuide.phoneGuideListe[phoneLocIndex].lg, phoneLocIndex);
			phoneLocIndex++;
		}
	}
}
