using UnityEngine;

public class ActionsScannerIndiv : ActionsF
{
	/// <summary>
	/// Display component found on the content object. It is null until a setup method runs, and
	/// every parameterless method dereferences it, so calling one before setup throws a
	/// NullReferenceException. Each setup call overwrites it, so the most recent content object
	/// wins.
	/// </summary>
	public FScannerIndivPrefab graph;

	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_47()
	{
		this.graph.__BB_OBFUSCATOR_14();
	}

	/// <summary>
	/// Declared virtual without override, so it introduces a new virtual slot instead of overriding
	/// one from ActionsF. Subclasses can override it, but code holding an ActionsF reference cannot
	/// reach it.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_85()
	{
		this.graph.__BB_OBFUSCATOR_45();
	}

	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_11()
	{
		this.graph.__BB_OBFUSCATOR_98();
	}

	/// <summary>
	/// Passes false to the display, then plays the load clip. PlayOneShot does not stop a clip that
	/// is already playing, so quick repeated calls overlap.
	/// </summary>
	public override void __BB_OBFUSCATOR_21()
	{
		this.graph.__BB_OBFUSCATOR_13(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_68()
	{
		this.graph.__BB_OBFUSCATOR_81();
	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	/// <summary>
	/// Overrides the base Initialisation and still calls it first, so the base setup always runs
	/// before graph is looked up.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_48()
	{
		this.graph.__BB_OBFUSCATOR_25(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_13()
	{
		this.graph.StopAnim();
	}

	/// <summary>
	/// base.Initialisation runs the ActionsF implementation, not the override above, so that
	/// override's body is not reached from here. The component lookup is therefore repeated in this
	/// method.
	/// </summary>
	public override void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	/// <summary>
	/// Forwards with no argument and no sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_32()
	{
		this.graph.__BB_OBFUSCATOR_61();
	}

	public override void __BB_OBFUSCATOR_56()
	{
		this.graph.__BB_OBFUSCATOR_54(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_55()
	{
		this.graph.__BB_OBFUSCATOR_0(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_9()
	{
		this.graph.__BB_OBFUSCATOR_52(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_52()
	{
		this.graph.StartAnim(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_10()
	{
		this.graph.StopAnim();
	}

	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_12()
	{
		this.graph.__BB_OBFUSCATOR_34();
	}

	public override void __BB_OBFUSCATOR_61()
	{
		this.graph.__BB_OBFUSCATOR_26();
	}

	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_60()
	{
		this.graph.__BB_OBFUSCATOR_52(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public virtual void __BB_OBFUSCATOR_91()
	{
		this.graph.__BB_OBFUSCATOR_57(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_5()
	{
		this.graph.__BB_OBFUSCATOR_28(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public virtual void __BB_OBFUSCATOR_92()
	{
		this.graph.__BB_OBFUSCATOR_17();
	}

	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_17()
	{
		this.graph.__BB_OBFUSCATOR_31();
	}

	public virtual void __BB_OBFUSCATOR_93()
	{
		this.graph.__BB_OBFUSCATOR_93();
	}

	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_51()
	{
		this.graph.__BB_OBFUSCATOR_74();
	}

	public override void __BB_OBFUSCATOR_23()
	{
		this.graph.__BB_OBFUSCATOR_92(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_34()
	{
		this.graph.StopAnim();
	}

	public override void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_82()
	{
		this.graph.__BB_OBFUSCATOR_17();
	}

	public override void __BB_OBFUSCATOR_8()
	{
		this.graph.__BB_OBFUSCATOR_63(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_6()
	{
		this.graph.__BB_OBFUSCATOR_84(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_63()
	{
		this.graph.__BB_OBFUSCATOR_34();
	}

	public override void __BB_OBFUSCATOR_38()
	{
		this.graph.__BB_OBFUSCATOR_83();
	}

	public override void __BB_OBFUSCATOR_26()
	{
		this.graph.__BB_OBFUSCATOR_28(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_44()
	{
		this.graph.StopAnim();
	}

	public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
		this.graph.__BB_OBFUSCATOR_79(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_20()
	{
		this.graph.__BB_OBFUSCATOR_67();
	}

	public override void __BB_OBFUSCATOR_14()
	{
		this.graph.__BB_OBFUSCATOR_48(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_78()
	{
		this.graph.__BB_OBFUSCATOR_32(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public virtual void __BB_OBFUSCATOR_84()
	{
		this.graph.__BB_OBFUSCATOR_67();
	}

	public override void __BB_OBFUSCATOR_39()
	{
		this.graph.__BB_OBFUSCATOR_93();
	}

	public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_29()
	{
		this.graph.__BB_OBFUSCATOR_102();
	}

	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_31()
	{
		this.graph.__BB_OBFUSCATOR_28(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	/// <summary>
	/// All parameters are optional, so new ActionsScannerIndiv() gives position (0, 0), window name
	/// "unnamed" and both flags false. The base always receives OSTarget.supercomputer as its
	/// target.
	/// </summary>
	public ActionsScannerIndiv(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
	{
	}

	public override void __BB_OBFUSCATOR_67()
	{
		this.graph.__BB_OBFUSCATOR_71(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_77(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_3()
	{
		this.graph.__BB_OBFUSCATOR_18(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_4()
	{
		this.graph.__BB_OBFUSCATOR_93();
	}

	public override void __BB_OBFUSCATOR_69()
	{
		this.graph.__BB_OBFUSCATOR_7(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	/// <summary>
	/// Stops the animation when opening begins and plays no sound. OnOpenFinished starts it again.
	/// </summary>
	public override void OnOpenStarted()
	{
		this.graph.StopAnim();
	}

	public virtual void __BB_OBFUSCATOR_86()
	{
		this.graph.__BB_OBFUSCATOR_37(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_57()
	{
		this.graph.__BB_OBFUSCATOR_67();
	}

	/// <summary>
	/// New virtual setup overload with the same two steps as the overrides: base Initialisation,
	/// then the lookup.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_80(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_45()
	{
		this.graph.__BB_OBFUSCATOR_14();
	}

	public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_49()
	{
		this.graph.StartAnim(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_43()
	{
		this.graph.__BB_OBFUSCATOR_28(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_46()
	{
		this.graph.__BB_OBFUSCATOR_83();
	}

	public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_0()
	{
		this.graph.__BB_OBFUSCATOR_18(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_2()
	{
		this.graph.__BB_OBFUSCATOR_85();
	}

	public virtual void __BB_OBFUSCATOR_87()
	{
		this.graph.__BB_OBFUSCATOR_81();
	}

	public override void __BB_OBFUSCATOR_53()
	{
		this.graph.__BB_OBFUSCATOR_67();
	}

	public override void __BB_OBFUSCATOR_59()
	{
		this.graph.__BB_OBFUSCATOR_3(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_28()
	{
		this.graph.__BB_OBFUSCATOR_93();
	}

	public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_89(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_54()
	{
		this.graph.__BB_OBFUSCATOR_5(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void __BB_OBFUSCATOR_24()
	{
		this.graph.__BB_OBFUSCATOR_43(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void OnOpenFinished()
	{
		this.graph.StartAnim(false);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_74()
	{
		this.graph.__BB_OBFUSCATOR_80(true);
		base.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public virtual void __BB_OBFUSCATOR_81()
	{
		this.graph.__BB_OBFUSCATOR_26();
	}

	// Other names its callers use for the members above.
	public bool DontShowIfLyokoShutDown(bool completely = false) { return IsOpen(completely); }
	/// <summary>
	/// Runs CloseFromClock and nothing else. Like the IsOpen wrappers beside it, it adds no logic,
	/// so any change in behaviour belongs in the wrapped member.
	/// </summary>
	public void Fermer_Simulation() { CloseFromClock(); }

	// Other names its callers use for the members above.
	public bool Open(bool completely) { return IsOpen(completely); }
}
