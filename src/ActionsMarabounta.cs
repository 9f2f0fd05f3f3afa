using DG.Tweening;
using UnityEngine;


/// <summary>
/// Adds one piece of state to ActionsF, the graph reference. Every override below rebuilds that
/// reference from the FContentPrefab passed in, so whichever entry point ran last decides what
/// graph points to.
/// </summary>
public class ActionsMarabounta : ActionsF
{

	/// <summary>
	/// Component taken from the FContentPrefab by the most recent setup call. It is left unassigned
	/// by the constructor, so any code reading it before a setup method has run sees the field's
	/// prior value. GetComponent returns null when the object carries no FMarabountaPrefab, and the
	/// field then holds null.
	/// </summary>
	public FMarabountaPrefab graph;
		
	/// <summary>
	/// Forwards the position, name and flag arguments unchanged to the ActionsF constructor, and
	/// the body adds nothing. The target passed on as the last base argument is the literal
	/// OSTarget.supercomputer, not the _osTarget parameter.
	/// </summary>
	public ActionsMarabounta(float crdX = 0.0F, float crdY = 0.0F, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
	{
	}
	
	/// <summary>
	/// Main setup path, which calls the base Initialisation before reading the component. If a
	/// caller skipped setup, graph would stay unassigned, so this or one of the overrides below
	/// must run before graph is used.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{

		base.Initialisation (fenetreGameObject);
		// The lookup happens after the base call returns, on the same fenetreGameObject, so graph
		// is taken from the object the base routine was just given.
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		// Uses base.Initialisation, the same route as the Initialisation override above, so after
		// it returns graph holds the same component that Initialisation would have stored.
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	/// <summary>
	/// Runs base Initialisation. Apart from which base routine it calls, it matches every other
	/// override in the class.
	/// </summary>
	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	/// <summary>
	/// Uses the Initialisation route. If the way graph is obtained changes, the same change has to
	/// be repeated in every override, because each one repeats the GetComponent line rather than
	/// sharing it.
	/// </summary>
	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
	public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
}
