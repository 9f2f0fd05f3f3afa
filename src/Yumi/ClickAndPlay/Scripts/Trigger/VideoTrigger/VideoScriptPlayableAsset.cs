using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.Video;

namespace Yumi.ClickAndPlay.Scripts.Trigger.VideoTrigger
{
    /// <summary>
    /// Video clip of a VideoScriptPlayableTrack: the player is resolved through the director, and
    /// the behaviour plays the clip on it while the timeline clip is active.
    /// </summary>
    [Serializable]
    public class VideoScriptPlayableAsset : PlayableAsset
    {
        public ExposedReference<VideoPlayer> videoPlayer;
        public VideoClip videoClip;
        public double preloadTime = 0.3;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<VideoPlayableBehaviour>.Create(graph);
            var behaviour = playable.GetBehaviour();
            behaviour.videoPlayer = videoPlayer.Resolve(graph.GetResolver());
            behaviour.videoClip = videoClip;
            behaviour.preloadTime = preloadTime;
            return playable;
        }
    }
}
