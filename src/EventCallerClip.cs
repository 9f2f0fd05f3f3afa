/*
 * Builds a Timeline clip whose playable runs an EventCallerBehaviour created from the serialized
 * template field, and advertises blending support.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Debug = UnityEngine.Debug;

[Serializable]
public class EventCallerClip : PlayableAsset, ITimelineClipAsset
{
  public ClipCaps clipCaps
  {
    // Lets overlapping clips of this type blend rather than cut.
    get { return ClipCaps.Blending; }
  }

  public EventCallerBehaviour template = new EventCallerBehaviour();

  public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
  {
    return ScriptPlayable<EventCallerBehaviour>.Create(graph, template);
  }
}
