/*
 * Timeline clip asset that builds a playable behaviour from a template and hands it the diary file
 * resolved from the scene.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

[System.Serializable]
public class PlayableDiaryXClip : PlayableAsset, ITimelineClipAsset
{
    public PlayableDiaryXBehaviour template = new PlayableDiaryXBehaviour();
    public ExposedReference<DiaryFile> diaryFile;

    /// <summary>
    /// None turns off blending, looping, speed and other clip features in the Timeline editor.
    /// </summary>
    public ClipCaps clipCaps { get { return ClipCaps.None; } }

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        var playable = ScriptPlayable<PlayableDiaryXBehaviour>.Create(graph, template);
        // The asset holds only an exposed reference, so the scene object is looked up at build
        // time through the graph's resolver.
        playable.GetBehaviour().diaryFile = diaryFile.Resolve(graph.GetResolver());
        return playable;
    }
}
