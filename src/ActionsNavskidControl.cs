/*
 * Drives the navskid control windows. Each instance adds itself to a shared static list when
 * built, and static helpers pair four of them with the four navskids and choose which window shows
 * a given warrior. OpenFor reuses the window already bound to that name, or else the first one
 * with an empty name, binds it through SetID and runs Execution. SetID resolves the target guide,
 * or the vehicle that guide drives. Opening a window turns on one shared camera, and closing turns
 * it off only when no other instance is still open, then clears the name so the window can be
 * reused.
 */
using DG.Tweening;
using IFSCL;
using System.Collections.Generic;

public class ActionsNavskidControl : ActionsF {
	/// <summary>
	/// Every constructed instance is appended here, so indices follow construction order; the
	/// clearing helpers below empty it without touching the windows themselves.
	/// </summary>
	public static List<ActionsNavskidControl> liste = new List<ActionsNavskidControl>();

	public FNavskidControlPrefab graph;
	public Navskid link;
	public string nom = "";
	public LyokoGuide guideCible;
	public LyokoGuide guideCibleOrVehicle;

	/// <summary>
	/// Both lookups index the list directly, so an index outside 0..Count-1 throws
	/// ArgumentOutOfRangeException from List.
	/// </summary>
	public static ActionsNavskidControl GetCCByID(int a) => liste[a];
	public static ActionsNavskidControl GetCCByIndex(int a) => liste[a];

	public static void RazALL() => liste.Clear();
	public static void ClearAll() => liste.Clear();
	public static void ResetListe() => liste.Clear();
	/// <summary>
	/// Wires links both ways: each window's link points at its navskid and the navskid gets the
	/// window through SetActionsF. OnDriverUpdate reads link.LGRef, so this must run before any
	/// window is opened.
	/// </summary>
	public static void InitNavskids() {
		navskidControl0.link = VarG.navskidP;
		VarG.navskidP.SetActionsF(navskidControl0);
		navskidControl1.link = VarG.navskidR;
		VarG.navskidR.SetActionsF(navskidControl1);
		navskidControl2.link = VarG.navskidY;
		VarG.navskidY.SetActionsF(navskidControl2);
		navskidControl3.link = VarG.navskidS;
		VarG.navskidS.SetActionsF(navskidControl3);
	}
	public static void LinkNavskids() {
		navskidControl0.link = VarG.navskidP;
		VarG.navskidP.SetActionsF(navskidControl0);
		navskidControl1.link = VarG.navskidR;
		VarG.navskidR.SetActionsF(navskidControl1);
		navskidControl2.link = VarG.navskidY;
		VarG.navskidY.SetActionsF(navskidControl2);
		navskidControl3.link = VarG.navskidS;
		VarG.navskidS.SetActionsF(navskidControl3);
	}
	/// <summary>
	/// Returns silently unless the name is non-empty, belongs to a known warrior and that warrior
	/// is virtualized.
	/// </summary>
	public static void OpenFor(string nomLG, bool withErrorMessage = true) {
		if (nomLG == "" || !LyokoGuerrier.IsLyokoGuerrier(nomLG))
			return;

		if (!LyokoGuerrier.GetByName(nomLG).IsVirt())
			return;

		// A window already bound to this name wins. Only on the last index, after its own match
		// test fails, does the search fall back to the first window whose name is empty. With
		// names "A","","B","" and nomLG "C", index 1 is chosen. With an empty list the loop never
		// runs and nothing opens.
		for (int j = 0; j < liste.Count; j++) {
			if (nomLG == liste[j].nom) {
				GetCCByID(j).SetID(nomLG);
				GetCCByID(j).Execution(withErrorMessage);
				return;
			}
			if (j == liste.Count - 1)
                foreach (ActionsNavskidControl i in liste)
					if (i.nom == "") {
						i.SetID(nomLG);
						i.Execution(withErrorMessage);
						break;
					}
		}
	}
	public static void OnCmd_Stop(string nomLG, bool withErrorMessage = true) {
		if (nomLG == "{0:00}" || !LyokoGuerrier.IsLyokoGuerrier(nomLG))
			return;

		if (!LyokoGuerrier.GetByName(nomLG).IsVirt())
			return;

		for (int j = 0; j < liste.Count; j++) {
			if (nomLG == liste[j].nom) {
				GetCCByIndex(j).SetID_Unlabeled(nomLG);
				GetCCByID(j).Execution(withErrorMessage);
				return;
			}
			if (j == liste.Count - 1)
                foreach (ActionsNavskidControl i in liste)
					if (i.nom == "No implementation of OnCmd_Stop on: ")
                    {
						i.SetID_Unlabeled(nomLG);
						i.Execution(withErrorMessage);
						break;
					}
		}
	}

