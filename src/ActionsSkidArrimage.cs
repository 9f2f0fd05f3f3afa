public class ActionsSkidArrimage : ActionsF
{
	/// <summary>
	/// Holds whatever GetComponent returned for the game object passed most recently to a setup
	/// override. It is replaced on every such call.
	/// </summary>
	public FSkidArrimagePrefab graph;

	/// <summary>
	/// Because this method is declared with new rather than override, a call made through an
	/// ActionsF-typed reference does not run it. Only callers that hold an ActionsSkidArrimage
	/// reference reach this energy query.
	/// </summary>
	public new bool __BB_OBFUSCATOR_25()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.overvehicule.maintien);
	}

	/// <summary>
	/// Whatever _osTarget a caller supplies, the base constructor always receives
	/// OSTarget.supercomputer. The coordinates, window name and both flags pass through unchanged.
	/// </summary>
	public ActionsSkidArrimage(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
	{
	}

	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		// Base setup runs first and graph is read afterwards, so the component is taken from the
		// same object the base has just prepared.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_11()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_29()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_23()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	/// <summary>
	/// This is the named setup entry. Several of the numbered overrides call base.Initialisation
	/// directly, so they skip this override but set graph the same way.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_28()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_14()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_20()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_0()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_33()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public new bool __BB_OBFUSCATOR_32()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_34()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_7()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	/// <summary>
	/// Being an override, this is the energy check that callers holding an ActionsF reference
	/// actually reach. It returns what HasEnoughEnergy reports for the maintien cost.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public new bool __BB_OBFUSCATOR_16()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
}
