using UnityEngine.Playables;
using UnityEngine.Video;

namespace UnityEngine.Timeline
{
    /// <summary>
    /// One video of a video track. The scheduler prepares it preloadTime seconds before the clip
    /// starts and stops it once the director is outside the clip.
    /// </summary>
    public class VideoPlayableBehaviour : PlayableBehaviour
    {
        public VideoPlayer videoPlayer;
        public double preloadTime;

        public void PrepareVideo()
        {
            if (videoPlayer == null || videoPlayer.isPrepared || videoPlayer.isPlaying)
                return;
            videoPlayer.Prepare();
        }

        public void StopVideo()
        {
            if (videoPlayer != null && videoPlayer.isPlaying)
                videoPlayer.Stop();
        }
    }
}