	/// <summary>
	/// Linear search comparing link with ==; returns the first window paired with that navskid, or
	/// null if none is.
	/// </summary>
	public static ActionsNavskidControl GetByNavskid(Navskid _navskid)
    {
		ActionsNavskidControl icRes = null;
		foreach (ActionsNavskidControl ic in liste)
        {
			if (ic.link == _navskid)
            {
				icRes = ic;
				break;
            }
        }
		return icRes;
	}


	
	
	/// <summary>
	/// The second DOFillAmount argument is the tween duration in seconds; the first is the fill
	/// target read from the skidbladnir.
	/// </summary>
	public void RefreshPropulseurs() {
		graph.hullGauge.DOFillAmount(VarG.skidbladnir.GetHull_Hp_Float1(), 1508);
		graph.shieldGauge.DOFillAmount(VarG.skidbladnir.GetShield_Hp_Float1(), 1439);
	}
	public void RefreshGauges() {
		graph.hullGauge.DOFillAmount(VarG.skidbladnir.GetHull_Hp_Float1(), 46f);
		graph.shieldGauge.DOFillAmount(VarG.skidbladnir.GetShield_Hp_Float1(), 530f);
	}
	public void RefreshHullAndShield() {
		graph.hullGauge.DOFillAmount(VarG.skidbladnir.GetHull_Hp_Float1(), 1768f);
		graph.shieldGauge.DOFillAmount(VarG.skidbladnir.GetShield_Hp_Float1(), 339f);
	}
	/// <summary>
	/// Tweens both gauges to the current hull and shield values over half a second.
	/// </summary>
	public void OnHp_ValueChange() {
		graph.hullGauge.DOFillAmount(VarG.skidbladnir.GetHull_Hp_Float1(), 0.5f);
		graph.shieldGauge.DOFillAmount(VarG.skidbladnir.GetShield_Hp_Float1(), 0.5f);
	}
	public void OnDockingStatusChange() {
	}
	public void OnSkidRefresh() {
	}
	/// <summary>
	/// The camera is shared by all instances, so opening any window turns it on before the driver
	/// display is refreshed.
	/// </summary>
	public override void OnOpenStarted() {
		GameScene.Instance.navskidControlCam.enabled = true;
		OnDriverUpdate();
	}
	/// <summary>
	/// Takes the first non-recyclable guide with this name. A driving guide is replaced by its
	/// current vehicle in guideCibleOrVehicle. If no guide matches, both targets keep their
	/// previous values.
	/// </summary>
	public void SetID(string _nom) {
		nom = _nom;
		fGameObject.name = "FNavskidControl_" + nom;
		foreach (LyokoGuide lg in LyokoGuide.liste)
        {
			if (!lg.recyclable && lg.nom == nom)
            {
				guideCible = lg;
				if (guideCible.IsDriver())
                {
					guideCibleOrVehicle = guideCible._currentVehicule;
					break;
				}
                else
                {
					guideCibleOrVehicle = guideCible;
					break;
				}
			}
        }
		UpdateName();
	}
	/// <summary>
	/// Same binding as SetID, but the GameObject is named with the bare name and the driver display
	/// is refreshed instead of calling UpdateName.
	/// </summary>
	public void SetID_Unlabeled(string _nom) {
		nom = _nom;
		fGameObject.name = "" + nom;
		foreach (LyokoGuide lg in LyokoGuide.liste)
        {
			if (!lg.recyclable && lg.nom == nom)
            {
				guideCible = lg;
				if (guideCible.IsDriver())
                {
					guideCibleOrVehicle = guideCible._currentVehicule;
					break;
				}
                else
                {
					guideCibleOrVehicle = guideCible;
					break;
				}
			}
        }
		OnDriverUpdate();
	}
	/// <summary>
	/// The camera is turned off only if no other instance reports being open, so closing one of
	/// several windows keeps the view alive.
	/// </summary>
	public override void OnCloseFinished() {
		bool disableCam = true;
		foreach (ActionsNavskidControl i in liste)
			if (i != this && i.IsOpen(false)) {
				disableCam = false;
				break;
			}

		if (disableCam)
			GameScene.Instance.navskidControlCam.enabled = false;
		// Clearing the name frees this window for the empty-name fallback in OpenFor.
		RazID();
	}
	public void RazID() {
		nom = "";
		UpdateName();
	}
	/// <summary>
	/// Both energy checks ask whether Jeremie's energy manager can cover the navskid upkeep cost.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.navskid.maintien);
	}

	/// <summary>
	/// Caches the prefab component that every gauge and animation call goes through. This overload
	/// leaves the camera off, while the positioned, reload and big-show variants turn it on.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNavskidControlPrefab>();
		GameScene.Instance.navskidControlCam.enabled = false;
	}
	public override void Initialisation(FContentPrefab fenetreGameObject, float posX, float posY)
	{
		base.Initialisation(fenetreGameObject, posX, posY);
		graph = fenetreGameObject.GetComponent<FNavskidControlPrefab>();
		GameScene.Instance.navskidControlCam.enabled = true;
	}
	public override void Reload(FContentPrefab fenetreGameObject)
    {
		base.Reload(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNavskidControlPrefab>();
		GameScene.Instance.navskidControlCam.enabled = true;
	}
	public override void InitialisationBigShow(FContentPrefab fenetreGameObject)
	{
		base.InitialisationBigShow(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNavskidControlPrefab>();
		GameScene.Instance.navskidControlCam.enabled = true;
	}
	public override void ReloadBigShow(FContentPrefab fenetreGameObject)
	{
		base.ReloadBigShow(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNavskidControlPrefab>();
		GameScene.Instance.navskidControlCam.enabled = true;
	}
	public override void OnCloseStarted()
	{
		bool a = true;
		foreach (ActionsNavskidControl i in liste)
		{
			if (i != this && i.IsOpen(false))
			{
				a = false;
				break;
			}
		}
		if (a)
			GameScene.Instance.navskidControlCam.enabled = false;
		RazID();
	}

	public override void OnFullPowered()
	{
	}
	public override void OnPartialPowered()
	{
	}
	public override void OnNoPowered()
	{
	}
	/// <summary>
	/// Registering in the constructor is what makes every window visible to OpenFor, OnCmd_Stop and
	/// GetByNavskid.
	/// </summary>
	public ActionsNavskidControl(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) => liste.Add(this);

	public override bool AskForEnergyWhenOpen()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.navskid.maintien);
	}
	public void SetID_NoDatabase(string _nom)
    {
		nom = _nom;
		fGameObject.name = "_Alpha" + nom;
		foreach (LyokoGuide lg in LyokoGuide.liste)
        {
			if (!lg.recyclable && lg.nom == nom)
            {
				guideCible = lg;
				if (guideCible.IsDriver()) {
					guideCibleOrVehicle = guideCible._currentVehicule;
					break;
				}
				else
                {
					guideCibleOrVehicle = guideCible;
					break;
				}
			}
        }
		UpdateName();
	}
	/// <summary>
	/// Needs both graph from an initialisation call and link from InitNavskids, otherwise this
	/// dereferences null.
	/// </summary>
	public void OnDriverUpdate()
    {
		graph.OnDriverUpdate(link.LGRef);
	}
	public void RefreshDriver()
    {
		graph.OnDriverUpdate(link.LGRef);
	}
	/// <summary>
	/// Fires the damage animation on the prefab's animator; the effect depends on the animator's
	/// state graph.
	/// </summary>
	public void OnDamageReceived()
    {
		graph.animator.SetTrigger("GettingDamages");
    }
	public void OnAppear()
    {
		graph.animator.SetTrigger("carteGraphVirt_appear");
    }
	
	/// <summary>
	/// Same guide and vehicle resolution as SetID, with its own GameObject name prefix, followed by
	/// a driver refresh.
	/// </summary>
	public void SetID_Coupsdure(string _nom)
    {
		nom = _nom;
		fGameObject.name = "coupCritique" + nom;
		foreach (LyokoGuide lg in LyokoGuide.liste)
        {
			if (!lg.recyclable && lg.nom == nom)
            {
				guideCible = lg;
				if (guideCible.IsDriver()) {
					guideCibleOrVehicle = guideCible._currentVehicule;
					break;
				}
				else
                {
					guideCibleOrVehicle = guideCible;
					break;
				}
			}
        }
		OnDriverUpdate();
	}

	// Other names its callers use for the members above.
	public static void Initialiser() { InitNavskids(); }
	/// <summary>
	/// Each alias just runs InitNavskids, so calling any of them repeats the same pairing.
	/// </summary>
	public static void StartACTIONS() { InitNavskids(); }

	// Other names its callers use for the members above.
	public static void Initialisation() { InitNavskids(); }
	public static new void __BB_OBFUSCATOR_2() { InitNavskids(); }
}
