/*
 * Drives a whiteboard window that shows five territory build codes and moves an animator between
 * sectors. Initialisation, or one of the overrides that also take an FContentPrefab, finds the
 * FWhiteboardPrefab component on the window object and stores it in graph. The open handler and
 * the refresh overrides then set an animator integer and copy each territory's buildCode from
 * IFSCL.VarG into the matching text field in upper case. The Execution-style overrides open the
 * window through Ouvrir only while etat is 0 and otherwise report through MSG. Every method that
 * reads graph needs one of the binding methods to have run first.
 */
using UnityEngine;

public class ActionsWhiteboard : ActionsF
{

    /// <summary>
    /// Stays null until a binding method runs; every animator and text write in this class goes
    /// through it.
    /// </summary>
    public FWhiteboardPrefab graph;


    /// <summary>
    /// Runs on each opening, so the texts are copied again each time and pick up any buildCode
    /// change made since the last opening; for example, a buildCode of "k3x" is shown as "K3X".
    /// </summary>
    public override void OnOpenStarted()
    {
        // Uses a fixed 1 here, while SelectSector writes a territory's sectorID into the same
        // parameter.
        graph.animator.SetInteger("territoireID", 1);//map side

        graph.codeCarthage.text = IFSCL.VarG.carthage.buildCode.ToUpper();
        graph.codeMontagne.text = IFSCL.VarG.montagne.buildCode.ToUpper();
        graph.codeDesert.text = IFSCL.VarG.desert.buildCode.ToUpper();
        graph.codeForet.text = IFSCL.VarG.foret.buildCode.ToUpper();
        graph.codeBanquise.text = IFSCL.VarG.banquise.buildCode.ToUpper();
    }

    /// <summary>
    /// Changes only the animator parameter; the five code texts keep whatever the last refresh
    /// wrote.
    /// </summary>
    public void SelectSector(Territoire t)
    {
        graph.animator.SetInteger("territoireID", t.sectorID);
    }


    /// <summary>
    /// Resets nothing on close, so the animator keeps the last sectorID until OnOpenStarted sets
    /// the parameter back to 1.
    /// </summary>
    public override void OnCloseStarted()
    {

    }






