/*
 * Ties a window action to the FVideoCdPrefab component on its content object and, when asked to
 * run while etat is nonzero, sends a fixed text and color to MSG. The setup overrides run a base
 * setup routine on the passed FContentPrefab and then cache that object's FVideoCdPrefab in graph,
 * so graph reflects the most recent setup call. The execution-style overrides share one check: a
 * nonzero etat leads to a single MSG call, and zero returns without doing anything. Overrides with
 * empty bodies replace the base hook for this window.
 */
using UnityEngine;

public class ActionsVideoCd : ActionsF
{
    /// <summary>
    /// Holds null until a setup override runs, and again if the object has no FVideoCdPrefab, since
    /// GetComponent returns null when none is attached.
    /// </summary>
    public FVideoCdPrefab graph;
    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        // The base routine gets the same object that graph is then read from, so both refer to one
        // window.
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    public override void Execution(bool withErrorMessage = true)
    {
        // Any nonzero etat triggers the message, not one particular value, and etat 0 falls
        // through silently.
        if (etat != 0)
        {
            MSG.AffDejaOuvert("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    public override void __BB_OBFUSCATOR_27(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.AffDejaOuvert("_Wind", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_12()
    {
    }

    public override void __BB_OBFUSCATOR_20()
    {
    }

    public override void __BB_OBFUSCATOR_22()
    {
    }

    public void __BB_OBFUSCATOR_24()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    public void __BB_OBFUSCATOR_19()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    public override void __BB_OBFUSCATOR_25()
    {
    }

    public override void __BB_OBFUSCATOR_1(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.__BB_OBFUSCATOR_12("en", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_32()
    {
    }

    public override void __BB_OBFUSCATOR_26()
    {
    }

    public void __BB_OBFUSCATOR_5()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    public override void __BB_OBFUSCATOR_34(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.__BB_OBFUSCATOR_12("mainCamera", MSGcolor.blue);
        }
    }

    public void __BB_OBFUSCATOR_13()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    /// <summary>
    /// The base Initialisation runs first, then graph is cached from the same object.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    /// <summary>
    /// The body is empty and never calls base, so the base OnCloseStarted does not run for this
    /// window.
    /// </summary>
    public override void OnCloseStarted()
    {
    }

    public override void __BB_OBFUSCATOR_28()
    {
    }

    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    public void __BB_OBFUSCATOR_33()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    public override void __BB_OBFUSCATOR_0()
    {
    }

    public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.__BB_OBFUSCATOR_12("Unity Coroutine Pre", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

    public override void __BB_OBFUSCATOR_15()
    {
    }

    public override void __BB_OBFUSCATOR_31(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.__BB_OBFUSCATOR_12("awake realPlayer", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_8()
    {
    }

    public override void __BB_OBFUSCATOR_6()
    {
    }

    /// <summary>
    /// Declared with new rather than override, so a call through an ActionsF reference reaches the
    /// base method and never this one.
    /// </summary>
    public new void __BB_OBFUSCATOR_29(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.AffDejaOuvert("block", MSGcolor.blue);
        }
    }

    /// <summary>
    /// All arguments pass unchanged to ActionsF, so with no arguments the window sits at (0, 0), is
    /// named "unnamed" and targets OSTarget.supercomputer.
    /// </summary>
    public ActionsVideoCd(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public void __BB_OBFUSCATOR_7()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    public override void __BB_OBFUSCATOR_35(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.__BB_OBFUSCATOR_12("", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_9()
    {
    }

    public override void __BB_OBFUSCATOR_11(bool withErrorMessage = true)
    {
        if (etat != 0)
        {
            MSG.AffDejaOuvert(" isn't VIRT !", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_18()
    {
    }

    public void waitToOpen()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    public void __BB_OBFUSCATOR_23()
    {
        bool paused = IFSCL.VarG.modePause;
    }

    public override void __BB_OBFUSCATOR_4()
    {
    }

    /// <summary>
    /// With this empty override, the base OnOpenFinished is not invoked when opening completes.
    /// </summary>
    public override void OnOpenFinished()
    {
    }
}
