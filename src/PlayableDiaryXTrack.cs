using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

/// <summary>
/// The diary files track of Franz's video diary ("DiaryFiles_Track"), bound to the VideoFranz3D
/// player.
/// </summary>
[TrackColor(0.2f, 0.5f, 0.4f)]
[TrackClipType(typeof(PlayableDiaryXClip))]
[TrackBindingType(typeof(VideoFranz3D))]
public class PlayableDiaryXTrack : TrackAsset
{
    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        var mixer = ScriptPlayable<PlayableDiaryXMixerBehaviour>.Create(graph, inputCount);
        mixer.GetBehaviour().track = this;
        return mixer;
    }
}
