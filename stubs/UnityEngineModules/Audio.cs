// Stand-in for UnityEngine (Unity engine modules): audio — AudioSource and AudioListener record play state and position; nothing sounds.
namespace UnityEngine
{
	public class AudioBehaviour : Behaviour { }

	public sealed class AudioSource : AudioBehaviour
	{
		// The play position runs on unscaled time (audio ignores timeScale), at pitch speed, from the last seek.
		bool playing, paused;
		float pitch_ = 1f, seekPos, seekAt, oneShotUntil = -1f;
		static float Now => Time.unscaledTime;
		float Pos => paused ? seekPos : seekPos + (Now - seekAt) * pitch_;
		void Seek(float pos) { seekPos = pos; seekAt = Now; }
		float Length => clip != null ? clip.length : 0f;
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get => pitch_; set { Seek(Pos); pitch_ = value; } }
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float spatialBlend { get; set; }
		public bool isPlaying
		{
			get
			{
				if (oneShotUntil >= 0f && Now < oneShotUntil) return true;
				if (playing && !paused && !loop && Length > 0f && Pos >= Length) playing = false;
				return playing && !paused;
			}
		}
		public float time
		{
			get { if (!playing) return 0f; float p = Pos; return Length > 0f ? (loop ? p % Length : Mathf.Min(p, Length)) : p; }
			set => Seek(value);
		}
		public void Play() { playing = true; paused = false; Seek(0f); }
		public void Stop() { playing = paused = false; oneShotUntil = -1f; }
		public void Pause() { if (playing && !paused) { Seek(Pos); paused = true; } }
		public void UnPause() { if (paused) { paused = false; Seek(seekPos); } }
		public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);
		/// <summary>
		/// volumeScale is ignored. A one-shot only keeps isPlaying true until the clip would end at
		/// the current pitch.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { if (clip != null) oneShotUntil = Mathf.Max(oneShotUntil, Now + clip.length / (pitch_ != 0f ? Mathf.Abs(pitch_) : 1f)); }
	}

	public sealed class AudioListener : AudioBehaviour
	{
		public static float volume { get; set; } = 1f;
		public static bool pause { get; set; }
	}
}
