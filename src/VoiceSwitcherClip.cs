using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

/// <summary>
/// A voice line of a cutscene: the clip carries the cine event whose voice and subtitle play
/// while it leads the track.
/// </summary>
[Serializable]
public class VoiceSwitcherClip : PlayableAsset, ITimelineClipAsset
{
    public VoiceSwitcherBehaviour template = new VoiceSwitcherBehaviour();

    public ClipCaps clipCaps
    {
        get { return ClipCaps.Blending; }
    }

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        return ScriptPlayable<VoiceSwitcherBehaviour>.Create(graph, template);
    }
}
