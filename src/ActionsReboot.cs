/*
 * Gates a reboot behind a fictional-time cooldown, an ongoing DNA repair and an energy check, then
 * runs a screen blackout as a chain of DOTween completion callbacks. lancer fades the black filter
 * in and calls OnBlackScreen, which sets a 48-hour cooldown, mutes window audio and disconnects.
 * OnWaitEnd then fades the filter out, and OnBlackDisappearEnd restores the volume, reconnects if
 * needed, reopens windows and calls Execution(true). savedVolume and wasConnectedBeforeReboot
 * carry state between these steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;


using IFSCL;

using DG.Tweening;

using TMPro;

using IEnumerator = System.Collections.IEnumerator;

public class ActionsReboot : ActionsF
{

    public FRebootPrefab graph;

    public bool dispo = true;

    /// <summary>
    /// Holds the mixer level read in OnBlackScreen so OnBlackDisappearEnd can write it back after
    /// the mute.
    /// </summary>
    private float savedVolume = 1;

    /// <summary>
    /// A fictional-time instant; lancer refuses to start a reboot before it.
    /// </summary>
    public System.DateTime minimumDateTime_TillReuse;
    private bool running = false;

    public ActionsReboot(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
        

    }


    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.reboot.maintien);

    }

    public bool IsRunning()
    {
        return running;
    }

    public void SetReuseTime(System.DateTime dt)
    {
        minimumDateTime_TillReuse = dt;
    }

    public System.TimeSpan GetSpanTime_TillNextReuse()
    {
        // A positive span means cooldown remains: reuse at 12:00 and fictional time 10:00 give 2
        // hours, so lancer blocks.
        return minimumDateTime_TillReuse - VarG.fictionalTime;
    }



    // Commencer le reboot 

    public void OnBlackScreen()
    {

        

        // The cooldown counts from the moment the screen goes black, not from the button press.
        SetReuseTime(VarG.fictionalTime.AddHours(48).AddSeconds(5));
        LyokoGuideUtilities.OnReboot();
        CombatScene.RazALL(true);
       
        // The level is read before muting to -80 dB, or the original value would be lost.
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
        connexionLyoko.connexionFromReboot(false);

        // The alpha is already 1 here, so this fade works as a 2-second hold on black before
        // OnWaitEnd.
        GameScene.filtreR.DOFade(1f, 2f)
            .OnComplete(OnWaitEnd);

    }



    public void OnWaitEnd()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonRebootRelance);

        GameScene.filtreR.DOFade(0, 2f)
            .OnComplete(OnBlackDisappearEnd);
    }

    public void OnBlackDisappearEnd()
    {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", savedVolume);

        GameScene.filtreR.gameObject.SetActive(false);

        // Set in lancer before OnBlackScreen disconnects, so it reflects the state before the
        // reboot.
        if (wasConnectedBeforeReboot)
            connexionLyoko.connexionFromReboot(true);


        ActionsF.OpenAllByReboot();


        // Clears the pause flag that lancer set.
        VarG.modePauseRebootRVLP = false;
        this.Execution(true);


    }


    bool wasConnectedBeforeReboot;


    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        RazFrom_Rvlp();


    }
    public override void RazFrom_Rvlp()
    {
        // Ends any cooldown at once, so the reboot is usable straight away.
        minimumDateTime_TillReuse = VarG.fictionalTime;
        running = false;
        SetReuseTime(VarG.fictionalTime);
    }



    public override void OnOpenStarted()
    {
        graph.MainAnm.speed = 1;
        // Playing from frame 0 and then setting speed 0 freezes the first frame until
        // OnOpenFinished restores speed 1.
        graph.MainAnm.Play("RebootAnm", -1, 0);
        graph.MainAnm.speed = 0;
    }
    public override void OnOpenFinished()
    {
        graph.MainAnm.speed = 1;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    public override void OnCloseStarted()
    {
        lecteurCD.SwitchProgram(ProgramsTypes.nothing);
    }
    public override void OnCloseFinished()
    {
        GameScene.AnimCamGlitch();
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonRebootDistorsion);
        running = false;
        Cursor.visible = true;

        GameScene.Instance.CallRebootWaves();
    }


    #region Section Interrupteur


    //bouton ON-OFF = Shutdown
    public void lancer()
    {

        // The checks run in this order: cooldown, DNA repair, then energy. Each one reports and
        // returns before any state changes.
        if(GetSpanTime_TillNextReuse().CompareTo(System.TimeSpan.Zero)>0)
        {
            ActionsAnomalie.ExecutionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse(), false);
            return;
        }

        if (LyokoGuerrierUtilities.IsThereRepairingDNA())
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord( "DNA_beingFixed"), AnomalieInfo.None, new System.TimeSpan(), true);
            return;
        }


        if (!AskForEnergy())
        {
            MSG.Aff("pasAssezEnergie", MSGcolor.grey);
            return;                              
        }

        wasConnectedBeforeReboot = connexionLyoko.etatConnexion;


        //on arrete

        running = true;

        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonRebootShutdown);



        VarG.modePauseRebootRVLP = true;
        Cursor.visible = false;

        GameScene.filtreR.gameObject.SetActive(true);

        GameScene.filtreR.color = Color.black;

        // A zero-duration fade sets alpha to 0, so the next fade starts from transparent black.
        GameScene.filtreR.DOFade(0f, 0f);

        GameScene.filtreR.DOFade(1f, 1f)
            .OnComplete(OnBlackScreen);

        KillAllKeyboardFocus();

        EndGameStats.nbReboots++;

    }

    #endregion



	// Other names its callers use for the members above.
	public bool IsRestauring() { return IsRunning(); }

	// Other names its callers use for the members above.
	public bool IsStopped() { return IsRunning(); }
}
