using IFSCL;
using UnityEngine;

/// <summary>
/// The virtual map window: the strategy camera's view of one sector (secteurAff). A localisation
/// (LocStart) runs the locator animation of the content; its last animation event (RawLocator.locEnded)
/// calls FinLOC, which shows the located sector and centres the camera on the located element.
/// </summary>
public class ActionsCarteVirtuelle : ActionsF
{
	public FCarteVirtuellePrefab graph;

	/// <summary>
	/// The strategy camera (GameScene.strategyCam) that Centrer makes follow an element.
	/// </summary>
	public RtsCamera camStrategicRTS;

	/// <summary>
	/// The sector shown, null while none is.
	/// </summary>
	public Territoire secteurAff;

	/// <summary>
	/// The locator is shown; the map collider and the camera-following of moving units are off.
	/// </summary>
	public bool locateMode;

	/// <summary>
	/// A localisation is running: the locator shows random coordinates until FinLOC.
	/// </summary>
	public bool localisation_en_cours;

	/// <summary>
	/// RawLocator swaps the sector logo during a localisation only while this is true.
	/// </summary>
	public bool logoCanChange = true;

	/// <summary>
	/// The map is configured on the Skidbladnir instead of Lyoko (SetSkidMode).
	/// </summary>
	public bool skidMode;

	/// <summary>
	/// The last coordinates asked for; FinLOC applies them.
	/// </summary>
	public CRDManager crdCible;

	public ActionsCarteVirtuelle(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = (FCarteVirtuellePrefab)fenetreGameObject;
		camStrategicRTS = GameScene.Instance.strategyCam.GetComponent<RtsCamera>();
	}

	public override void OnOpenStarted()
	{
		LockCamControl(true);
		RefreshDisplay();
	}

	public override void OnCloseStarted()
	{
		localisation_en_cours = false;
		locateMode = false;
		graph.rawLocator.razLoc();
	}

	public override void OnCloseFinished()
	{
		StopCentrage();
		LockCamControl(true);
	}

	/// <summary>
	/// true stops the camera from taking the mouse (the pointer left the map or a border is dragged).
	/// </summary>
	public void LockCamControl(bool lockCam)
	{
		camStrategicRTS.enabled = !lockCam;
	}

	/// <summary>
	/// Starts locating crd: the locator runs its confirm animation, whose end calls FinLOC.
	/// </summary>
	public void LocStart(CRDManager crd, bool skidFast = false)
	{
		crdCible = crd;
		locateMode = true;
		localisation_en_cours = true;
		logoCanChange = true;
		graph.rawLocator.gameObject.SetActive(true);
		graph.rawLocator.nomTarget.text = crd.GetObjectName(true);
		graph.rawLocator.confirmLoc(false, skidFast);
	}

	/// <summary>
	/// Locates the last coordinates again.
	/// </summary>
	public void LocStart(bool skidFast)
	{
		if (crdCible != null)
		{
			LocStart(crdCible, skidFast);
		}
	}

	/// <summary>
	/// End of a localisation. When found, the located sector is shown and the camera centred on
	/// the located tower or warrior.
	/// </summary>
	public void FinLOC(bool found)
	{
		localisation_en_cours = false;
		locateMode = false;
		if (found && crdCible != null)
		{
			ApplyCoordinates(crdCible);
		}
		else
		{
			graph.rawLocator.errorLoc();
		}
	}

	/// <summary>
	/// Shows crd's sector and centres on its element at once, without the locator animation.
	/// </summary>
	public void ApplyCoordinates(CRDManager crd)
	{
		crdCible = crd;
		if (crd.GetTerritoire() != null)
		{
			secteurAff = crd.GetTerritoire();
		}
		if (crd.GetTour() != null)
		{
			Centrer(crd.GetTour());
		}
		else if (crd.GetLyokoGuerrier() != null && crd.GetLyokoGuerrier().IsVirt())
		{
			Centrer(crd.GetLyokoGuerrier().GetGuide());
		}
		RefreshDisplay();
	}

	/// <summary>
	/// The camera follows the element and the map shows its sector.
	/// </summary>
	public void Centrer(LyokoElement element)
	{
		if (element.GetTerritoire() != null && element.GetTerritoire() != secteurAff)
		{
			secteurAff = element.GetTerritoire();
			RefreshDisplay();
		}
		camStrategicRTS.Follow(element.transform, false);
	}

	public void StopCentrage()
	{
		camStrategicRTS.EndFollow();
	}

	/// <summary>
	/// Stops following only if target is the one followed.
	/// </summary>
	public void StopCentrageFor(GameObject target)
	{
		if (camStrategicRTS.FollowTarget == target.transform)
		{
			StopCentrage();
		}
	}

