/*
 * Drives a window whose content is a timeline animation with a voice track and subtitles, held in
 * an FFranzEncryptPrefab component. The set-up methods, Initialisation and the overrides that take
 * an FContentPrefab, run a base set-up and then store the component in graph. Every other method
 * reaches the PlayableDirector and AudioSource through graph, so one of those set-up methods must
 * run first. The open sequence is OnOpenCall, which resets and binds subtitles, then
 * OnOpenStarted, which plays. OnPauseEnabled and OnPauseDisabled share statusBeforePause so that
 * unpausing resumes only a timeline that was running, and the close and stop methods halt the
 * director and voice and set animEncryptEnded.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

/// <summary>
/// Window actions for the encryption animation, built on the ActionsF window lifecycle whose hooks
/// are overridden here.
/// </summary>
public class ActionsFranzEncrypt : ActionsF
{
    //=================== Dossier Data
    //============Flags
    public FFranzEncryptPrefab graph;
    //============Public variables
    //============Variables local
    public bool animEncryptEnded;
    /// <summary>
    /// The director state captured when pausing, or forced by the reset methods, and read again
    /// when unpausing to decide whether to call Resume.
    /// </summary>
    public UnityEngine.Playables.PlayState statusBeforePause;
    //================= Toutes les fonctions :


    public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        // Same pattern as Initialisation: run the base set-up first, then cache the component that
        // all playback calls depend on.
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_14()
    {
        graph.__BB_OBFUSCATOR_26();


        graph.playableDirector.Play();
    }
    /// <summary>
    /// All arguments pass unchanged to the ActionsF constructor; this class adds no construction
    /// state of its own, and graph stays null here.
    /// </summary>
    public ActionsFranzEncrypt(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }
    public override void __BB_OBFUSCATOR_79()
    {


        // Marks the animation as ended before halting the director and the voice.
        animEncryptEnded = true;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        // Stopping the AudioSource alone keeps its clip assigned; clearing it as well means
        // nothing from this run remains to replay.
        graph.voiceAudioSource.clip = null;
    }
    public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public void __BB_OBFUSCATOR_86()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Pause(); }
    }
    public override void __BB_OBFUSCATOR_50()
    {
        graph.__BB_OBFUSCATOR_31();


        graph.playableDirector.Play();
    }
    public void __BB_OBFUSCATOR_87()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        //Actions spécifiques

        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_73()
    {
    }
    public override void __BB_OBFUSCATOR_42()
    {
        animEncryptEnded = false;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void __BB_OBFUSCATOR_7()
    {
    }
    public void __BB_OBFUSCATOR_12()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Pause(); }
    }
    public override void __BB_OBFUSCATOR_47()
    {
    }
    public virtual void __BB_OBFUSCATOR_89()
    {
    }
    public void __BB_OBFUSCATOR_6()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_78()
    {
        // Forcing Paused means a later unpause check that tests for Playing will not resume this
        // timeline until a fresh state is captured.
        statusBeforePause = PlayState.Paused;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_23();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_2(CharacterBase.none).textfield);
        // Stop halts the director, so the next Play starts the timeline from its initial time.
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_64()
    {
        statusBeforePause = PlayState.Playing;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_29();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_73(CharacterBase.aelita).textfield);
        graph.playableDirector.Stop();
    }
    public virtual void __BB_OBFUSCATOR_88()
    {
        statusBeforePause = PlayState.Playing;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_22();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_73(CharacterBase.kawa).textfield);
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public virtual void __BB_OBFUSCATOR_82()
    {
    }
    public void __BB_OBFUSCATOR_65()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Pause(); }
    }
    public override void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public void __BB_OBFUSCATOR_59()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Pause(); }
    }
    public void __BB_OBFUSCATOR_18()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_51()
    {
        animEncryptEnded = false;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_41()
    {
        statusBeforePause = PlayState.Paused;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_29();
        // Uses the franz banner, the same banner OnOpenCall binds, with state forced to Paused.
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_73(CharacterBase.franz).textfield);
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_28()
    {
        statusBeforePause = PlayState.Playing;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_18();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_18(CharacterBase.jeremie).textfield);
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_34()
    {
        graph.__BB_OBFUSCATOR_7();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_35()
    {
        graph.__BB_OBFUSCATOR_33();


        graph.playableDirector.Play();
    }
    public override void OnCloseStarted()
    {
    }
    public override void __BB_OBFUSCATOR_8()
    {
    }
    public void __BB_OBFUSCATOR_17()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Pause(); }
    }
    public override void __BB_OBFUSCATOR_9()
    {
        animEncryptEnded = true;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void __BB_OBFUSCATOR_27()
    {
        statusBeforePause = PlayState.Playing;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_43();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_119(CharacterBase.yumi).textfield);
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_40()
    {
    }
    public override void __BB_OBFUSCATOR_66()
    {
        animEncryptEnded = true;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public void __BB_OBFUSCATOR_77()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Pause(); }
    }
    public override void __BB_OBFUSCATOR_24()
    {
    }
    public override void __BB_OBFUSCATOR_15()
    {
    }
    public override void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        //Actions spécifiques

        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public void __BB_OBFUSCATOR_58()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Pause(); }
    }
    public void __BB_OBFUSCATOR_57()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_67()
    {


        animEncryptEnded = true;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void OnCloseFinished()
    {
        // Closing clears the ended flag, so a window opened again starts with animEncryptEnded
        // false.
        animEncryptEnded = false;
        // Director first, then voice, then clip: the timeline halts, the voice already playing is
        // cut, and the clip is detached.
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public void __BB_OBFUSCATOR_71()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_26()
    {
        animEncryptEnded = false;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void OnOpenFinished()
    {
    }
    public override void OnOpenStarted()
    {
        // Refreshes which timeline tracks are muted on the prefab before playback begins.
        graph.UpdateTrackMuting();

        // Play after the Stop in OnOpenCall builds the timeline again and runs it from its initial
        // time.
        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_55()
    {
    }
    public void __BB_OBFUSCATOR_44()
    {
        // Resumes only when the captured state was Playing, the same test OnPauseDisabled uses.
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Resume(); }
    }
    public void __BB_OBFUSCATOR_76()
    {
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_2()
    {
    }
    public override void __BB_OBFUSCATOR_36()
    {
    }
    public override void __BB_OBFUSCATOR_30()
    {
    }
    public override void __BB_OBFUSCATOR_54()
    {
        graph.__BB_OBFUSCATOR_46();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_1()
    {
    }
    public override void __BB_OBFUSCATOR_19()
    {
        statusBeforePause = PlayState.Playing;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_32();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_92(CharacterBase.william).textfield);
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_3()
    {
    }
    public override void __BB_OBFUSCATOR_53()
    {
        animEncryptEnded = false;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    /// <summary>
    /// Pause hook, paired with OnPauseDisabled through statusBeforePause.
    /// </summary>
    public void OnPauseEnabled()
    {
        // The state is captured before pausing. For example, a running timeline gives Playing, so
        // it is paused and later resumed. A stopped or already paused one gives Paused, nothing is
        // done, and unpausing leaves it halted.
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Pause(); }
    }
    public void __BB_OBFUSCATOR_38()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_5()
    {
        statusBeforePause = PlayState.Playing;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_43();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_4(CharacterBase.jeremie).textfield);
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_20()
    {
        graph.__BB_OBFUSCATOR_47();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_4()
    {
        animEncryptEnded = false;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public virtual void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        //Actions spécifiques

        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public virtual void __BB_OBFUSCATOR_80()
    {
        graph.__BB_OBFUSCATOR_15();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_60()
    {
        graph.__BB_OBFUSCATOR_18();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_29()
    {
    }
    public override void __BB_OBFUSCATOR_25()
    {
        graph.__BB_OBFUSCATOR_29();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_43()
    {
    }
    public override void __BB_OBFUSCATOR_63()
    {
    }
    public override void __BB_OBFUSCATOR_52()
    {
    }
    /// <summary>
    /// Main set-up: base initialisation of the window, then lookup of the prefab component. It must
    /// run before any open, pause or close hook, because those dereference graph.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        //Actions spécifiques

        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_10()
    {
    }
    public override void __BB_OBFUSCATOR_61()
    {
    }
    public virtual void __BB_OBFUSCATOR_85(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        //Actions spécifiques

        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_72()
    {
        animEncryptEnded = true;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void __BB_OBFUSCATOR_70()
    {
        statusBeforePause = PlayState.Paused;

        graph.voiceAudioSource.clip = null;
        graph.__BB_OBFUSCATOR_43();
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.__BB_OBFUSCATOR_92(CharacterBase.none).textfield);
        graph.playableDirector.Stop();
    }
    public override void __BB_OBFUSCATOR_0()
    {
        graph.__BB_OBFUSCATOR_23();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_45()
    {
        graph.__BB_OBFUSCATOR_46();


        graph.playableDirector.Play();
    }
    public virtual void __BB_OBFUSCATOR_81()
    {
    }
    public override void __BB_OBFUSCATOR_39()
    {
        animEncryptEnded = false;
        graph.playableDirector.Stop();
        graph.voiceAudioSource.Stop();
        graph.voiceAudioSource.clip = null;
    }
    public override void __BB_OBFUSCATOR_23()
    {
    }
    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public virtual void __BB_OBFUSCATOR_84()
    {
    }
    /// <summary>
    /// First step of opening: resets the window so that OnOpenStarted can play it from the start.
    /// </summary>
    public override void OnOpenCall()
    {
        // Forced to Paused so that an OnPauseDisabled arriving before any OnPauseEnabled sees no
        // running timeline and does not call Resume.
        statusBeforePause = PlayState.Paused;

        // Detaches any voice clip left from an earlier open before the timeline is reset.
        graph.voiceAudioSource.clip = null;
        graph.UpdateTrackMuting();
        // Binds the subtitle track to the text field of franz's subtitle banner, so subtitle clips
        // on the timeline write into that field.
        graph.playableDirector.SetGenericBinding(graph.track_subtitles, SubtitleManager.GetSubtitleBanner(CharacterBase.franz).textfield);
        // Leaves the director stopped; playback starts only when OnOpenStarted calls Play.
        graph.playableDirector.Stop();
    }
    public void __BB_OBFUSCATOR_49()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    public override void __BB_OBFUSCATOR_31()
    {
        graph.__BB_OBFUSCATOR_29();


        graph.playableDirector.Play();
    }
    public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        //Actions spécifiques

        graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
    public override void __BB_OBFUSCATOR_69()
    {
    }
    /// <summary>
    /// Counterpart of OnPauseEnabled. For example, a captured Playing leads to Resume, while a
    /// captured Paused, including the value forced by OnOpenCall, leads to no call at all.
    /// </summary>
    public void OnPauseDisabled()
    {
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Resume(); }
    }
    public void __BB_OBFUSCATOR_11()
    {
        if (statusBeforePause == PlayState.Paused) { graph.playableDirector.Resume(); }
    }
    /// <summary>
    /// Same capture-and-pause logic as OnPauseEnabled: record the director state, then pause only a
    /// running timeline.
    /// </summary>
    public void __BB_OBFUSCATOR_21()
    {
        statusBeforePause = graph.playableDirector.state;
        if (statusBeforePause == PlayState.Playing) { graph.playableDirector.Pause(); }
    }
}
