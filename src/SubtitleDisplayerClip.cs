using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

/// <summary>
/// A subtitle of a timeline: the id of the line and who says it.
/// </summary>
[Serializable]
public class SubtitleDisplayerClip : PlayableAsset, ITimelineClipAsset
{
    public SubtitleDisplayerBehaviour template = new SubtitleDisplayerBehaviour();

    public ClipCaps clipCaps
    {
        get { return ClipCaps.Blending; }
    }

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        return ScriptPlayable<SubtitleDisplayerBehaviour>.Create(graph, template);
    }
}
