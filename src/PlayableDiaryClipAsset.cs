using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

/// <summary>
/// A clip of the diary track: the diary file shown while it plays.
/// </summary>
[System.Serializable]
public class PlayableDiaryClip : PlayableAsset, ITimelineClipAsset
{
    public PlayableDiaryBehaviour template = new PlayableDiaryBehaviour();
    public ExposedReference<DiaryFile> diaryFile;

    public ClipCaps clipCaps { get { return ClipCaps.None; } }

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        var playable = ScriptPlayable<PlayableDiaryBehaviour>.Create(graph, template);
        playable.GetBehaviour().diaryFile = diaryFile.Resolve(graph.GetResolver());
        return playable;
    }
}
