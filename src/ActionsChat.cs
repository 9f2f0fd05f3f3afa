using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only graph is declared here; etat, Ouvrir and the setup methods reached through base come from
/// the base chain.
/// </summary>
public class ActionsChat : ActionsF
{
    /// <summary>
    /// Public and written by every FContentPrefab-taking override. It holds null when GetComponent
    /// finds no FChatPrefab on the given object.
    /// </summary>
    public FChatPrefab graph;

    /// <summary>
    /// With etat at 0 this calls Ouvrir(false). With any other value, for example 2, Ouvrir is
    /// skipped and MSG.AffDejaOuvert receives the literal and MSGcolor.red.
    /// </summary>
    public override void __BB_OBFUSCATOR_67(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.AffDejaOuvert("_2dxFX_WaterTXT", MSGcolor.red);
    }

    /// <summary>
    /// Empty override with no call to base, so invoking it runs neither this body nor the base
    /// body.
    /// </summary>
    public override void __BB_OBFUSCATOR_50()
    {
    }

    public override void __BB_OBFUSCATOR_62()
    {
    }

    public override void __BB_OBFUSCATOR_58()
    {
    }

    public override void __BB_OBFUSCATOR_18()
    {
    }

    public override void __BB_OBFUSCATOR_8(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.AffDejaOuvert("---", MSGcolor.blue);
    }

    public override void __BB_OBFUSCATOR_41(bool withErrorMessage = true)
    {
        // Passes true to Ouvrir, unlike the false of the two gates above. The flag comes from this
        // method, not from the caller.
        if (etat == 0U) Ouvrir(true);
        else MSG.AffDejaOuvert("_MainTex2", MSGcolor.red);
    }

    public override void __BB_OBFUSCATOR_68(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(true);
        else MSG.AffDejaOuvert("obj_unload", MSGcolor.red);
    }

    /// <summary>
    /// Runs base.Initialisation before looking up graph. If that base call throws, graph keeps
    /// whatever it held before.
    /// </summary>
    public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    /// <summary>
    /// Declared with new, so it hides the base member instead of overriding it. A call made through
    /// an ActionsF reference runs the base version, not this one.
    /// </summary>
    public new void __BB_OBFUSCATOR_29(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.__BB_OBFUSCATOR_12("_Distortion", MSGcolor.red);
    }

    public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_32(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.AffDejaOuvert(" objectifAlternatif ERASED", MSGcolor.red);
    }

    public override void __BB_OBFUSCATOR_21()
    {
    }

    public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_30()
    {
    }

    public override void __BB_OBFUSCATOR_57(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.__BB_OBFUSCATOR_12("block", MSGcolor.red);
    }

    public override void __BB_OBFUSCATOR_7()
    {
    }

    public override void __BB_OBFUSCATOR_48()
    {
    }

    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_33()
    {
    }

    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_2(bool withErrorMessage = true)
    {
        // Ouvrir(true) on etat 0. Otherwise AffDejaOuvert is called with MSGcolor.red.
        if (etat == 0U) Ouvrir(true);
        else MSG.AffDejaOuvert("_Z", MSGcolor.red);
    }

    public override void __BB_OBFUSCATOR_37()
    {
    }

    public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_22()
    {
    }

    /// <summary>
    /// Forwards every argument unchanged to the base constructor. By default the coordinates are
    /// 0,0, the name is "unnamed", LYOKOCONNECTneed and _canDoKeyboardFocus are false, and the
    /// target is OSTarget.supercomputer.
    /// </summary>
    public ActionsChat(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false,
        OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus,
        _osTarget)
    {
    }

    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_66(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(true);
        else MSG.__BB_OBFUSCATOR_12("SceneCamera", MSGcolor.blue);
    }

    public override void __BB_OBFUSCATOR_54()
    {
    }

    public override void __BB_OBFUSCATOR_49(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(true);
        else MSG.__BB_OBFUSCATOR_12("_Distortion", MSGcolor.red);
    }

    /// <summary>
    /// Same gate as the numbered variants: etat 0 leads to Ouvrir(false), and any other etat calls
    /// AffDejaOuvert with MSGcolor.blue.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.AffDejaOuvert("", MSGcolor.blue);
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_65()
    {
    }

    public override void __BB_OBFUSCATOR_55()
    {
    }

    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_25()
    {
    }

    public override void __BB_OBFUSCATOR_70()
    {
    }

    public override void __BB_OBFUSCATOR_45()
    {
    }

    public override void __BB_OBFUSCATOR_5(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.__BB_OBFUSCATOR_12("Hidden/SC Post Effects/Ambient Occlusion 2D", MSGcolor.red);
    }

    public override void __BB_OBFUSCATOR_0()
    {
    }

    public override void __BB_OBFUSCATOR_46()
    {
    }

    public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_20()
    {
    }

    public override void __BB_OBFUSCATOR_56()
    {
    }

    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_53(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.__BB_OBFUSCATOR_12("_DstBlend", MSGcolor.blue);
    }

    public override void __BB_OBFUSCATOR_17()
    {
    }

    public override void __BB_OBFUSCATOR_47()
    {
    }

    public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_63()
    {
    }

    /// <summary>
    /// Extends rather than replaces the base Initialisation: the base body runs first, then graph
    /// is cached. Setup overrides that call base.Initialisation directly run only the base body,
    /// not this override.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_19()
    {
    }

    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_15()
    {
    }

    public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_71()
    {
    }

    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_51()
    {
    }

    /// <summary>
    /// Initialisation-based setup. After it, graph refers to the component on fenetreGameObject, or
    /// is null if there is none.
    /// </summary>
    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_9()
    {
    }

    public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_1()
    {
    }

    /// <summary>
    /// Empty, so nothing runs when this hook is invoked on an ActionsChat; the base body is
    /// skipped.
    /// </summary>
    public override void OnOpenFinished()
    {
    }

    public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    /// <summary>
    /// Ouvrir(false) on etat 0. A nonzero etat gives an AffDejaOuvert call in MSGcolor.blue.
    /// </summary>
    public override void __BB_OBFUSCATOR_36(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(false);
        else MSG.AffDejaOuvert("superscant", MSGcolor.blue);
    }

    public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    public override void __BB_OBFUSCATOR_52()
    {
    }

    /// <summary>
    /// Empty like OnOpenFinished, so graph is left as it is when this hook fires.
    /// </summary>
    public override void OnCloseStarted()
    {
    }

    public override void __BB_OBFUSCATOR_12(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(true);
        else MSG.__BB_OBFUSCATOR_12("TurnToLiquid", MSGcolor.blue);
    }

    public override void __BB_OBFUSCATOR_26()
    {
    }

    /// <summary>
    /// Initialisation-based setup that overwrites graph on every call; a second call with another
    /// object replaces the earlier reference.
    /// </summary>
    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }

    /// <summary>
    /// Ouvrir is reached only when etat is exactly 0U. For any other value only AffDejaOuvert runs,
    /// with MSGcolor.red.
    /// </summary>
    public override void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
    {
        if (etat == 0U) Ouvrir(true);
        else MSG.AffDejaOuvert("IntroScene", MSGcolor.red);
    }
}