    /// <summary>
    /// Passes every argument unchanged to ActionsF, so the defaults give a window at 0,0 named
    /// "unnamed" that targets OSTarget.supercomputer.
    /// </summary>
    public ActionsWhiteboard(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) :
        base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
        //constructeur
    }

    /// <summary>
    /// The base setup runs before the lookup. If the object has no FWhiteboardPrefab component,
    /// Unity's GetComponent returns null and graph stays null, so the open and refresh methods
    /// would throw when they read it.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        //méthode === constructeur (un constructeur ne peut pas faire référence à une classe mère)
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    /// <summary>
    /// Does the same text refresh as OnOpenStarted, but sets the parameter "virtualShell" to 0
    /// instead of "territoireID" to 1.
    /// </summary>
    public override void __BB_OBFUSCATOR_15()
    {
        graph.animator.SetInteger("virtualShell", 0);//map side

        graph.codeCarthage.text = IFSCL.VarG.carthage.buildCode.ToUpper();
        graph.codeMontagne.text = IFSCL.VarG.montagne.buildCode.ToUpper();
        graph.codeDesert.text = IFSCL.VarG.desert.buildCode.ToUpper();
        graph.codeForet.text = IFSCL.VarG.foret.buildCode.ToUpper();
        graph.codeBanquise.text = IFSCL.VarG.banquise.buildCode.ToUpper();
    }
    /// <summary>
    /// Has the same shape as the override above: one animator integer is set to 0, then all five
    /// code texts are rewritten.
    /// </summary>
    public override void __BB_OBFUSCATOR_33()
    {
        graph.animator.SetInteger("TowerInterface_RetrieveData", 0);//map side

        graph.codeCarthage.text = IFSCL.VarG.carthage.buildCode.ToUpper();
        graph.codeMontagne.text = IFSCL.VarG.montagne.buildCode.ToUpper();
        graph.codeDesert.text = IFSCL.VarG.desert.buildCode.ToUpper();
        graph.codeForet.text = IFSCL.VarG.foret.buildCode.ToUpper();
        graph.codeBanquise.text = IFSCL.VarG.banquise.buildCode.ToUpper();
    }
    /// <summary>
    /// Follows the same pattern as the other refresh overrides, with a different parameter name and
    /// the value 0.
    /// </summary>
    public override void __BB_OBFUSCATOR_26()
    {
        graph.animator.SetInteger("<cv>", 0);//map side

        graph.codeCarthage.text = IFSCL.VarG.carthage.buildCode.ToUpper();
        graph.codeMontagne.text = IFSCL.VarG.montagne.buildCode.ToUpper();
        graph.codeDesert.text = IFSCL.VarG.desert.buildCode.ToUpper();
        graph.codeForet.text = IFSCL.VarG.foret.buildCode.ToUpper();
        graph.codeBanquise.text = IFSCL.VarG.banquise.buildCode.ToUpper();
    }

    /// <summary>
    /// Passes an empty parameter name to SetInteger, then refreshes the five texts like the other
    /// refresh overrides.
    /// </summary>
    public override void __BB_OBFUSCATOR_14()
    {
        graph.animator.SetInteger("", 0);//map side

        graph.codeCarthage.text = IFSCL.VarG.carthage.buildCode.ToUpper();
        graph.codeMontagne.text = IFSCL.VarG.montagne.buildCode.ToUpper();
        graph.codeDesert.text = IFSCL.VarG.desert.buildCode.ToUpper();
        graph.codeForet.text = IFSCL.VarG.foret.buildCode.ToUpper();
        graph.codeBanquise.text = IFSCL.VarG.banquise.buildCode.ToUpper();
    }

    /// <summary>
    /// This is the only refresh override besides OnOpenStarted that writes 1 rather than 0 before
    /// copying the codes.
    /// </summary>
    public override void __BB_OBFUSCATOR_25()
    {
        graph.animator.SetInteger("carteJeuBackface_generic", 1);//map side

        graph.codeCarthage.text = IFSCL.VarG.carthage.buildCode.ToUpper();
        graph.codeMontagne.text = IFSCL.VarG.montagne.buildCode.ToUpper();
        graph.codeDesert.text = IFSCL.VarG.desert.buildCode.ToUpper();
        graph.codeForet.text = IFSCL.VarG.foret.buildCode.ToUpper();
        graph.codeBanquise.text = IFSCL.VarG.banquise.buildCode.ToUpper();
    }

    /// <summary>
    /// This override and the next six have empty bodies, so calling them on this window changes
    /// nothing.
    /// </summary>
    public override void __BB_OBFUSCATOR_4()
    {

    }

    public override void __BB_OBFUSCATOR_28()
    {

    }
    public override void __BB_OBFUSCATOR_52()
    {

    }

    public override void __BB_OBFUSCATOR_41()
    {

    }

    public override void __BB_OBFUSCATOR_35()
    {

    }

    public override void __BB_OBFUSCATOR_6()
    {

    }

    public override void __BB_OBFUSCATOR_2()
    {

    }

    /// <summary>
    /// This method and the seven after it each copy a territory's sectorID into a different
    /// animator parameter, as SelectSector does, without touching the texts.
    /// </summary>
    public void __BB_OBFUSCATOR_0(Territoire t)
    {
        graph.animator.SetInteger("_Alpha", t.sectorID);
    }
    public void __BB_OBFUSCATOR_18(Territoire t)
    {
        graph.animator.SetInteger("_DstBlend", t.sectorID);
    }
    public void __BB_OBFUSCATOR_29(Territoire t)
    {
        graph.animator.SetInteger("/", t.sectorID);
    }
    public void __BB_OBFUSCATOR_19(Territoire t)
    {
        graph.animator.SetInteger("countdownDiffVirtImpo", t.sectorID);
    }
    public void __BB_OBFUSCATOR_21(Territoire t)
    {
        graph.animator.SetInteger(": ", t.sectorID);
    }
    public void __BB_OBFUSCATOR_48(Territoire t)
    {
        graph.animator.SetInteger("'", t.sectorID);
    }
    public void __BB_OBFUSCATOR_37(Territoire t)
    {
        graph.animator.SetInteger("This is a sample attachment.", t.sectorID);
    }
    public void __BB_OBFUSCATOR_27(Territoire t)
    {
        graph.animator.SetInteger("", t.sectorID);
    }


    /// <summary>
    /// When etat is 0 the window opens with Ouvrir(false). Any other etat value leaves it as it is
    /// and shows the already-open message in blue with an empty text.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("", MSGcolor.blue);
        }
    }



    /// <summary>
    /// Follows the same etat check as Execution; only the message text differs.
    /// </summary>
    public override void __BB_OBFUSCATOR_17(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("SetPupitreCamPlayer", MSGcolor.blue);
        }
    }

    /// <summary>
    /// Passes true to Ouvrir, unlike Execution; the variants at 246, 348, 372 and 396 do the same.
    /// </summary>
    public override void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(true);
        }
        else
        {
            MSG.AffDejaOuvert("EnableMaze", MSGcolor.blue);
        }
    }

    /// <summary>
    /// Same check, with the already-open message shown in red instead of blue.
    /// </summary>
    public override void __BB_OBFUSCATOR_24(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("aelita", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_23(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("/", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_47(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert(">", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_42(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(true);
        }
        else
        {
            MSG.AffDejaOuvert("idleToile", MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_16(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("_DstBlend", MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_46(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("00", MSGcolor.blue);
        }
    }
    public override void __BB_OBFUSCATOR_50(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("erreur tour inconnue idUniv = -1", MSGcolor.blue);
        }
    }
    public override void __BB_OBFUSCATOR_9(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("Anti-Cheat Toolkit Detectors", MSGcolor.blue);
        }
    }
    public override void __BB_OBFUSCATOR_7(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("_SrcBlend", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_20(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("(disabled)", MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_39(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("x2", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_40(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("2DxFX/AL/Sharpen", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_30(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("Cover (Instance)", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_43(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("_BlendOp", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_51(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("obj_factory", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_1(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("_Alpha", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_8(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_12("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    /// <summary>
    /// Has the same body as Initialisation, so it binds graph just as well.
    /// </summary>
    public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    /// <summary>
    /// Has an empty body and nothing to undo.
    /// </summary>
    public override void __BB_OBFUSCATOR_49()
    {

    }

    /// <summary>
    /// Sets its named animator parameter to 0 and then rewrites all five code texts, like the
    /// refresh overrides near the top.
    /// </summary>
    public override void __BB_OBFUSCATOR_45()
    {
        graph.animator.SetInteger("Lives count after few usual operations: ", 0);//map side

        graph.codeCarthage.text = IFSCL.VarG.carthage.buildCode.ToUpper();
        graph.codeMontagne.text = IFSCL.VarG.montagne.buildCode.ToUpper();
        graph.codeDesert.text = IFSCL.VarG.desert.buildCode.ToUpper();
        graph.codeForet.text = IFSCL.VarG.foret.buildCode.ToUpper();
        graph.codeBanquise.text = IFSCL.VarG.banquise.buildCode.ToUpper();
    }

    /// <summary>
    /// This override and the two that follow repeat Initialisation exactly: base setup first, then
    /// the FWhiteboardPrefab lookup.
    /// </summary>
    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }

    /// <summary>
    /// Is the last binding override, with the same two steps, so graph ends up referring to the
    /// component on the object passed in.
    /// </summary>
    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
    }
}
