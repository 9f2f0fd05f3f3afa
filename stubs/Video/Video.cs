// Stand-in for UnityEngine.Video (Unity video player): a player that runs through its clip's frames on the engine's frames and draws nothing.
namespace UnityEngine.Video
{
	public sealed class VideoClip : Object
	{
		public double length { get; set; }
		public double frameRate { get; set; } = 30;
	}

	public sealed class VideoPlayer : Behaviour
	{
		public delegate void EventHandler(VideoPlayer source);
		public delegate void FrameReadyEventHandler(VideoPlayer source, long frameIdx);
		public event EventHandler loopPointReached;
		public event FrameReadyEventHandler frameReady;
		bool ticking;
		long lastFrame = -1;
		public VideoClip clip { get; set; }
		public bool sendFrameReadyEvents { get; set; }
		public bool isPlaying { get; private set; }
		public bool isPrepared { get; private set; }
		public double time { get; set; }
		public long frame => (long)(time * (clip == null ? 30 : clip.frameRate));

		public void Prepare() => isPrepared = true;
		public void Play() { isPrepared = true; isPlaying = true; Tick(true); }
		public void Pause() { isPlaying = false; Tick(false); }
		public void Stop() { isPlaying = false; isPrepared = false; time = 0; lastFrame = -1; Tick(false); }

		void Tick(bool on)
		{
			if (on == ticking) return;
			ticking = on;
			if (on) StandIn.Engine.OnFrame += Frame; else StandIn.Engine.OnFrame -= Frame;
		}
		// Moves the time on by the frame's delta, raises frameReady for each video frame reached and loopPointReached at the end.
		void Frame()
		{
			if (!this || !isPlaying) { Tick(false); return; }
			if (!isActiveAndEnabled) return;
			double length = clip == null ? 0 : clip.length;
			time += Time.deltaTime;
			bool atEnd = time >= length;
			if (atEnd) time = length;
			long f = System.Math.Min(frame, (long)(length * (clip == null ? 30 : clip.frameRate)) - 1);
			for (long i = lastFrame + 1; i <= f && sendFrameReadyEvents && isPlaying; i++) frameReady?.Invoke(this, i);
			if (!isPlaying) return;
			lastFrame = System.Math.Max(lastFrame, f);
			if (!atEnd) return;
			time = 0; lastFrame = -1; isPlaying = false; Tick(false);
			loopPointReached?.Invoke(this);
		}
	}
}
