/*
 * Runs the window that shows the Skidbladnir docking shield. On open it sets the finalization
 * overlay and background loop from the vessel's state, turns on the shield camera and 3D shield,
 * and syncs the hp and drain visuals; on close it turns them off. Outside events for damage, hp,
 * drain and the finalization timer's start, win and fail update the fill bars, overlay fade,
 * animator loop and sounds. Initialisation must run first, since it assigns graph, which the other
 * methods read.
 */
using DG.Tweening;
using IFSCL;
using UnityEngine;

public class ActionsSkidDockingShield : ActionsF
{
    public FSkidDockingShieldPrefab graph;

    public ActionsSkidDockingShield(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void OnOpenStarted()
    {
        // The bgLoop value follows the vessel's state: 2 while waiting for finalization, 0 once
        // finalized, 1 otherwise. The appear animation replays from its start only when
        // finalization is not pending.
        if (VarG.skidbladnir.WaitsFinalization)
        {
            graph.finalizationCanvas.alpha = 1;
            graph.finalizationCanvas.gameObject.SetActive(true);

            graph.animator.SetInteger("bgLoop", 2);
        }
        else
        {
            graph.finalizationCanvas.alpha = 0;
            graph.finalizationCanvas.gameObject.SetActive(false);

            if (VarG.skidbladnir.IsFinalized) { graph.animator.SetInteger("bgLoop", 0); }
            else { graph.animator.SetInteger("bgLoop", 1); }

            graph.animator.Play("DockingShieldAppear", 0, 0);
        }
    }

    public override void OnOpenCall()
    {
        base.OnOpenCall();

        GameScene.Instance.skidShieldCam.enabled = true;
        ShieldShield3D.instance.OnWindowOpens();

        // Refreshes hp and drain so the window shows changes made while it was closed.
        OnHp_ValueChange();
        OnDrainUpdate(); 
    }

    public override void OnCloseFinished()
    {
        GameScene.Instance.skidShieldCam.enabled = false;
        ShieldShield3D.instance.OnWindowClose();
        // The countdown survives closing only while finalization is pending and the vessel is
        // neither in destruction nor notCreated.
        if (!VarG.skidbladnir.WaitsFinalization || VarG.skidbladnir.GetStatus() == VirtualBuildStatus.inDestruction || VarG.skidbladnir.GetStatus() == VirtualBuildStatus.notCreated) { skidDockingShield.graph.ResetCountdown(); }
    }

    public override void OnSkidDemater()
    {
        if (IsOpen(false))
        {
            Fermer(false);
        }
    }

    public void OnDamageReceived()
    {
        ShieldShield3D.instance.DoDamageFX();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidDockingShieldsDamage);
        OnHp_ValueChange();
    }

    public void OnHp_ValueChange()
    {
        // Both fills tween over 2 seconds to the GetTotal_Hp_1 value.
        graph.FillToNumber.fill.DOFillAmount(VarG.skidbladnir.GetTotal_Hp_1(), 2);
        graph.FillToNumber2.fill.DOFillAmount(VarG.skidbladnir.GetTotal_Hp_1(), 2);

        // Exactly one of percent100 and percent is shown, and the arrows follow percent, so at 100
        // the arrows are hidden.
        graph.percent100.SetActive(VarG.skidbladnir.GetTotal_Hp_100() == 100);
        graph.percent.SetActive(!(VarG.skidbladnir.GetTotal_Hp_100() == 100));
        graph.arrowL.SetActive(graph.percent.activeSelf);
        graph.arrowR.SetActive(graph.percent.activeSelf);
    }

    public void OnDrainUpdate()
    {
        // Drain effects update only while the window is open. OnReceiveShieldCommand also comes
        // here.
        if(IsOpen(false))
        {
            ShieldShield3D.instance.UpdateDrainFx();
        }
    }

    public void OnStartFinalizeTimer()
    {
        graph.ResetCountdown();
        graph.finalizationCanvas.gameObject.SetActive(true);
        // Killing running tweens first stops an earlier fade from fighting this one. DOKill(false)
        // does not complete them, so a pending fade-out's OnComplete never hides the canvas.
        graph.finalizationCanvas.DOKill(false);
        graph.finalizationCanvas.DOFade(1, 0.5f);

        graph.animator.SetInteger("bgLoop", 2);
    }

    public void OnWinFinalizeTimer()
    {
        graph.finalizationCountdown.EndAll(false, false);
        graph.finalizationCanvas.DOKill(false);
        graph.finalizationCanvas.DOFade(0, 0.5f).OnComplete(() => graph.finalizationCanvas.gameObject.SetActive(false));

        graph.animator.SetInteger("bgLoop", 0);

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidDockingShieldsWin);
    }

    public void OnFailFinalizeTimer()
    {
        graph.finalizationCountdown.EndAll(true, true);
        graph.finalizationCanvas.DOKill(false);
        graph.finalizationCanvas.DOFade(1, 0.5f);

        graph.animator.Play("DockingShieldFail", 0, 0);

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidDockingShieldsFail);
        // The window closes right after the fail animation and sound start.
        Fermer(false);
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidDockingShieldPrefab>();
        // The shield camera stays off until the window opens.
        GameScene.Instance.skidShieldCam.enabled = false;
    }

	// Other names its callers use for the members above.
	public void OnReceiveShieldCommand() { OnDrainUpdate(); }
}
