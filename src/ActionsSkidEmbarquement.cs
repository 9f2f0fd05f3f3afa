/*
 * Drives the Skidbladnir boarding window: it holds the current transfer mode, keeps the
 * FSkidEmbarquementPrefab view in graph in step with that mode, and when a transfer runs it walks
 * every Lyoko warrior to start boarding or disembarking through Skidbladnir.Instance. The window
 * opens through Execution only while the skid is docked. Opening sets embarquement mode and shows
 * Embarquement3D, and closing hides it and resets the mode to nothing. Mode changes go through
 * SetMode or SetModeChecked, and both refuse while the view is animating. One of the
 * Initialisation-style overrides must run before any method that touches graph.
 */
using UnityEngine;

public class ActionsSkidEmbarquement : ActionsF
{ 
    /// <summary>
    /// View component taken from the window object by the setup overrides. It stays null until one
    /// of them runs, and most methods here dereference it without a check.
    /// </summary>
    public FSkidEmbarquementPrefab graph;
    /// <summary>
    /// Current transfer mode, starting at embarquement. OnAnimationComplete and LaunchTransfers
    /// read it to choose between boarding and disembarking each warrior; nothing matches no case,
    /// so no warrior moves.
    /// </summary>
    public SkidTransMode skidTransMode = SkidTransMode.embarquement;