	/// <summary>
	/// A unit leaves its sector for the transporter's progress indicator: the map stops following it.
	/// </summary>
	public void ProgIndicatorSetup(GameObject unit)
	{
		StopCentrageFor(unit);
	}

	/// <summary>
	/// Target marker (CibleOver) over a tower or unit under the pointer.
	/// </summary>
	public void AffichageCible(LyokoElement element)
	{
		CibleOver cible = Object.FindObjectOfType<CibleOver>(true);
		if (cible != null)
		{
			cible.SetPoint(element);
		}
	}

	public void AffichageCibleAlt(LyokoElement element)
	{
		AffichageCible(element);
	}

	public void DesaffichageCible(LyokoElement element)
	{
		CibleOver cible = Object.FindObjectOfType<CibleOver>(true);
		if (cible != null)
		{
			cible.desaff(element);
		}
	}

	public void DesaffichageCibleAlt(LyokoElement element)
	{
		DesaffichageCible(element);
	}

	/// <summary>
	/// Shows or hides the marker of element depending on whether the pointer is still over it.
	/// </summary>
	public void MajAffichageCible(LyokoElement element)
	{
		if (element.HasMouseOverA())
		{
			AffichageCible(element);
		}
		else
		{
			DesaffichageCible(element);
		}
	}

	/// <summary>
	/// The shown sector is being destroyed: the content's filter animation plays, and its end
	/// (AnimationEvents.VmapDestroyFilterComplete) calls OnDestroyFilterComplete.
	/// </summary>
	public void CallDestroyFilter()
	{
		graph.filtreAnimator.Play("destroySector", -1, 0f);
	}

	public void OnDestroyFilterComplete()
	{
		StopCentrage();
		secteurAff = null;
		RefreshDisplay();
	}

	/// <summary>
	/// Configures the map on the Skidbladnir (true) or on Lyoko; withMsg tells the player.
	/// </summary>
	public void SetSkidMode(bool onSkid = true, bool withMsg = false)
	{
		skidMode = onSkid;
		if (withMsg)
		{
			MSG.Aff(onSkid ? "vmapToSkid" : "vmapToLyoko", MSGcolor.blue);
		}
		RefreshDisplay();
	}

	/// <summary>
	/// Shows or hides the map picture; keepLocator leaves the locator as it is.
	/// </summary>
	public void ToggleDisplay(bool onOff = true, bool keepLocator = true)
	{
		graph.rawImageVmap.enabled = onOff;
		if (!keepLocator)
		{
			graph.rawLocator.gameObject.SetActive(onOff);
		}
	}

	/// <summary>
	/// Redraws the title (it names the sector shown) and the map picture.
	/// </summary>
	public void RefreshDisplay()
	{
		if (IsOpen())
		{
			UpdateName();
			ToggleDisplay(secteurAff != null || skidMode);
		}
	}

	/// <summary>
	/// The Skidbladnir enters or leaves a sea world or hub: the map, if open, locates it again.
	/// </summary>
	public void OnSkidInteract_SeaWorldOrHub(bool starting = true)
	{
		if (!IsOpen())
		{
			return;
		}
		if (starting)
		{
			StopCentrage();
		}
		else
		{
			LocStart(CRDManager.C(VarG.skidbladnir.GetGuide(), true), true);
		}
	}

	public void __BB_OBFUSCATOR_6(bool starting)
	{
		OnSkidInteract_SeaWorldOrHub(starting);
	}

	public override void __BB_OBFUSCATOR_30(bool withErrorMessage = true)
	{
		OnSkidInteract_SeaWorldOrHub(withErrorMessage);
	}

	/// <summary>
	/// Digital sea view: the network sector's world is shown (true) or the map goes back to the
	/// Skidbladnir's own sector.
	/// </summary>
	public void DisplayWorldSea(bool onOff)
	{
		if (onOff)
		{
			secteurAff = VarG.reseau;
			RefreshDisplay();
		}
		else
		{
			Centrer(VarG.skidbladnir.GetGuide());
		}
	}

	/// <summary>
	/// The hub the Skidbladnir heads for: the map shows the network and follows the Skidbladnir.
	/// </summary>
	public void FocusOnHub(bool onOff)
	{
		if (onOff && IsOpen())
		{
			DisplayWorldSea(true);
			camStrategicRTS.Follow(VarG.skidbladnir.GetGuide().transform, false);
		}
	}

	public void DisplayHubRoute(bool onOff)
	{
		FocusOnHub(onOff);
	}

	/// <summary>
	/// The map is open and shows the Skidbladnir's sector.
	/// </summary>
	public bool IsVmapWindowOpenForMe(bool completely)
	{
		return IsOpen(completely) && secteurAff == VarG.skidbladnir.GetGuide().GetTerritoire();
	}
}
