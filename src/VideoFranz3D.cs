using System;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Timeline;

using IFSCL;

using UnityEngine.Playables;
using UnityEngine.UI;

public class VideoFranz3D : MonoBehaviour
{
	public AudioClip stopRewindSFX;
    public Animator animatorTrack;

    public PlayableDirector playableDirector;

    

    /// <summary>
    /// Shared across instances. Update scrubs the timeline only in the four forwards/backwards
    /// modes, and OnPlaybackCall ignores a request equal to this value.
    /// </summary>
    public static PlaybackActions currentPlaybackValue  = PlaybackActions.pause;
    /// <summary>
    /// When true, the noise object is shown and the subtitles and voice tracks are muted. It is set
    /// true in Awake and on exiting a file, and on entering a file it becomes the inverse of the
    /// file's unlocked flag.
    /// </summary>
    public static bool cryptageSignal  = false;

    public Camera cam;

    public GameObject noise;


    /// <summary>
    /// Scaled by 3 for normal scrubbing and by 9 for fast scrubbing. With a value of 1 and a
    /// deltaTime of 0.02, forwards moves 0.06 s per frame and fastforward moves 0.18 s.
    /// </summary>
    [Range(1, 100)] public float forwardBackwardSpeedMultiplier = 1;

    [HideInInspector] public VoiceSwitcherTrack track_subtitles;
    [HideInInspector] public AudioTrack track_audioFR;
    [HideInInspector] public AudioTrack track_audioEN;
    [HideInInspector] public AnimationTrack track_animation;
    [HideInInspector] public PlayableDiaryXTrack track_diaries;


    /// <summary>
    /// UpdateTrackMuting sets this when mute flags change, and the end of Update consumes it so the
    /// graph is rebuilt with the new flags.
    /// </summary>
    public static bool needsGraphRebuild = true;
    public AudioSource audioSource;

    public DiaryFile latestDiaryFileRead;
    public PlayState statusBeforePause;

    public void Awake()
    {
        cryptageSignal=true;
    }

	void Update(){
		var speedMult = 3;
		PlaybackActions alt = currentPlaybackValue;
		
		if(alt == PlaybackActions.fastbackward || alt == PlaybackActions.fastforward) speedMult = 9;
		
		switch(alt){
			case PlaybackActions.backwards:
			case PlaybackActions.fastbackward:
				playableDirector.time -= Time.deltaTime * (forwardBackwardSpeedMultiplier * speedMult);
				// Time is clamped before Evaluate. Reaching exactly 0 switches the mode to stop,
				// which ends the scrubbing on later frames.
				if(playableDirector.time < 0) playableDirector.time = 0;
				playableDirector.Evaluate();
				if(playableDirector.time == 0) OnPlaybackCall(PlaybackActions.stop);
				break;

			case PlaybackActions.forwards:
			case PlaybackActions.fastforward:
				playableDirector.time += Time.deltaTime * (forwardBackwardSpeedMultiplier * speedMult);
				if(playableDirector.time > playableDirector.duration) playableDirector.time = playableDirector.duration;
				playableDirector.Evaluate();
				// Same as rewinding, but clamped at the end of the timeline.
				if(playableDirector.time == playableDirector.duration) OnPlaybackCall(PlaybackActions.stop);
				break;
		}

		if(needsGraphRebuild == true){
			// The state is read before Pause, so Resume runs only if the director was playing
			// before the rebuild.
			var tempPlayState = playableDirector.state;
			playableDirector.Pause();
			playableDirector.RebuildGraph();
			needsGraphRebuild = false;
			if(tempPlayState == PlayState.Playing) playableDirector.Resume();
		}
	}

	public void OnPlaybackCall(PlaybackActions playbackValue)
	{
		// Repeating the current action does nothing: no sound, no remuting and no journal update.
		if(currentPlaybackValue == playbackValue) return;

		switch(playbackValue)
		{
			case PlaybackActions.play:
				playableDirector.Play();
				BanqueSonore.PlayOneShot_Interface(stopRewindSFX);
				break;
			case PlaybackActions.pause:
				playableDirector.Pause();
				BanqueSonore.PlayOneShot_Interface(stopRewindSFX);
				break;
			case PlaybackActions.stop:
				playableDirector.Stop();
				BanqueSonore.PlayOneShot_Interface(stopRewindSFX);
				break;
			case PlaybackActions.forwards:
			case PlaybackActions.backwards:
			case PlaybackActions.fastbackward:
			case PlaybackActions.fastforward:
				// Scrub modes start the director without the sound effect, and Update then moves
				// its time by hand.
				playableDirector.Play();
				break;
		}
		
		// The mode is stored before UpdateTrackMuting runs, because that method mutes every track
		// whenever a scrub mode is active.
		currentPlaybackValue = playbackValue;
		UpdateTrackMuting();
		ActionsF.journalVideoFranz.OnPlaybackActionConfirmed(currentPlaybackValue);
	}