    /// <summary>
    /// Passes every argument, _osTarget included, straight to ActionsF, unlike the other skid
    /// windows, which force the supercomputer target.
    /// </summary>
    public ActionsSkidEmbarquement(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public void OnPodLwTransition()
    {
        graph.OnPodLwTransition();
    }

    /// <summary>A guide reached the vehicle at the given pod: the same as a pod transition.</summary>
    public void OnGuideDetectedAtHubVehicle(CarthageElement pod) { OnPodLwTransition(); }

    /// <summary>
    /// The mode is reset after the 3D view is hidden. If the view is still animating, SetMode
    /// refuses the change and the stored mode stays as it was.
    /// </summary>
    public override void OnCloseFinished()
    {
        Embarquement3D.Hide();
        SetMode(SkidTransMode.nothing, true);
    }

    public void SetModeChecked(SkidTransMode _skidTransMode, bool withMSG = true)
    {
        if (skidTransMode != _skidTransMode)
        {
            if (graph.IsAnimating)
            {
                MSG.__BB_OBFUSCATOR_9("superscan: aucune tour repérée", MSGcolor.blue);
                return;
            }

            skidTransMode = _skidTransMode;
            graph.__BB_OBFUSCATOR_99(skidTransMode);
            if (withMSG)
                MSG.AffMultiple("shortcut8", MSGcolor.red);
        }
    }

    /// <summary>
    /// The mode is set silently, before the 3D view is displayed. If the mode is already
    /// embarquement, nothing is sent to graph.
    /// </summary>
    public override void OnOpenStarted()
    {
        SetMode(SkidTransMode.embarquement, false);
        Embarquement3D.Display();
    }

    public override void __BB_OBFUSCATOR_17()
    {
        SetMode(SkidTransMode.nothing, true);
        Embarquement3D.__BB_OBFUSCATOR_6();
    }

    public override void __BB_OBFUSCATOR_7()
    {
        Embarquement3D.__BB_OBFUSCATOR_26();
        SetModeChecked(SkidTransMode.embarquement, false);
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public void SelectAll()
    {
    }

    public override void OnOpenFinished()
    {
        graph.AnmOnSetModeComplete();
    }

    public override void __BB_OBFUSCATOR_12()
    {
        SetModeChecked(SkidTransMode.nothing, true);
        Embarquement3D.__BB_OBFUSCATOR_6();
    }

    public void SelectLw(LyokoGuerrier _LG)
    {
    }

    /// <summary>
    /// Only a real change reaches the view: asking for the current mode returns at once with no
    /// message. While graph.IsAnimating is true the request is dropped with a message, so callers
    /// cannot assume the mode changed. For example, SetMode(debarquement) during an animation
    /// leaves skidTransMode at embarquement.
    /// </summary>
    public void SetMode(SkidTransMode _skidTransMode, bool withMSG = true)
    {
        if (skidTransMode != _skidTransMode)
        {
            if (graph.IsAnimating)
            {
                MSG.AffMultiple("TOTRANSLATE: IMPOSSIBLE DE CHANGER LE MODE A CET INSTANT", MSGcolor.blue);
                return;
            }

            skidTransMode = _skidTransMode;
            graph.OnSetMode(skidTransMode);
            if (withMSG)
                MSG.AffMultiple("TOTRANSLATE: newSKIDTRANSMODE", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_2()
    {
        SetMode(SkidTransMode.embarquement);
        Embarquement3D.Display();
    }

    public override void __BB_OBFUSCATOR_5()
    {
        Fermer(true);
    }

    public override void OnSkidDemater()
    {
        Fermer(false);
    }

    public void DeselectLw(LyokoGuerrier _LG)
    {
    }

    public override void __BB_OBFUSCATOR_3()
    {
        graph.__BB_OBFUSCATOR_62();
    }

    public override void OnCmd_Exe()
    {
        graph.AnimerTransfert();
    }

    public void DeselectAll()
    {
    }

    /// <summary>
    /// Runs when the transfer animation ends and considers only warriors for which IsVirt is true.
    /// </summary>
    public void OnAnimationComplete()
    {
        foreach (LyokoGuerrier lw in LyokoGuerrier.liste)
        {
            if (lw.IsVirt())
            {
                switch (skidTransMode)
                {
                    // A guide at inGarageSkid needs a current pod to board, and a guide anywhere
                    // else needs skid proximity. For example, a guide at inGarageSkid with
                    // currentPod null is skipped, even if it is near the skid.
                    case SkidTransMode.embarquement:
                        if (lw.GetGuide().carthagePos == CarthagePos.inGarageSkid)
                        {
                            if (lw.GetGuide().currentPod != null)
                                Skidbladnir.Instance.LancerEmbarquement(lw);
                        }
                        else
                        {
                            if (lw.GetGuide().HasSkidProximity())
                                Skidbladnir.Instance.LancerEmbarquement(lw);
                        }
                        break;

                    case SkidTransMode.debarquement:
                        if (lw.IsInSkidbladnirOrNavskid())
                            Skidbladnir.Instance.LancerDebarquement(lw);
                        break;
                }
            }
        }
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void OnCloseStarted()
    {
    }

    public void ToggleLw(LyokoGuerrier _LG)
    {
    }

    public override void __BB_OBFUSCATOR_8()
    {
        graph.__BB_OBFUSCATOR_20();
    }

    public void HighlightLw(LyokoGuerrier _LG)
    {
    }

    public void RefreshGraph()
    {
        graph.__BB_OBFUSCATOR_96();
    }

    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public void UpdateGraph()
    {
        graph.__BB_OBFUSCATOR_96();
    }

    public void UnhighlightLw(LyokoGuerrier _LG)
    {
    }

    public override void __BB_OBFUSCATOR_14()
    {
    }

    /// <summary>
    /// Same walk over LyokoGuerrier.liste as OnAnimationComplete, but the pod rule applies to
    /// guides at inKeyRoom, and the other checks go through different warrior and guide members.
    /// </summary>
    public void LaunchTransfers()
    {
        foreach (LyokoGuerrier lw in LyokoGuerrier.liste)
        {
            if (lw.IsVirt())
            {
                switch (skidTransMode)
                {
                    case SkidTransMode.embarquement:
                        if (lw.GetGuide().carthagePos == CarthagePos.inKeyRoom)
                        {
                            if (lw.GetGuide().currentPod != null)
                                Skidbladnir.Instance.LancerEmbarquement(lw);
                        }
                        else
                        {
                            if (lw.__BB_OBFUSCATOR_44().__BB_OBFUSCATOR_24())
                                Skidbladnir.Instance.LancerEmbarquement(lw);
                        }
                        break;

                    case SkidTransMode.debarquement:
                        if (lw.__BB_OBFUSCATOR_32())
                            Skidbladnir.Instance.LancerDebarquement(lw);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// An etat of 0 opens the window only while the skid is docked and otherwise raises the
    /// skidNeedsToBeDocked anomaly. Any other etat just reports the window as already open.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            if (IFSCL.VarG.skidbladnir.IsDocked())
                Ouvrir(false);
            else
                ActionsAnomalie.ExecutionMultiple("skidNeedsToBeDocked");
        }
        else
            MSG.AffDejaOuvert("", MSGcolor.blue);
    }

    public override void __BB_OBFUSCATOR_11()
    {
        Embarquement3D.__BB_OBFUSCATOR_38();
        SetModeChecked(SkidTransMode.embarquement, false);
    }

    /// <summary>
    /// Base setup runs first, then graph is looked up on the same object. GetComponent gives null
    /// if FSkidEmbarquementPrefab is missing there.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }
}
