/*
 * Timeline clip asset that builds a playable from the behaviour template and gives it the scene
 * Transform resolved from the exposed destination reference.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[Serializable]
public class NavMeshAgentControlClip : PlayableAsset, ITimelineClipAsset {
    [HideInInspector] public NavMeshAgentControlBehaviour template = new NavMeshAgentControlBehaviour();
    public ExposedReference<Transform> destination;

    public ClipCaps clipCaps {
        // None means Timeline offers no blending, looping, speed change or clip-in for this clip.
        get { return ClipCaps.None; }
    }

    public override UnityEngine.Playables.Playable CreatePlayable(PlayableGraph graph, GameObject owner) {
        var playable = ScriptPlayable<NavMeshAgentControlBehaviour>.Create(graph, template);
        playable.GetBehaviour().destination = destination.Resolve(graph.GetResolver());
        return playable;
    }
}
