/*
 * Unity UI component for a video playback panel: each button handler forwards one PlaybackActions
 * value to ActionsF.journalVideoFranz. UpdateButtonsStatus then shows a given state in the UI. It
 * mirrors the icon for backward modes, starts or stops the rewind sound, and picks the icon sprite
 * by name. It also enables and shows buttons by matching their names against the action.
 * OnEnterWindow and OnExitWindow fade the control group in and out.
 */
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;

public class FJournalVideoFranzPrefab : FContentPrefab
{
    public RawImage rawImage;

    [HideInInspector]
    public Animator animator;

    public Text upperCornerText;
    public GameObject panel;

    public CanvasGroup playbackGroup;
    public Button[] playbackButtons;

    public AudioSource rewindSound;
    public Image playbackIcon;
    public Sprite[] playbackSprites;

    public void OnPlayBtn()
    {
        ActionsF.journalVideoFranz.CallPlaybackAction(PlaybackActions.play);
    }

    public void OnBackwardsBtn()
    {
        ActionsF.journalVideoFranz.CallPlaybackAction(PlaybackActions.backwards);
    }

    public void OnfastbackwardBtn()
    {
        ActionsF.journalVideoFranz.CallPlaybackAction(PlaybackActions.fastbackward);
    }

    public void OnfastforwardBtn()
    {
        ActionsF.journalVideoFranz.CallPlaybackAction(PlaybackActions.fastforward);
    }

    public void OnForwardsBtn()
    {
        ActionsF.journalVideoFranz.CallPlaybackAction(PlaybackActions.forwards);
    }

    public void OnAwake()
    {
        playbackGroup.alpha = 0f;
    }

    public void OnEnterWindow()
    {
        playbackGroup.DOKill();
        // DOKill first halts any running fade, so a quick enter after exit does not leave two
        // tweens fighting over alpha.
        playbackGroup.DOFade(1, 0.1f);
    }

    public void OnExitWindow()
    {
        playbackGroup.DOKill();
        playbackGroup.DOFade(0, 0.2f);
    }

    public void OnPauseBtn()
    {
        ActionsF.journalVideoFranz.CallPlaybackAction(PlaybackActions.pause);
    }

    public void UpdateButtonsStatus(PlaybackActions _playbackValue)
    {
        // An x scale of -1 flips the icon horizontally, so backward modes reuse the forward
        // sprites.
        playbackIcon.transform.localScale = _playbackValue == PlaybackActions.backwards || _playbackValue == PlaybackActions.fastbackward ? new Vector3(-1, 1, 1) : new Vector3(1, 1, 1);

        //Playes the rewind sound
        switch (_playbackValue)
        {
            case PlaybackActions.play:
            case PlaybackActions.pause:
            case PlaybackActions.stop:
                rewindSound.Stop();
                break;

            case PlaybackActions.forwards:
            case PlaybackActions.backwards:
                rewindSound.Play();
                // Random.Range with int arguments yields a whole-second offset from 0 to 19. It is
                // set after Play so each seek starts the sound at a different point.
                rewindSound.time = Random.Range(0, 20);
                rewindSound.pitch = 1;
                break;
            case PlaybackActions.fastforward:
            case PlaybackActions.fastbackward:
                rewindSound.Play();
                rewindSound.time = Random.Range(0, 20);
                // Fast modes play the same sound at 1.5 times the pitch and speed.
                rewindSound.pitch = 1.5f;
                break;
        }

        // Next, previous and resume keep the current sprite. Otherwise the first sprite whose
        // lowercased name contains the action name wins, so array order decides ties.
        if (_playbackValue != PlaybackActions.next && _playbackValue != PlaybackActions.previous && _playbackValue != PlaybackActions.resume)
        {
            foreach (Sprite spr in playbackSprites)
            {
                if (spr.name.ToLower().Contains(_playbackValue.ToString()))
                {
                    playbackIcon.sprite = spr;
                    break;
                }
            }
        }

        // Resetting to opaque white cancels an earlier fade, so every update shows the icon again.
        // Only play, pause and stop then fade it out over 3 seconds.
        playbackIcon.DOKill();
        playbackIcon.color = Color.white;

        if (_playbackValue == PlaybackActions.play || _playbackValue == PlaybackActions.pause || _playbackValue == PlaybackActions.stop)
        {
            playbackIcon.DOFade(0, 3);
        }

        foreach (Button but in playbackButtons)
        {
            // The button matching the current action is disabled and the others enabled. Stop,
            // next, previous and resume leave interactable states unchanged.
            if (_playbackValue != PlaybackActions.stop && _playbackValue != PlaybackActions.next && _playbackValue != PlaybackActions.previous && _playbackValue != PlaybackActions.resume)
            {
                if (but.name.ToLower().Contains(_playbackValue.ToString()))
                {
                    but.interactable = false;
                }
                else
                {
                    but.interactable = true;
                }
            }

            // Pause is visible only while playing, while play is hidden then, so the two swap
            // places.
            if (but.name.ToLower().Contains("pause"))
            {
                if (_playbackValue == PlaybackActions.play)
                {
                    but.gameObject.SetActive(true);
                }
                else
                {
                    but.gameObject.SetActive(false);
                }
            }

            if (but.name.ToLower().Contains("play"))
            {
                if (_playbackValue != PlaybackActions.play && _playbackValue != PlaybackActions.next && _playbackValue != PlaybackActions.previous && _playbackValue != PlaybackActions.resume)
                {
                    but.gameObject.SetActive(true);
                }
                else
                {
                    but.gameObject.SetActive(false);
                }
            }
        }
    }
}
