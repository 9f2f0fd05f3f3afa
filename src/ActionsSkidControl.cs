/*
 * Drives the skid-control window. Opening enables its camera, refreshes models, docking state,
 * hull and shield gauges, drivers and the panel canvas, then plays the appear animation and sound.
 * Closing hides the canvas and finally disables the camera. The openEnergyOnNextOpening flag
 * carries a pending energy delivery across a closed window: OnReceiveCombinedRawPower sets it and
 * opens the window, and OnOpenFinished consumes it by calling back in once the window is open.
 * Both reset paths clear the flag.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsSkidControl : ActionsF
{

    public FSkidControlPrefab graph;
    /// <summary>
    /// Set when energy arrives while the window is closed or a forced debug open is requested;
    /// cleared once the energy receiver is shown or on either reset.
    /// </summary>
    public bool openEnergyOnNextOpening;

    public ActionsSkidControl(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }

    public override void OnCloseFinished()
    {
        IFSCL.GameScene.Instance.skidControlCam.enabled = false;
    }

    public override void OnOpenStarted()
    {
        IFSCL.GameScene.Instance.skidControlCam.enabled = true;
        SkidModelManager.UpdateAllModels();
        OnDockingStatusChange();
        OnHp_ValueChange();
        SkidPanelManager.instance.DisplayCanvas(true);
        OnDriversUpdate();
    }

    public override void OnOpenFinished()
    {
        if (openEnergyOnNextOpening)
        {
            // Called only after opening finishes, so the IsOpen check inside passes and the
            // receiver window is shown instead of another open being started.
            OnReceiveCombinedRawPower();
        }
        graph.animator.Play("SkidControlAppear", 0, 0f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidPanelAppear);
    }

    public override void OnCloseStarted()
    {
        SkidPanelManager.instance.DisplayCanvas(false);
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
        // The camera starts disabled; only OnOpenStarted turns it on.
        IFSCL.GameScene.Instance.skidControlCam.enabled = false;
    }

    public override void RazFrom_Rvlp()
    {
        base.RazFrom_Rvlp();
        openEnergyOnNextOpening = false;
    }

    public override void Raz_FromRestart()
    {
        base.Raz_FromRestart();
        openEnergyOnNextOpening = false;
    }

    public void DbgForceOpenWithEnergy()
    {
        Debug.Log("DbgForceOpenWithEnergy");
        openEnergyOnNextOpening = true;
        Execution(true);
    }

    public void OnDamageReceived()
    {
        if (IsOpen(false))
        {
            graph.animator.SetTrigger("GettingDamages");
        }
    }

    public void OnDockingStatusChange()
    {
        graph.OnDockingStatusChange();
    }

    public void OnDriversUpdate()
    {
        graph.OnDriversUpdate();
    }

    public void OnFailFinalizeTimer()
    {
        Fermer(false);
    }

    public void OnGettingError()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidPanelGetError);
    }

    public void OnHp_ValueChange()
    {
        if (IsOpen(false))
        {
            // Killing running tweens first stops an earlier half-second fill from fighting the new
            // target when hit points change in quick succession.
            graph.shieldGauge.DOKill(false);
            graph.hullGauge.DOKill(false);
            // Both gauges take the skid's hull and shield values as they are and animate toward
            // them over 0.5 seconds.
            graph.hullGauge.DOFillAmount(IFSCL.VarG.skidbladnir.GetHull_Hp_Float1(), 0.5f);
            graph.shieldGauge.DOFillAmount(IFSCL.VarG.skidbladnir.GetShield_Hp_Float1(), 0.5f);
        }
    }

    public void OnPanelDisabled()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidPanelDoDisable);
    }

    public void OnPanelEnabled()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.skidPanelDoEnable);
    }

    public void OnReceiveCombinedRawPower()
    {
        if (IsOpen(false))
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.miniEnergyReceiver);
            graph.energyReceiverWindow.SetActive(true);
            openEnergyOnNextOpening = false;
        }
        else
        {
            // Window closed: remember the delivery and open it; OnOpenFinished then calls this
            // method again to show the receiver.
            openEnergyOnNextOpening = true;
            Execution(false);
        }
    }

    public override void OnSkidDemater()
    {
        Fermer(false);
    }

	// Other names its callers use for the members above.
	public void OnDriverControl() { OnDriversUpdate(); }
	/// <summary>
	/// Despite its name, this closes nothing; it only refreshes the docking display.
	/// </summary>
	public void OnQuit() { OnDockingStatusChange(); }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_98() { OnDamageReceived(); }
}
