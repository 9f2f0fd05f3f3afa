/*
 * Defines a Timeline track bound to a UI Text that holds VoiceSwitcherClip clips, whose mixer
 * keeps a reference back to this track.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

[TrackBindingType(typeof(UnityEngine.UI.Text))]
[TrackClipType(typeof(VoiceSwitcherClip))]
[TrackColor(0.2f, 0.5f, 0.5f)]
public class VoiceSwitcherTrack : TrackAsset
{
    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        var mixer = ScriptPlayable<VoiceSwitcherMixerBehaviour>.Create(graph, inputCount);
        // Lets the mixer behaviour reach this track asset during playback.
        mixer.GetBehaviour().track = this;
        return mixer;
    }

    public override void GatherProperties(PlayableDirector director, IPropertyCollector driver)
    {
        base.GatherProperties(director, driver);
    }
}
