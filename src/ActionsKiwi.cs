using UnityEngine;

/// <summary>
/// Each setup path ends by reading graph from the object that was just passed to the base call. The
/// cached component therefore always belongs to the most recent content object handed to any of
/// these methods.
/// </summary>
public class ActionsKiwi : ActionsF
{
	/// <summary>
	/// Filled by GetComponent on the content object after the base setup call. Unity returns null
	/// when that object carries no FKiwiPrefab, and the value is stored as returned.
	/// </summary>
	public FKiwiPrefab graph;

	public bool init;

	public int pageActuelle = 1;

	/// <summary>
	/// Forwards every parameter unchanged to ActionsF. A caller that omits arguments gets the
	/// defaults shown: crdX and crdY at 0, Nfenetre "unnamed", LYOKOCONNECTneed and
	/// _canDoKeyboardFocus false, and the supercomputer target.
	/// </summary>
	public ActionsKiwi(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void __BB_OBFUSCATOR_0()
	{
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_2()
	{
	}

	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	/// <summary>
	/// PlayOneShot layers the clip over anything the source is already playing instead of replacing
	/// it. Several calls in quick succession therefore give overlapping barks rather than one that
	/// restarts.
	/// </summary>
	public override void __BB_OBFUSCATOR_4()
	{
		// kiwi is reached through the ActionsF type rather than through this instance. The bark
		// comes from the one shared source no matter which ActionsKiwi object calls it, and the
		// call throws if kiwi or its audioSourceFenetre is null.
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_6()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_7()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_8()
	{
	}

	public override void __BB_OBFUSCATOR_9()
	{
	}

	/// <summary>
	/// base.Initialisation goes straight to ActionsF and bypasses this class's own Initialisation
	/// override. Today that override makes the same base call and the same lookup, so the end state
	/// matches. A change made only to the override would not reach this path.
	/// </summary>
	public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_13()
	{
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	public override void __BB_OBFUSCATOR_15()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_17()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_21()
	{
	}

	public override void __BB_OBFUSCATOR_22()
	{
	}

	public override void __BB_OBFUSCATOR_23()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_24()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_25()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_26()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_27()
	{
	}

	public override void __BB_OBFUSCATOR_28()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_29()
	{
	}

	public override void __BB_OBFUSCATOR_30()
	{
	}

	public override void __BB_OBFUSCATOR_31()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_32()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_33()
	{
	}

	public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_35()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_38()
	{
	}

	public override void __BB_OBFUSCATOR_39()
	{
	}

	public override void __BB_OBFUSCATOR_40()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_41()
	{
	}

	public override void __BB_OBFUSCATOR_42()
	{
	}

	public override void __BB_OBFUSCATOR_43()
	{
	}

	public override void __BB_OBFUSCATOR_44()
	{
	}

	public override void __BB_OBFUSCATOR_45()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_46()
	{
	}

	public override void __BB_OBFUSCATOR_47()
	{
	}

	public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_49()
	{
	}

	public override void __BB_OBFUSCATOR_50()
	{
	}

	public override void __BB_OBFUSCATOR_51()
	{
	}

	public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_53()
	{
	}

	public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_55()
	{
	}

	public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_57()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_59()
	{
	}

	public override void __BB_OBFUSCATOR_60()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_61()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_64()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_65()
	{
	}

	public override void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_67()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_68()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_69()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_70()
	{
	}

	public override void __BB_OBFUSCATOR_71()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_72()
	{
	}

	public override void __BB_OBFUSCATOR_73()
	{
	}

	public override void __BB_OBFUSCATOR_74()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_75()
	{
	}

	public override void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_77()
	{
	}

	public override void __BB_OBFUSCATOR_78()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	/// <summary>
	/// The bark is tied to this hook. OnOpenStarted below is empty, so no sound comes from this
	/// class when the opening starts.
	/// </summary>
	public override void OnOpenFinished()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void OnOpenStarted()
	{
	}

	/// <summary>
	/// Runs the base setup before the lookup. The methods that call base.Initialisation directly
	/// skip this override but end with the same graph.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	/// <summary>
	/// Introduced as virtual in this class rather than overriding, so a subclass of ActionsKiwi can
	/// replace it. Its body is the same as Initialisation.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_80(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	/// <summary>
	/// Calling this on a plain ActionsKiwi does nothing. Only a subclass override can give it
	/// behaviour.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_81()
	{
	}

	public virtual void __BB_OBFUSCATOR_82(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_84()
	{
	}

	public virtual void __BB_OBFUSCATOR_85()
	{
	}

	public virtual void __BB_OBFUSCATOR_86()
	{
	}

	public virtual void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
	}

	public virtual void __BB_OBFUSCATOR_89(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_90()
	{
	}

	/// <summary>
	/// The clip is read from BanqueSonore.Instance at call time. Assigning a different
	/// sonHelpKiwiBark on that instance changes the sound of every bark method here at once.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_91()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_92()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_93()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_95()
	{
	}

	public virtual void __BB_OBFUSCATOR_96()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_97()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_98()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_99(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_100()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_101()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_102()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_103()
	{
	}

	public virtual void __BB_OBFUSCATOR_104()
	{
	}

	public virtual void __BB_OBFUSCATOR_105(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_106(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_107()
	{
	}

	public virtual void __BB_OBFUSCATOR_108()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_109()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_110()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_111()
	{
	}

	public virtual void __BB_OBFUSCATOR_112()
	{
	}

	public virtual void __BB_OBFUSCATOR_113(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_114(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_115()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public virtual void __BB_OBFUSCATOR_116(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	/// <summary>
	/// If fenetreGameObject is null, GetComponent on it throws, and graph keeps its previous value.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_117(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
}
