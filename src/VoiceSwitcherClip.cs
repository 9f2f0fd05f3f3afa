using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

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
        // Create(graph, template) clones the template, so each playable gets its own copy.
        return ScriptPlayable<VoiceSwitcherBehaviour>.Create(graph, template);
    }
}
