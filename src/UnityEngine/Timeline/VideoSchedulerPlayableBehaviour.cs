using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    /// <summary>
    /// This class is a specialized PlayableBehaviour that schedules video clips.
    /// The scheduler controls the preparation/stop of each clip before the clip itself plays video.
    /// This class does not perform any blending.
    /// </summary>
    public sealed class VideoSchedulerPlayableBehaviour : PlayableBehaviour
    {
        // These are the timeline clips whose videos are scheduled, in input order
        IEnumerable<TimelineClip> m_Clips;
        internal IEnumerable<TimelineClip> clips
        {
            get { return m_Clips; }
            set { m_Clips = value; }
        }

        // This is the PlayableDirector being used to control the TimelineGraph
        PlayableDirector m_Director;
        internal PlayableDirector director
        {
            get { return m_Director; }
            set { m_Director = value; }
        }

        /// <summary>
        /// This is called every frame.  It prepares each video once the director time
        /// is within the clip's preload time before its start, and stops it when the
        /// director time is outside that window.
        /// </summary>
        /// <param name="playable">The playable used by the PlayableGraph.</param>
        /// <param name="info">The context of the playable.</param>
        /// <param name="playerData">The object bound to the track.</param>
        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            if (clips == null) return;

            var inputCount = 0;
            foreach (var clip in clips)
            {
                // Input index follows clip enumeration order, so clips must be in the same order
                // as the graph inputs.
                var inputPlayable = (ScriptPlayable<VideoPlayableBehaviour>)playable.GetInput(inputCount);
                var inputBehaviour = inputPlayable.GetBehaviour();

                if (inputBehaviour != null)
                {
                    // A negative preload time is clamped to zero, so the prepare window never
                    // starts after the clip start.
                    var preloadTime = Math.Max(0, inputBehaviour.preloadTime);
                    // The window is open at both ends: at exactly start - preload or at the clip
                    // end the video is stopped, otherwise it is prepared. Example: start 10,
                    // preload 2 prepares for times in (8, 10 + duration).
                    if (m_Director.time >= clip.start + clip.duration || m_Director.time <= clip.start - preloadTime)
                    {
                        inputBehaviour.StopVideo();
                    }
                    else if (m_Director.time > clip.start - preloadTime)
                    {
                        inputBehaviour.PrepareVideo();
                    }
                }
                // The index advances even when the behaviour is null, keeping later clips matched
                // to their inputs.
                inputCount++;
            }
        }
    }
}
