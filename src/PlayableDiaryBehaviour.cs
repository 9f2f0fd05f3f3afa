/*
 * A timeline clip hands its diary file to the behaviour it plays: CreatePlayable copies the
 * template into a new playable, then resolves the exposed reference through the graph's resolver
 * into that copy's diaryFile.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

/// <summary>
/// Diary file carried by one clip of a PlayableDiaryTrack. (PlayableDiaryClip.cs holds the track.)
/// </summary>
[Serializable]
public class PlayableDiaryBehaviour : PlayableBehaviour
{
    public DiaryFile diaryFile;
}

[Serializable]
public class PlayableDiaryClip : PlayableAsset, ITimelineClipAsset
{
    public PlayableDiaryBehaviour template = new PlayableDiaryBehaviour();
    public ExposedReference<DiaryFile> diaryFile;

    /// <summary>
    /// ClipCaps.None: the clip offers no blending, looping or extrapolation.
    /// </summary>
    public ClipCaps clipCaps { get { return ClipCaps.None; } }

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        var playable = ScriptPlayable<PlayableDiaryBehaviour>.Create(graph, template);
        playable.GetBehaviour().diaryFile = diaryFile.Resolve(graph.GetResolver());
        return playable;
    }
}