	public void OnEnteringDiaryFile(DiaryFile df)
	{
		latestDiaryFileRead = df;
		cryptageSignal = !df.unlocked;
		UpdateTrackMuting();
		ActionsF.journalVideoFranz.OnEnterDiary(df);
	}

	public void OnExitingDiaryFile()
	{
		cryptageSignal = true;
		UpdateTrackMuting();
		ActionsF.journalVideoFranz.RemoveInfoText();
	}

	public void UpdateTrackMuting()
	{
		if(noise == null)
		{
			Debug.LogWarning("noise is considered as null but shouldn't");
			return;
		}

		noise.gameObject.SetActive(cryptageSignal);

		// Track references are found again by name on every call, and names that match no case are
		// skipped.
		List<TrackAsset> list = (playableDirector.playableAsset as TimelineAsset).GetOutputTracks();
        foreach (TrackAsset track in list)
        {
			switch(track.name)
			{
				case ("En_Track"):
					track_audioEN = track as AudioTrack;
					break;
				case ("Fr_Track"):
					track_audioFR = track as AudioTrack;
					break;
				case ("Subtitles_Track"):
					track_subtitles = track as VoiceSwitcherTrack;
					break;
			}
		}
		
		bool needsRebuild = false;
		if(currentPlaybackValue == PlaybackActions.fastbackward || currentPlaybackValue == PlaybackActions.fastforward || currentPlaybackValue == PlaybackActions.backwards || currentPlaybackValue == PlaybackActions.forwards)
		{
			if(track_subtitles.muted == false || track_audioEN.muted == false || track_audioFR.muted == false)
			{
				track_subtitles.muted = true;
				track_audioEN.muted = true;
				track_audioFR.muted = true;
				needsRebuild = true;
			}
		}
		else
		{
			// Outside scrubbing, a scrambled signal always mutes the subtitles. A clear signal
			// unmutes them only when the subtitles setting is on, and otherwise leaves the flag
			// unchanged.
			if(track_subtitles.muted != cryptageSignal)
			{
				if(cryptageSignal == true){track_subtitles.muted = cryptageSignal; needsRebuild = true;}
				if(cryptageSignal == false && SavedSettingsOptions.subtitles.toBool() == true){track_subtitles.muted = cryptageSignal; needsRebuild = true;}
			}
			
			// Only the voice track for the current language follows the signal, and the other is
			// forced muted. Any language other than "fr" uses the English track.
			if(VarG.langage == "fr")
			{
				if(track_audioFR.muted != cryptageSignal)	{track_audioFR.muted = cryptageSignal; needsRebuild = true;}
				if(track_audioEN.muted == false)			{track_audioEN.muted = true; needsRebuild = true;}
			}
			else
			{
				if(track_audioEN.muted != cryptageSignal)	{track_audioEN.muted = cryptageSignal; needsRebuild = true;}
				if(track_audioFR.muted == false)			{track_audioFR.muted = true; needsRebuild = true;}
			}
		}

		// Outside play mode, the flags are changed but no rebuild is requested.
		if(needsRebuild == true && Application.isPlaying){
			needsGraphRebuild = true;
		}
	}

	public void PlayFile(DiaryFile _diaryFile){
		cam.fieldOfView = (float)_diaryFile.zoomValue;

		// The diaries track is looked up once and then cached.
		if(track_diaries == null)
		{
			List<TrackAsset> list = (playableDirector.playableAsset as TimelineAsset).GetOutputTracks();
			foreach (TrackAsset track in list)
			{
				if(track.name == "DiaryFiles_Track"){track_diaries = track as PlayableDiaryXTrack;}
			}
		}

		TimelineAsset timeline_asset = playableDirector.playableAsset as TimelineAsset;
		// Jumps to the start of the first clip whose diary file matches and plays it. If nothing
		// matches, the error is logged and the time is left unchanged.
		foreach (TimelineClip clip in track_diaries.GetClips())
		{
			var diaryXClip = clip.asset as PlayableDiaryXClip;
			if(diaryXClip.diaryFile.defaultValue == _diaryFile)
			{
				playableDirector.time = clip.start;
				OnPlaybackCall(PlaybackActions.play);
				return;
			}
		}
		Debug.LogError("file "+_diaryFile.name+"not found in franz diary timeline");
	}

	public void OnPauseEnabled()
	{
		// The state is saved so that OnPauseDisabled resumes only what was playing. The two calls
		// are meant to be made in pairs.
		statusBeforePause = playableDirector.state;
		if(statusBeforePause == PlayState.Playing) playableDirector.Pause();
	}

	public void OnPauseDisabled()
	{
		if(statusBeforePause == PlayState.Playing) playableDirector.Resume();
	}

	public void RazLecteur()
	{
		cam.enabled = true;
		// Resets the last-read file to the first entry of the folder list.
		latestDiaryFileRead = DiaryFolder.Instance.filesList[0];
	}
	
	public void glitcher()
	{
		_ = Application.isPlaying;
	}
}
