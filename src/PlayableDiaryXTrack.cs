/*
 * Timeline track of PlayableDiaryXClip clips bound to a VideoFranz3D; its mixer gets one input per
 * clip and a reference back to this track.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[TrackColor(0.2f, 0.5f, 0.4f)]
[TrackClipType(typeof(PlayableDiaryXClip))]
[TrackBindingType(typeof(VideoFranz3D))]
public class PlayableDiaryXTrack : TrackAsset
{
    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        var mixer = ScriptPlayable<PlayableDiaryXMixerBehaviour>.Create(graph, inputCount);
        // The mixer reads the track's mute state every frame.
        mixer.GetBehaviour().track = this;
        return mixer;
    }
}
