using System;
using UnityEngine.Playables;
using UnityEngine.Video;

namespace UnityEngine.Timeline
{
    /// <summary>
    /// A clip of a VideoScriptPlayableTrack: the scene's video player it drives and how early it
    /// gets ready.
    /// </summary>
    [Serializable]
    public class VideoScriptPlayableAsset : PlayableAsset
    {
        public ExposedReference<VideoPlayer> videoPlayer;
        public double preloadTime = 0.3;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<VideoPlayableBehaviour>.Create(graph);
            var behaviour = playable.GetBehaviour();
            behaviour.videoPlayer = videoPlayer.Resolve(graph.GetResolver());
            behaviour.preloadTime = preloadTime;
            return playable;
        }
    }
}
