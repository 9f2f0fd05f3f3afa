/*
 * Holds a timeline playable reference on an object that must also carry a PlayableDirector.
 */
using UnityEngine;

[RequireComponent(typeof(UnityEngine.Playables.PlayableDirector))]
public class PostTimelineEvent : MonoBehaviour
{

	public UnityEngine.Timeline.TimelinePlayable timeline;
}
