/*
 * Plays diary video entries through a separate 3D player object in the scene, turning keyboard
 * shortcuts into playback requests and showing each confirmed playback state as shader effects and
 * button states. Initialisation must run first: it binds the window's prefab graph, finds the
 * player by scene name and takes its voice and animator components. Opening the window resets the
 * player and plays any file queued while it was closed. Closing drops the queue, stops the
 * player's audio and requests a stop.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Timeline;

public class ActionsJournalVideoFranz : ActionsF
{
    public FJournalVideoFranzPrefab graph;

    public MainTimer T_afftext = new MainTimer(0.01f);

    public GameObject cg;

    public PlayVoice playVoice;

    public VideoFranz3D videoFranz3D;

    private bool videoPlaying = false;
    /// <summary>
    /// File waiting to be played when the window next opens; QueueVideo sets it and OnCloseStarted
    /// clears it.
    /// </summary>
    private DiaryFile nextVideo = null;

    public int currentVideoZoomValue = 35;

    public ActionsJournalVideoFranz(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {

    }

    public override void OnKeyboardShortcuts()
    {
        // Defaults are the QWERTY top row; the French branch uses A and Z so the same physical
        // keys work on an AZERTY layout.
        KeyCode anyKeyValue = KeyCode.Q;
        KeyCode anyKeyValue2 = KeyCode.W;
        KeyCode anyKeyValue3 = KeyCode.E;
        KeyCode anyKeyValue4 = KeyCode.R;
        KeyCode anyKeyValue5 = KeyCode.T;
        if (Application.systemLanguage == SystemLanguage.French)
        {
            anyKeyValue = KeyCode.A;
            anyKeyValue2 = KeyCode.Z;
            anyKeyValue3 = KeyCode.E;
            anyKeyValue4 = KeyCode.R;
            anyKeyValue5 = KeyCode.T;
        }

        if (Input.GetKeyDown(anyKeyValue))
        {
            CallPlaybackAction(PlaybackActions.fastbackward);
        }

        if (Input.GetKeyDown(anyKeyValue5))
        {
            CallPlaybackAction(PlaybackActions.fastforward);
        }

        if (Input.GetKeyDown(anyKeyValue4))
        {
            CallPlaybackAction(PlaybackActions.forwards);
        }

        if (Input.GetKeyDown(anyKeyValue2))
        {
            CallPlaybackAction(PlaybackActions.backwards);
        }

        // Toggles: a paused player gets play, while any other state, stop included, gets pause.
        if (Input.GetKeyDown(anyKeyValue3))
        {
            if ( VideoFranz3D.currentPlaybackValue == PlaybackActions.pause)
            {
                CallPlaybackAction(PlaybackActions.play);
            }
            else
            {
                CallPlaybackAction(PlaybackActions.pause);
            }
        }
    }

    public void CallPlaybackAction(PlaybackActions _playbackValue)
    {
        // A request for the current state is ignored, so it makes no beep and is not sent to the
        // player again.
        if (VideoFranz3D.currentPlaybackValue == _playbackValue)
        {
            return;
        }

          audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);

        videoFranz3D.OnPlaybackCall(_playbackValue);
    }

    #region CONTROL PANEL VISUAL UPDATE FUNCTIONS

    /// <summary>
    /// The property names must match those on the raw image's material.
    /// </summary>
    public void SetRawImageMaterialEffects(float scanlinesSpeed, float displacement, int scanlinesDensity, int noise)
    {
        graph.rawImage.material.SetFloat("_scanlinesSpeed", scanlinesSpeed);
        graph.rawImage.material.SetFloat("_displacement", displacement);
        graph.rawImage.material.SetInt("_scanlinesDensity", scanlinesDensity);
        graph.rawImage.material.SetInt("_noise", noise);
    }
    #endregion

    #region OnEnter_Callbacks
    public void OnEnterDiary(DiaryFile _diaryFile)
    {
        // Outside play mode nothing changes.
        if (!Application.isPlaying) { return; }
        if (_diaryFile.unlocked)
        {
            graph.upperCornerText.text = "FRANZ - " + _diaryFile.GetDate();
        }
        else
        {
            graph.upperCornerText.text = MSG.GetWord("cryptedEntry");
        }
    }
    #endregion

    #region PlaybackActionConfirmations

    /// <summary>
    /// For example, pause sets scanline speed 0 with displacement 0.0003 and noise 100, while play
    /// clears displacement and noise to 0.
    /// </summary>
    public void OnPlaybackActionConfirmed(PlaybackActions _playbackValue)
    {
        switch (_playbackValue)
        {
            case PlaybackActions.pause:
                SetRawImageMaterialEffects(0f, 0.0003f, 500, 100);
                break;
            case PlaybackActions.forwards:
            case PlaybackActions.backwards:
                SetRawImageMaterialEffects(1f, 150f, 1000, 100);
                break;
            case PlaybackActions.fastbackward:
            case PlaybackActions.fastforward:
                SetRawImageMaterialEffects(1f, 100f, 500, 100);
                break;
            case PlaybackActions.play:
            // Any value not listed above, such as stop, gets the normal play look.
            default:
                SetRawImageMaterialEffects(1f, 0f, 500, 0);
                break;
        }

        graph.UpdateButtonsStatus(_playbackValue);
    }
    #endregion

    #region OVERRIDE FUNCTIONS

    public override void OnOpenStarted()
    {
        // The order matters: the player is reset and the flag cleared before a queued file starts,
        // so the queued file is not reset away.
        videoFranz3D.RazLecteur();
        CancelVideo();
        if (nextVideo!=null)
        {
            CallVideo(nextVideo);
        }  
    }

    public override void OnOpenFinished()
    {
        ReadmeOverlay.Instance.TryShowTuto(ReadmeCat.switchWindowFocus, SavedSettingsOptions.tutoWindowSwitch_DisplayedOnce);
    }

    public override void OnCloseStarted()
    {
        if (videoPlaying)
        {
            CancelVideo();
        }
        nextVideo = null;
    }

    /// <summary>
    /// The camera and audio are turned off first, then stop is requested, which beeps unless the
    /// player is already stopped.
    /// </summary>
    public override void OnCloseFinished()
    {
        videoFranz3D.cam.enabled = false;
        videoFranz3D.audioSource.Stop();
        CallPlaybackAction(PlaybackActions.stop);
    }
    #endregion


    #region INITIALISATION FUNCTIONS

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalVideoFranzPrefab>();
        // Needs an object with exactly this name in the scene; if none is found, GetComponent is
        // called on null and throws.
        videoFranz3D = GameObject.Find("journalVideoFranz3D").GetComponent<VideoFranz3D>();
        videoFranz3D.cam.enabled = false;

        playVoice = videoFranz3D.GetComponent<PlayVoice>();
        graph.animator = videoFranz3D.GetComponent<Animator>();

        RemoveInfoText();
    }
    #endregion


    #region EXTERN MODIFICATORS

    public void RemoveInfoText()
    {
        // Unity's bool conversion is false when the component is null or destroyed.
        if ((bool)graph)
        {
            graph.upperCornerText.text = "";
        }
    }
    #endregion

    /// <summary>
    /// An open window plays the file at once and comes to the front; otherwise the file is stored
    /// for OnOpenStarted to play, and Execution is called.
    /// </summary>
    public void QueueVideo(DiaryFile _diaryFile)
    {
        if (IsOpen(false))
        {
            CallVideo(_diaryFile);
            PushFront(false);
        }
        else
        {
            nextVideo = _diaryFile;
            Execution(false);
        }
    }

    void CallVideo(DiaryFile _diaryFile)
    {
        videoFranz3D.PlayFile(_diaryFile);
    }

    public void CancelVideo()
    {
        videoPlaying = false;
    }
}
