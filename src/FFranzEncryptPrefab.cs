/*
 * Keeps a Timeline's French and English voice tracks muted according to the current language, and
 * rebuilds the director's playable graph once a mute flag changes. UpdateTrackMuting finds the
 * tracks by name, changes a mute flag only when it differs from the wanted state, and, in play
 * mode, sets needsGraphRebuild. Update then does the rebuild on the next frame and resumes
 * playback if it was running.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.UI;

public class FFranzEncryptPrefab : FContentPrefab
{
    /// <summary>
    /// Starts true, so the first Update rebuilds the graph even before any muting change.
    /// </summary>
    public bool needsGraphRebuild = true;

    public Animator animator;
    public AudioSource voiceAudioSource;

    public PlayVoice playVoice;

    public PlayableDirector playableDirector;

    [HideInInspector] public VoiceSwitcherTrack track_subtitles;
    [HideInInspector] public AudioTrack track_audioFR;
    [HideInInspector] public AudioTrack track_audioEN;

    public void Update()
    {
        // do graph rebuild here only
        if (needsGraphRebuild)
        {
            // Read before Pause, because Pause changes the state; without it, a playing timeline
            // would stay paused after every rebuild.
            PlayState prevState = playableDirector.state;
            playableDirector.Pause();
            playableDirector.RebuildGraph();
            needsGraphRebuild = false;
            if (prevState == PlayState.Playing)
            {
                playableDirector.Resume();
            }
        }
    }

    public void UpdateTrackMuting()
    {
        bool modified = false;
        // Tracks matching none of the names are ignored, and a field keeps its earlier value when
        // its track is absent.
        foreach (var track in ((TimelineAsset)playableDirector.playableAsset).GetOutputTracks())
        {
            switch (track.name)
            {
                case "En_Track":
                    track_audioEN = track as AudioTrack;
                    break;
                case "Fr_Track":
                    track_audioFR = track as AudioTrack;
                    break;
                case "Subtitles_Track":
                    track_subtitles = track as VoiceSwitcherTrack;
                    break;
            }
        }

        // Any language other than "fr" selects English; for example "de" unmutes English and mutes
        // French.
        if (IFSCL.VarG.langage == "fr")
        {
            if (track_audioFR.muted) { track_audioFR.muted = false; modified = true; }
            if (!track_audioEN.muted) { track_audioEN.muted = true; modified = true; }
        }
        else
        {
            if (track_audioEN.muted) { track_audioEN.muted = false; modified = true; }
            if (!track_audioFR.muted) { track_audioFR.muted = true; modified = true; }
        }

        // Outside play mode no rebuild is queued.
        if (modified && Application.isPlaying) needsGraphRebuild = true;
    }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_15() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_18() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_22() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_23() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_26() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_29() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_31() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_32() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_33() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_43() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_46() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_47() { UpdateTrackMuting(); }
	public void __BB_OBFUSCATOR_7() { UpdateTrackMuting(); }
}
