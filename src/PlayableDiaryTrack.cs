/*
 * Timeline track that takes PlayableDiaryClip clips and binds to a VideoFranz3D; its clips feed a
 * single PlayableDiaryMixerBehaviour mixer, and a serializable behaviour holding a DiaryFile sits
 * beside it.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[TrackColor(0.2f, 0.5f, 0.4f)]
[TrackClipType(typeof(PlayableDiaryClip))]
[TrackBindingType(typeof(VideoFranz3D))]
public class PlayableDiaryTrack : TrackAsset
{
    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        // The mixer gets inputCount inputs, one for each clip that Timeline connects from this
        // track.
        return ScriptPlayable<PlayableDiaryMixerBehaviour>.Create(graph, inputCount);
    }

    public override void GatherProperties(PlayableDirector director, IPropertyCollector driver)
    {
        // Adds nothing beyond the base collection of driven properties.
        base.GatherProperties(director, driver);
    }
}

[Serializable]
public class PlayableDiaryXBehaviour : PlayableBehaviour
{
    public DiaryFile diaryFile;

    public override void OnPlayableCreate(Playable playable)
    {
    }
}
