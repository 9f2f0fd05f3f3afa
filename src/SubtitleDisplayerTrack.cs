/*
 * Defines a Timeline track that holds SubtitleDisplayerClip clips, binds to a UI Text, and mixes
 * them through SubtitleDisplayerMixerBehaviour.
 */
using UnityEngine.Timeline;
using UnityEngine.Playables;
using UnityEngine;
using UnityEngine.UI;

[TrackColor(0.555f, 0.9623f, 0.17f)]
[TrackClipType(typeof(SubtitleDisplayerClip))]
[TrackBindingType(typeof(Text))]
public class SubtitleDisplayerTrack : TrackAsset
{
    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        // The mixer gets one input per clip on the track.
        return ScriptPlayable<SubtitleDisplayerMixerBehaviour>.Create (graph, inputCount);
    }
}
