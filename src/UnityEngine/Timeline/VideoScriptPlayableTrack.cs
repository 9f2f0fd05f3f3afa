using System;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Yumi.ClickAndPlay.Scripts.Trigger.VideoTrigger;

namespace UnityEngine.Timeline
{
    /// <summary>
    /// MonoBehaviour playable track to hold the Video Trigger playable Clip
    /// </summary>
    [Serializable, TrackClipType(typeof(VideoScriptPlayableAsset)), TrackColor(0.0080f, 0.698f, 0.655f)]
    public class VideoScriptPlayableTrack : TrackAsset
    {
        /// <summary>
        /// mixer behaviour to dispatch events to Video Trigger
        /// </summary>
        /// <param name="graph">root graph</param>
        /// <param name="go">Bound game object for this track of MonoBehaviour</param>
        /// <param name="inputCount">amount of clips in the track</param>
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
        {
            // GetComponent is called on the bound object without a null check, so the track needs
            // a PlayableDirector on that object to give the scheduler a director.
            PlayableDirector director = go.GetComponent<PlayableDirector>();

            // One mixer input per clip, so inputCount must match the number of clips returned by
            // GetClips.
            var playable = ScriptPlayable<VideoSchedulerPlayableBehaviour>.Create(graph, inputCount);

            // The behaviour receives the director and the clips only when it exists; otherwise the
            // playable is returned unconfigured.
            var trigger = playable.GetBehaviour();
            if (trigger != null)
            {
                trigger.director = director;
                // Hands over the clips of this track as they are when the graph is built, so clips
                // added later only reach the scheduler after a rebuild.
                trigger.clips = GetClips();
            }
            return playable;
        }
    }
}
