using System;
using UnityEngine.Playables;
using UnityEngine.Video;

namespace UnityEngine.Timeline
{
    /// <summary>
    /// Plays one video clip on a VideoPlayer while its timeline clip is active. The scheduler
    /// prepares it ahead of the clip by preloadTime and stops it outside that window.
    /// </summary>
    public sealed class VideoPlayableBehaviour : PlayableBehaviour
    {
        public VideoPlayer videoPlayer;
        public VideoClip videoClip;
        public double preloadTime;

        public void PrepareVideo()
        {
            if (videoPlayer == null || videoClip == null)
                return;
            if (videoPlayer.clip != videoClip)
                videoPlayer.clip = videoClip;
            if (!videoPlayer.isPrepared)
                videoPlayer.Prepare();
        }

        public void StopVideo()
        {
            if (videoPlayer != null && videoPlayer.clip == videoClip && (videoPlayer.isPlaying || videoPlayer.isPrepared))
                videoPlayer.Stop();
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (videoPlayer == null || videoClip == null)
                return;
            PrepareVideo();
            videoPlayer.Play();
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            if (videoPlayer != null && videoPlayer.clip == videoClip)
                videoPlayer.Pause();
        }
    }
}
