/*
 * Keeps one shared record of the current cutscene in two static fields, and switches several other
 * systems into and out of a cutscene mode around it. A play method stores the director's Cutscene
 * component and the skippable flag, starts the timeline, and hands the camera from a CameraLink
 * child to CameraPupitreSwitch when one exists. It then calls into RealPlayerParameters and
 * CursorManager, swaps handlers on the director's stopped event and sets ReadmeOverlay.authorized.
 * When the director stops, the subscribed handler calls an end method, which clears latestCutscene
 * and TimelineClickToContinue.latestInstance and calls the same systems again. Finish and skip
 * methods end early by calling into the current Cutscene first, the query methods only read the
 * two fields, and the wrappers at the bottom forward to SetAndPlayCutscene, IsPlayingCutscene and
 * IsCurrentCutsceneSkippable.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.UI;
using UnityEngine.Video;


/// <summary>
/// Holds no instance state: every member is static, so all callers share one latestCutscene and one
/// currentSkippable. A play call from anywhere replaces the record left by the previous one, even
/// if that earlier director is still running.
/// </summary>
public class CutsceneManager
{
    /// <summary>
    /// The Cutscene component of the director passed to the most recent play call, or null once any
    /// end method has run. It is also null after a play on a director with no Cutscene component,
    /// because GetComponent returns null then, so the IsPlayingCutscene queries report false while
    /// that director is running.
    /// </summary>
    public static Cutscene latestCutscene;

    /// <summary>
    /// Reached through HandleDirectorStopped28. Resets both shared records, calls
    /// RealPlayerParameters.OnCutsceneEnded, and leaves ReadmeOverlay.authorized false, where
    /// OnPlayableDirectorEnded sets it true.
    /// </summary>
    public static void EndCutscene1()
    {
        Debug.Log("cloneSelect");
        // From here on, every IsPlayingCutscene variant returns false.
        // TimelineClickToContinue.latestInstance is cleared in the same step so that its record
        // does not outlive the cutscene.
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();
        CursorManager.__BB_OBFUSCATOR_9();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_55();

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Ends the current cutscene on request instead of waiting for the director's stopped event.
    /// The null check guards only the call into the Cutscene; EndCutscene4 runs either way, so
    /// calling this with nothing playing still resets the shared records and sets
    /// ReadmeOverlay.authorized to true.
    /// </summary>
    public static void FinishCurrent1()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_78();
        }
        EndCutscene4();
    }

    /// <summary>
    /// Runs the same start sequence as SetAndPlayCutscene, but with its own CameraPupitreSwitch,
    /// RealPlayerParameters and CursorManager members. It removes HandleDirectorStopped9 and adds
    /// HandleDirectorStopped16, so when dp stops, EndCutscene22 runs; ReadmeOverlay.authorized is
    /// true while the cutscene plays.
    /// </summary>
    public static void PlayCutscene1(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        // If dp is null, this first access throws NullReferenceException before any shared state
        // changes. A dp with no Cutscene component stores null, which later makes the Finish
        // methods skip their call into the Cutscene.
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("manta_noire" + dp);

        // PlayableDirector.Play with an asset and a wrap mode assigns both to dp and then starts
        // playback, replacing whatever timeline dp held before.
        dp.Play(valueTimelineAsset, wrapMode);

        // GetComponentInChildren also checks dp's own GameObject and, called without
        // includeInactive, skips inactive children. When it finds nothing, only an error is
        // logged; the steps after it still run, so the cutscene plays with no camera handed to
        // CameraPupitreSwitch.
        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("affichage");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_74(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_105();

        // Removing a handler that is not subscribed has no effect, so this pair also works on a
        // director played for the first time. Because the removed and added handlers differ, a
        // handler attached by an earlier play on the same dp stays attached, and every attached
        // handler runs when dp stops, in subscription order.
        dp.stopped -= HandleDirectorStopped9;
        dp.stopped += HandleDirectorStopped16;

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Resets both records and sets ReadmeOverlay.authorized true. It differs from EndCutscene1 in
    /// the RealPlayerParameters, CursorManager and CameraPupitreSwitch members it calls.
    /// </summary>
    public static void EndCutscene2()
    {
        Debug.Log("pasVirt");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_51();
        CursorManager.__BB_OBFUSCATOR_9();
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_95();

        ReadmeOverlay.authorized = true;
    }

    public static void FinishCurrent2()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_46();
        }
        EndCutscene19();
    }

    /// <summary>
    /// Returns the flag from the last play call. No end method resets it: after a cutscene played
    /// with _skippable false has ended, this still returns false until the next play. Before any
    /// play, it returns the field's initial value, true.
    /// </summary>
    public static bool IsCurrentCutsceneSkippable1()
    {
        return currentSkippable;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene20. Its director argument is ignored, so whichever
    /// director raises the event, EndCutscene8 acts on the shared records.
    /// </summary>
    public static void HandleDirectorStopped1(PlayableDirector aDirector)
    {
        EndCutscene8();
    }

    /// <summary>
    /// Added as the stopped handler by SetAndPlayCutscene, PlayCutscene2, PlayCutscene10 and
    /// PlayCutscene15. The argument is unused, so the end logic clears latestCutscene even when the
    /// stopping director is not the one whose Cutscene is stored.
    /// </summary>
    public static void OnPlayableDirectorStopped(PlayableDirector aDirector)
    {
        OnPlayableDirectorEnded();
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped20 and adds OnPlayableDirectorStopped, so
    /// when dp stops, OnPlayableDirectorEnded runs. ReadmeOverlay.authorized is false while it
    /// plays.
    /// </summary>
    public static void PlayCutscene2(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("Update ");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_27(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_47();

        CursorManager.__BB_OBFUSCATOR_9();

        dp.stopped -= HandleDirectorStopped20;
        dp.stopped += OnPlayableDirectorStopped;

        ReadmeOverlay.authorized = false;
    }

    public static bool IsCurrentCutsceneSkippable2()
    {
        return currentSkippable;
    }

    /// <summary>
    /// The end path shared by SetAndPlayCutscene's handler, HandleDirectorStopped5,
    /// SkipOrEndCutscene-style callers SkipOrEndCurrent, FinishCurrent9 and FinishCurrent14. A
    /// cutscene started through SetAndPlayCutscene is therefore torn down by the same calls whether
    /// it runs out or is cut short.
    /// </summary>
    public static void OnPlayableDirectorEnded()
    {
        Debug.Log("OnPlayableDirectorEnded");
        // The records are cleared before the other systems are called, so any of them that queries
        // IsPlayingCutscene during its own handling already sees false.
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();

        CursorManager.Check();

        // Counterpart of the SwitchCameraToDirector call in SetAndPlayCutscene; it runs even when
        // that call was skipped because no CameraLink was found.
        CameraPupitreSwitch.Instance.SwitchCameraOutDirector();

        // Set true after the cutscene, the reverse of the false that SetAndPlayCutscene sets while
        // it runs.
        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped20 and adds HandleDirectorStopped10, so
    /// when dp stops, EndCutscene9 runs. ReadmeOverlay.authorized is false while it plays.
    /// </summary>
    public static void PlayCutscene3(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("Shaders/Dissolve/SpriteColorDissolveBorderColorScreen" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("Sprites/Default");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_60(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_47();

        CursorManager.__BB_OBFUSCATOR_39();

        dp.stopped -= HandleDirectorStopped20;
        dp.stopped += HandleDirectorStopped10;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Forwards to EndCutscene21, which leaves ReadmeOverlay.authorized true.
    /// </summary>
    public static void HandleDirectorStopped2(PlayableDirector aDirector)
    {
        EndCutscene21();
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene12; it ends through EndCutscene19.
    /// </summary>
    public static void HandleDirectorStopped3(PlayableDirector aDirector)
    {
        EndCutscene19();
    }

    /// <summary>
    /// Forwards to EndCutscene10, which leaves ReadmeOverlay.authorized false.
    /// </summary>
    public static void HandleDirectorStopped4(PlayableDirector aDirector)
    {
        EndCutscene10();
    }

    /// <summary>
    /// True from a play call on a director with a Cutscene component until the next end method
    /// runs. A director merely stopping does not change it; only a subscribed handler that calls an
    /// end method does.
    /// </summary>
    public static bool IsPlayingCutscene1()
    {
        return latestCutscene != null;
    }

    public static bool IsCurrentCutsceneSkippable3()
    {
        return currentSkippable;
    }

    public static void FinishCurrent3()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_52();
        }
        EndCutscene19();
    }

    public static bool IsPlayingCutscene2()
    {
        return latestCutscene != null;
    }

    public static void FinishCurrent4()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_86();
        }
        EndCutscene15();
    }

    public static void FinishCurrent5()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_47();
        }
        EndCutscene21();
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped16 and adds HandleDirectorStopped18, so
    /// when dp stops, EndCutscene20 runs. ReadmeOverlay.authorized is false while it plays and true
    /// afterwards.
    /// </summary>
    public static void PlayCutscene4(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log(" - " + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_SrcBlend");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_98(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_105();

        dp.stopped -= HandleDirectorStopped16;
        dp.stopped += HandleDirectorStopped18;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Reached from FinishCurrent7. Unlike most end methods here, it calls CursorManager.Check, the
    /// same cursor call that OnPlayableDirectorEnded makes; it sets ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene3()
    {
        Debug.Log("_ColorX");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_51();
        CursorManager.Check();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_40();

        ReadmeOverlay.authorized = true;
    }

    public static bool IsPlayingCutscene3()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Reached from FinishCurrent1, FinishCurrent16, HandleDirectorStopped12 and
    /// HandleDirectorStopped13, so cutscenes started by PlayCutscene11 end here when their director
    /// stops.
    /// </summary>
    public static void EndCutscene4()
    {
        Debug.Log("kawaPuppetInsideScanner");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_51();
        CursorManager.__BB_OBFUSCATOR_105();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_36();

        ReadmeOverlay.authorized = true;
    }

    public static bool IsCurrentCutsceneSkippable4()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped26. Resets both records and leaves
    /// ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene5()
    {
        Debug.Log("Sprites/Default");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_9();
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_25();

        ReadmeOverlay.authorized = false;
    }

    public static bool IsPlayingCutscene4()
    {
        return latestCutscene != null;
    }

    public static bool IsPlayingCutscene5()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped7 and adds HandleDirectorStopped21, so when
    /// dp stops, EndCutscene17 runs. ReadmeOverlay.authorized is true while it plays.
    /// </summary>
    public static void PlayCutscene5(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("potdecolle" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("activ");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_53(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped7;
        dp.stopped += HandleDirectorStopped21;

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Cuts the cutscene short: Skip is called only when a Cutscene is recorded, while
    /// OnPlayableDirectorEnded runs in every case. The shared records are therefore reset even when
    /// the last play stored null because dp had no Cutscene component.
    /// </summary>
    public static void SkipOrEndCurrent()
    {
        if (latestCutscene != null)
        {
            latestCutscene.Skip();
        }
        OnPlayableDirectorEnded();
    }

    public static void FinishCurrent6()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_9();
        }
        EndCutscene19();
    }

    public static bool IsPlayingCutscene6()
    {
        return latestCutscene != null;
    }

    public static void FinishCurrent7()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_66();
        }
        EndCutscene3();
    }

    public static bool IsCurrentCutsceneSkippable5()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped18 and adds HandleDirectorStopped5, so when
    /// dp stops, OnPlayableDirectorEnded runs, just as for SetAndPlayCutscene.
    /// </summary>
    public static void PlayCutscene6(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("manta" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError(" ");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_74(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.Check();

        dp.stopped -= HandleDirectorStopped18;
        dp.stopped += HandleDirectorStopped5;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped23 and adds HandleDirectorStopped17, so
    /// when dp stops, EndCutscene19 runs and ReadmeOverlay.authorized stays false.
    /// </summary>
    public static void PlayCutscene7(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("OpenDoorDelayed" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_DistanceX");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_43(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_105();

        dp.stopped -= HandleDirectorStopped23;
        dp.stopped += HandleDirectorStopped17;

        ReadmeOverlay.authorized = false;
    }

    public static bool IsCurrentCutsceneSkippable6()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped10 and adds HandleDirectorStopped16, so
    /// when dp stops, EndCutscene22 runs. A director last started by PlayCutscene3 thus loses that
    /// handler's EndCutscene9 path.
    /// </summary>
    public static void PlayCutscene8(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("_Distortion" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_DstBlend");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_84(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_39();

        dp.stopped -= HandleDirectorStopped10;
        dp.stopped += HandleDirectorStopped16;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped11 and adds HandleDirectorStopped15, so
    /// when dp stops, EndCutscene20 runs. ReadmeOverlay.authorized is true while it plays.
    /// </summary>
    public static void PlayCutscene9(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("_ColorX" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("CutsceneManager play playableDirector, but it does not contain any link to Cameras, thus could not show the video on cameras UI!, dp.name: " + dp.gameObject.name);
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_60(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped11;
        dp.stopped += HandleDirectorStopped15;

        ReadmeOverlay.authorized = true;
    }

    public static bool IsPlayingCutscene7()
    {
        return latestCutscene != null;
    }

    public static bool IsPlayingCutscene8()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped28 and adds OnPlayableDirectorStopped, so a
    /// dp previously subscribed to the EndCutscene1 path now ends through OnPlayableDirectorEnded.
    /// </summary>
    public static void PlayCutscene10(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("_BlendOp" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_DstBlend");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_90(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_39();

        dp.stopped -= HandleDirectorStopped28;
        dp.stopped += OnPlayableDirectorStopped;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped20. Resets both records and leaves
    /// ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene6()
    {
        Debug.Log("2DxFX/AL/Blur");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_39();
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_24();

        ReadmeOverlay.authorized = false;
    }

    public static bool IsPlayingCutscene9()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped20 and adds HandleDirectorStopped12, so
    /// when dp stops, EndCutscene4 runs.
    /// </summary>
    public static void PlayCutscene11(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("kankrelat" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_BlendOp");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_27(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_105();

        dp.stopped -= HandleDirectorStopped20;
        dp.stopped += HandleDirectorStopped12;

        ReadmeOverlay.authorized = false;
    }

    public static bool IsCurrentCutsceneSkippable7()
    {
        return currentSkippable;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene6 and PlayCutscene23; it ends through
    /// OnPlayableDirectorEnded.
    /// </summary>
    public static void HandleDirectorStopped5(PlayableDirector aDirector)
    {
        OnPlayableDirectorEnded();
    }

    public static void FinishCurrent8()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_54();
        }
        EndCutscene20();
    }

    /// <summary>
    /// Forwards to EndCutscene20; PlayCutscene23 removes this handler before adding its own.
    /// </summary>
    public static void HandleDirectorStopped6(PlayableDirector aDirector)
    {
        EndCutscene20();
    }

    public static bool IsPlayingCutscene10()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped25 and adds HandleDirectorStopped3, so when
    /// dp stops, EndCutscene19 runs.
    /// </summary>
    public static void PlayCutscene12(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("finished" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_SrcBlend");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_2(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped25;
        dp.stopped += HandleDirectorStopped3;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Forwards to EndCutscene18; PlayCutscene5 removes this handler before adding its own.
    /// </summary>
    public static void HandleDirectorStopped7(PlayableDirector aDirector)
    {
        EndCutscene18();
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped12 and adds HandleDirectorStopped22, so
    /// when dp stops, EndCutscene8 runs. ReadmeOverlay.authorized is true both while it plays and
    /// afterwards.
    /// </summary>
    public static void PlayCutscene13(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("anomaly" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("william");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_103(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped12;
        dp.stopped += HandleDirectorStopped22;

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped10 and adds HandleDirectorStopped18, so
    /// when dp stops, EndCutscene20 runs.
    /// </summary>
    public static void PlayCutscene14(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("delmas" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("totalDevirtualisationMonstres");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_46(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.Check();

        dp.stopped -= HandleDirectorStopped10;
        dp.stopped += HandleDirectorStopped18;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Forwards to EndCutscene16, which leaves ReadmeOverlay.authorized false.
    /// </summary>
    public static void HandleDirectorStopped8(PlayableDirector aDirector)
    {
        EndCutscene16();
    }

    /// <summary>
    /// Resets both records, calls RealPlayerParameters.OnCutsceneEnded and leaves
    /// ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene7()
    {
        Debug.Log("EndAnimVirt Step 2/3 OK");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();
        CursorManager.__BB_OBFUSCATOR_39();
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_39();

        ReadmeOverlay.authorized = false;
    }

    public static bool IsCurrentCutsceneSkippable8()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Forwards to EndCutscene9; PlayCutscene1, PlayCutscene17 and PlayCutscene18 remove this
    /// handler before adding their own.
    /// </summary>
    public static void HandleDirectorStopped9(PlayableDirector aDirector)
    {
        EndCutscene9();
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped21 and adds OnPlayableDirectorStopped, so
    /// it ends like SetAndPlayCutscene. Unlike that method, it leaves ReadmeOverlay.authorized true
    /// while the cutscene plays.
    /// </summary>
    public static void PlayCutscene15(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("linkedPoint Cible is Lost" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("credits_thanksEarly");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_62(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_62();

        dp.stopped -= HandleDirectorStopped21;
        dp.stopped += OnPlayableDirectorStopped;

        ReadmeOverlay.authorized = true;
    }

    public static void FinishCurrent9()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_16();
        }
        OnPlayableDirectorEnded();
    }

    public static bool IsCurrentCutsceneSkippable9()
    {
        return currentSkippable;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene3; it ends through EndCutscene9.
    /// </summary>
    public static void HandleDirectorStopped10(PlayableDirector aDirector)
    {
        EndCutscene9();
    }

    /// <summary>
    /// The target of the CanSkipCutscene and IsCutsceneSkippable wrappers; it reads the same field
    /// as every numbered variant.
    /// </summary>
    public static bool IsCurrentCutsceneSkippable()
    {
        return currentSkippable;
    }

    public static void FinishCurrent10()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_90();
        }
        EndCutscene9();
    }

    /// <summary>
    /// Reached through HandleDirectorStopped1 and HandleDirectorStopped22, so cutscenes from
    /// PlayCutscene20 and PlayCutscene13 end here; it sets ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene8()
    {
        Debug.Log("-");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_62();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_71();

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped9, HandleDirectorStopped10, HandleDirectorStopped23 and
    /// FinishCurrent10. It calls RealPlayerParameters.OnCutsceneEnded but leaves
    /// ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene9()
    {
        Debug.Log("end");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();

        CursorManager.__BB_OBFUSCATOR_62();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_36();

        ReadmeOverlay.authorized = false;
    }

    public static bool IsCurrentCutsceneSkippable10()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable11()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable12()
    {
        return currentSkippable;
    }

    public static bool IsPlayingCutscene11()
    {
        return latestCutscene != null;
    }

    public static void FinishCurrent11()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_10();
        }
        EndCutscene22();
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped14 and adds HandleDirectorStopped21, so
    /// when dp stops, EndCutscene17 runs. ReadmeOverlay.authorized is false while it plays.
    /// </summary>
    public static void PlayCutscene16(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("resolve" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("SET ALTERNATIVE OBJECTIVE for follower on following into tunnel");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_42(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped14;
        dp.stopped += HandleDirectorStopped21;

        ReadmeOverlay.authorized = false;
    }

    public static bool IsPlayingCutscene12()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene19; it ends through EndCutscene14.
    /// </summary>
    public static void HandleDirectorStopped11(PlayableDirector aDirector)
    {
        EndCutscene14();
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped9 and adds HandleDirectorStopped24, so when
    /// dp stops, EndCutscene19 runs. ReadmeOverlay.authorized is true while it plays.
    /// </summary>
    public static void PlayCutscene17(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("_SrcBlend" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_DistanceX");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_34(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_39();

        dp.stopped -= HandleDirectorStopped9;
        dp.stopped += HandleDirectorStopped24;

        ReadmeOverlay.authorized = true;
    }

    public static bool IsPlayingCutscene13()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene11; it ends through EndCutscene4.
    /// </summary>
    public static void HandleDirectorStopped12(PlayableDirector aDirector)
    {
        EndCutscene4();
    }

    public static bool IsPlayingCutscene14()
    {
        return latestCutscene != null;
    }

    public static void FinishCurrent12()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_81();
        }
        EndCutscene11();
    }

    public static bool IsCurrentCutsceneSkippable13()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Same end path as HandleDirectorStopped12: both forward to EndCutscene4.
    /// </summary>
    public static void HandleDirectorStopped13(PlayableDirector aDirector)
    {
        EndCutscene4();
    }

    public static void FinishCurrent13()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_4();
        }
        EndCutscene10();
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene18 and PlayCutscene22; it ends through
    /// EndCutscene18.
    /// </summary>
    public static void HandleDirectorStopped14(PlayableDirector aDirector)
    {
        EndCutscene18();
    }

    public static bool IsCurrentCutsceneSkippable14()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable15()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable16()
    {
        return currentSkippable;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene9; it ends through EndCutscene20.
    /// </summary>
    public static void HandleDirectorStopped15(PlayableDirector aDirector)
    {
        EndCutscene20();
    }

    public static void FinishCurrent14()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_18();
        }
        OnPlayableDirectorEnded();
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene1 and PlayCutscene8; it ends through EndCutscene22.
    /// </summary>
    public static void HandleDirectorStopped16(PlayableDirector aDirector)
    {
        EndCutscene22();
    }

    public static bool IsCurrentCutsceneSkippable17()
    {
        return currentSkippable;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene7; it ends through EndCutscene19.
    /// </summary>
    public static void HandleDirectorStopped17(PlayableDirector aDirector)
    {
        EndCutscene19();
    }

    public static bool IsCurrentCutsceneSkippable18()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable19()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Every play method overwrites this with its _skippable argument, and no end method touches
    /// it. It starts true, so the skippable queries report true before the first cutscene. Being
    /// public, it can also be changed outside a play call.
    /// </summary>
    public static bool currentSkippable = true;

    public static bool IsPlayingCutscene15()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped4 and FinishCurrent13. It calls
    /// RealPlayerParameters.OnCutsceneEnded and leaves ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene10()
    {
        Debug.Log("_DstBlend");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();

        CursorManager.__BB_OBFUSCATOR_39();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_36();

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped9 and adds HandleDirectorStopped14, so when
    /// dp stops, EndCutscene18 runs.
    /// </summary>
    public static void PlayCutscene18(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("CarteJeuFond_rouge" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("/");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_43(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped9;
        dp.stopped += HandleDirectorStopped14;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene4 and PlayCutscene14; it ends through
    /// EndCutscene20.
    /// </summary>
    public static void HandleDirectorStopped18(PlayableDirector aDirector)
    {
        EndCutscene20();
    }

    public static bool IsPlayingCutscene16()
    {
        return latestCutscene != null;
    }

    public static bool IsCurrentCutsceneSkippable20()
    {
        return currentSkippable;
    }

    public static bool IsPlayingCutscene17()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped19 and FinishCurrent12. It leaves
    /// ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene11()
    {
        Debug.Log("_OffsetX");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();

        CursorManager.__BB_OBFUSCATOR_62();

        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_10();
        ReadmeOverlay.authorized = false;
    }

    public static void FinishCurrent15()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_41();
        }
        EndCutscene14();
    }

    public static bool IsCurrentCutsceneSkippable21()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable22()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped25 and adds HandleDirectorStopped11, so
    /// when dp stops, EndCutscene14 runs. ReadmeOverlay.authorized is true while it plays.
    /// </summary>
    public static void PlayCutscene19(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("pasVirt" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("meduse");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_103(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_47();

        CursorManager.__BB_OBFUSCATOR_9();

        dp.stopped -= HandleDirectorStopped25;
        dp.stopped += HandleDirectorStopped11;

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Resets both records, calls RealPlayerParameters.OnCutsceneEnded and sets
    /// ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene12()
    {
        Debug.Log("connexionWeb");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();

        CursorManager.__BB_OBFUSCATOR_105();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_55();

        ReadmeOverlay.authorized = true;
    }

    public static bool IsCurrentCutsceneSkippable23()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped27, so cutscenes from PlayCutscene24 end here with
    /// ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene13()
    {
        Debug.Log("_Speed");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.OnCutsceneEnded();
        CursorManager.__BB_OBFUSCATOR_19();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_57();

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped11, FinishCurrent15 and FinishCurrent17. It sets
    /// ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene14()
    {
        Debug.Log("\nPARAMETERS for: ");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_62();
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_13();

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Reached from FinishCurrent4. It sets ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene15()
    {
        Debug.Log("_BlendOp");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_51();
        CursorManager.__BB_OBFUSCATOR_62();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_40();

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// The entry point that every play wrapper at the bottom forwards to. It records the Cutscene
    /// and skippable flag, starts dp, sends the CameraLink's cam to
    /// CameraPupitreSwitch.SwitchCameraToDirector, calls RealPlayerParameters.OnCutsceneStarted and
    /// CursorManager.Check, and clears ReadmeOverlay.authorized. OnPlayableDirectorEnded makes the
    /// matching end calls once dp stops.
    /// </summary>
    public static void SetAndPlayCutscene(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("call playable director " + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        // Logs when missing; the camera routing below then is skipped and the rest still runs.
        CameraLink cameraLink = dp.GetComponentInChildren<CameraLink>();
        if (cameraLink == null)
        {
            Debug.LogError("cameraLink missing");
        }
        else
        {
            CameraPupitreSwitch.Instance.SwitchCameraToDirector(cameraLink.cam);
        }

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.Check();

        // Removing and then adding the same static handler keeps exactly one subscription per
        // director. On a first play, the removal has no effect and one handler is added. On a
        // second play of the same dp, the removal drops that handler and the addition restores it,
        // so OnPlayableDirectorStopped still runs once per stop, not twice.
        dp.stopped -= OnPlayableDirectorStopped;
        dp.stopped += OnPlayableDirectorStopped;

        // Stays false until OnPlayableDirectorEnded sets it true.
        ReadmeOverlay.authorized = false;
    }

    public static bool IsPlayingCutscene18()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped12 and adds HandleDirectorStopped1, so when
    /// dp stops, EndCutscene8 runs.
    /// </summary>
    public static void PlayCutscene20(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("_DstBlend" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("cbVertanimOff");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_2(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_62();

        dp.stopped -= HandleDirectorStopped12;
        dp.stopped += HandleDirectorStopped1;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene21; it ends through EndCutscene11.
    /// </summary>
    public static void HandleDirectorStopped19(PlayableDirector aDirector)
    {
        EndCutscene11();
    }

    public static bool IsPlayingCutscene19()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped23 and adds HandleDirectorStopped19, so
    /// when dp stops, EndCutscene11 runs. ReadmeOverlay.authorized is true while it plays and false
    /// afterwards.
    /// </summary>
    public static void PlayCutscene21(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("textUpdate error: listeA (" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_SrcBlend");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_51(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_62();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped23;
        dp.stopped += HandleDirectorStopped19;

        ReadmeOverlay.authorized = true;
    }

    public static bool IsCurrentCutsceneSkippable24()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable25()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable26()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable27()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped21, so cutscenes from PlayCutscene5 and PlayCutscene16
    /// end here. It sets ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene17()
    {
        Debug.Log("Sprites/Default");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_51();
        CursorManager.__BB_OBFUSCATOR_19();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_26();

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped7, HandleDirectorStopped14 and HandleDirectorStopped25.
    /// It calls the same CursorManager and CameraPupitreSwitch members as EndCutscene17 but leaves
    /// ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene18()
    {
        Debug.Log("Cam_View1");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_19();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_26();

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Forwards to EndCutscene6; PlayCutscene2, PlayCutscene3 and PlayCutscene11 remove this
    /// handler before adding their own.
    /// </summary>
    public static void HandleDirectorStopped20(PlayableDirector aDirector)
    {
        EndCutscene6();
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped26 and adds HandleDirectorStopped14, so
    /// when dp stops, EndCutscene18 runs.
    /// </summary>
    public static void PlayCutscene22(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("BattleGuide recyclable" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("potdecolle");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_30(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.__BB_OBFUSCATOR_19();

        dp.stopped -= HandleDirectorStopped26;
        dp.stopped += HandleDirectorStopped14;

        ReadmeOverlay.authorized = false;
    }

    public static bool IsPlayingCutscene20()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene5 and PlayCutscene16; it ends through
    /// EndCutscene17.
    /// </summary>
    public static void HandleDirectorStopped21(PlayableDirector aDirector)
    {
        EndCutscene17();
    }

    public static bool IsPlayingCutscene21()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// The most widely used end method: reached through HandleDirectorStopped3,
    /// HandleDirectorStopped17 and HandleDirectorStopped24, and from FinishCurrent2, FinishCurrent3
    /// and FinishCurrent6. It leaves ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene19()
    {
        Debug.Log("_ClipRight");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();

        CursorManager.__BB_OBFUSCATOR_105();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_95();

        ReadmeOverlay.authorized = false;
    }

    public static bool IsPlayingCutscene22()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped6 and adds HandleDirectorStopped5, so when
    /// dp stops, OnPlayableDirectorEnded runs.
    /// </summary>
    public static void PlayCutscene23(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("_DstBlend" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("_DissolveTex");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_109(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.__BB_OBFUSCATOR_47();

        CursorManager.__BB_OBFUSCATOR_39();

        dp.stopped -= HandleDirectorStopped6;
        dp.stopped += HandleDirectorStopped5;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Start sequence that removes HandleDirectorStopped23 and adds HandleDirectorStopped27, so
    /// when dp stops, EndCutscene13 runs. ReadmeOverlay.authorized is true while it plays.
    /// </summary>
    public static void PlayCutscene24(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("()" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("skidbladnir");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_51(dp.GetComponentInChildren<CameraLink>().cam);
        RealPlayerParameters.__BB_OBFUSCATOR_62();
        CursorManager.Check();

        dp.stopped -= HandleDirectorStopped23;
        dp.stopped += HandleDirectorStopped27;

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped8. It leaves ReadmeOverlay.authorized false.
    /// </summary>
    public static void EndCutscene16()
    {
        Debug.Log("BDD/cursorParameterList");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_62();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_3();

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// Removes OnPlayableDirectorStopped, the handler SetAndPlayCutscene adds, and adds
    /// HandleDirectorStopped25. A dp first played through SetAndPlayCutscene and then replayed here
    /// therefore ends only through EndCutscene18, not OnPlayableDirectorEnded.
    /// </summary>
    public static void PlayCutscene25(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable)
    {
        latestCutscene = dp.GetComponent<Cutscene>();
        currentSkippable = _skippable;

        Debug.Log("\n<size=25>" + dp);

        dp.Play(valueTimelineAsset, wrapMode);

        if (dp.GetComponentInChildren<CameraLink>() == null)
        {
            Debug.LogError("skid");
        }
        else CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_21(dp.GetComponentInChildren<CameraLink>().cam);

        RealPlayerParameters.OnCutsceneStarted();

        CursorManager.Check();

        dp.stopped -= OnPlayableDirectorStopped;
        dp.stopped += HandleDirectorStopped25;

        ReadmeOverlay.authorized = false;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene13; it ends through EndCutscene8.
    /// </summary>
    public static void HandleDirectorStopped22(PlayableDirector aDirector)
    {
        EndCutscene8();
    }

    public static bool IsCurrentCutsceneSkippable28()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Forwards to EndCutscene9; PlayCutscene7, PlayCutscene21 and PlayCutscene24 remove this
    /// handler before adding their own.
    /// </summary>
    public static void HandleDirectorStopped23(PlayableDirector aDirector)
    {
        EndCutscene9();
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene17; it ends through EndCutscene19.
    /// </summary>
    public static void HandleDirectorStopped24(PlayableDirector aDirector)
    {
        EndCutscene19();
    }

    public static bool IsCurrentCutsceneSkippable29()
    {
        return currentSkippable;
    }

    public static bool IsPlayingCutscene23()
    {
        return latestCutscene != null;
    }

    public static void FinishCurrent16()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_19();
        }
        EndCutscene4();
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene25; it ends through EndCutscene18.
    /// </summary>
    public static void HandleDirectorStopped25(PlayableDirector aDirector)
    {
        EndCutscene18();
    }

    /// <summary>
    /// Reached through HandleDirectorStopped6, HandleDirectorStopped15 and HandleDirectorStopped18,
    /// and from FinishCurrent8. It sets ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene20()
    {
        Debug.Log("_´");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_105();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_3();

        ReadmeOverlay.authorized = true;
    }

    public static bool IsCurrentCutsceneSkippable30()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable31()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Forwards to EndCutscene5; PlayCutscene22 removes this handler before adding its own.
    /// </summary>
    public static void HandleDirectorStopped26(PlayableDirector aDirector)
    {
        EndCutscene5();
    }

    public static bool IsCurrentCutsceneSkippable32()
    {
        return currentSkippable;
    }

    /// <summary>
    /// The stopped handler added by PlayCutscene24; it ends through EndCutscene13.
    /// </summary>
    public static void HandleDirectorStopped27(PlayableDirector aDirector)
    {
        EndCutscene13();
    }

    /// <summary>
    /// Reached through HandleDirectorStopped2 and FinishCurrent5. It sets ReadmeOverlay.authorized
    /// true.
    /// </summary>
    public static void EndCutscene21()
    {
        Debug.Log("symbole_");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_33();
        CursorManager.__BB_OBFUSCATOR_105();
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_39();

        ReadmeOverlay.authorized = true;
    }

    /// <summary>
    /// The target of the IsCutsceneActive and IsCutsceneRunning wrappers; it gives the same answer
    /// as every numbered IsPlayingCutscene variant at any moment.
    /// </summary>
    public static bool IsPlayingCutscene()
    {
        return latestCutscene != null;
    }

    public static void FinishCurrent17()
    {
        if (latestCutscene != null)
        {
            latestCutscene.__BB_OBFUSCATOR_41();
        }
        EndCutscene14();
    }

    public static bool IsCurrentCutsceneSkippable33()
    {
        return currentSkippable;
    }

    public static bool IsCurrentCutsceneSkippable34()
    {
        return currentSkippable;
    }

    /// <summary>
    /// Forwards to EndCutscene1; PlayCutscene10 removes this handler before adding
    /// OnPlayableDirectorStopped.
    /// </summary>
    public static void HandleDirectorStopped28(PlayableDirector aDirector)
    {
        EndCutscene1();
    }

    public static bool IsPlayingCutscene24()
    {
        return latestCutscene != null;
    }

    /// <summary>
    /// Reached through HandleDirectorStopped16 and FinishCurrent11, so cutscenes from PlayCutscene1
    /// and PlayCutscene8 end here with ReadmeOverlay.authorized true.
    /// </summary>
    public static void EndCutscene22()
    {
        Debug.Log(" -- ");
        latestCutscene = null;
        TimelineClickToContinue.latestInstance = null;

        RealPlayerParameters.__BB_OBFUSCATOR_51();

        CursorManager.__BB_OBFUSCATOR_39();

        // set up cameras
        CameraPupitreSwitch.Instance.__BB_OBFUSCATOR_3();

        ReadmeOverlay.authorized = true;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void ChangeTimeLine(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    /// <summary>
    /// Each wrapper passes its four arguments through unchanged, so it has SetAndPlayCutscene's
    /// rules: dp must not be null, and a director replayed through any of them keeps a single
    /// OnPlayableDirectorStopped subscription.
    /// </summary>
    public static void LoadPlayableDir(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    public static void PlayCutscene(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    public static void PlayDirector(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    public static void PlayTimeLine(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    public static void PlayTimelineOnDirector(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    public static void StartDirector(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    public static void directorStartGame(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    public static void directorWomBlack(PlayableDirector dp, TimelineAsset valueTimelineAsset, DirectorWrapMode wrapMode, bool _skippable) { SetAndPlayCutscene(dp, valueTimelineAsset, wrapMode, _skippable); }
    /// <summary>
    /// These forward to the unnumbered queries, which read the same two fields as the numbered
    /// variants, so every query agrees with the others at any moment.
    /// </summary>
    public static bool IsCutsceneActive() { return IsPlayingCutscene(); }
    public static bool IsCutsceneRunning() { return IsPlayingCutscene(); }
    public static bool CanSkipCutscene() { return IsCurrentCutsceneSkippable(); }
    public static bool IsCutsceneSkippable() { return IsCurrentCutsceneSkippable(); }
}
