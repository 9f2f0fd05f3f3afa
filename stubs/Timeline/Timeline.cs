// Stand-in for UnityEngine.Timeline (Unity Timeline): timelines of tracks and clips that a director plays through their behaviours.
using System;
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
	[Flags] public enum ClipCaps { None = 0, Blending = 16 }
	public interface ITimelineClipAsset { ClipCaps clipCaps { get; } }
	public interface IPropertyCollector { }

	[AttributeUsage(AttributeTargets.Class)] public class TrackColorAttribute : Attribute { public Color color; public TrackColorAttribute(float r, float g, float b) { color = new Color(r, g, b); } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class TrackClipTypeAttribute : Attribute { public readonly Type inspectedType; public TrackClipTypeAttribute(Type clipClass) { inspectedType = clipClass; } }
	[AttributeUsage(AttributeTargets.Class)] public class TrackBindingTypeAttribute : Attribute { public readonly Type type; public TrackBindingTypeAttribute(Type type) { this.type = type; } }

	[Serializable]
	public class TimelineClip
	{
		public double start { get; set; }
		public double duration { get; set; } = 5;
		public double end => start + duration;
		public Object asset { get; set; }
	}

	public abstract class TrackAsset : PlayableAsset
	{
		internal readonly List<TimelineClip> clips = new List<TimelineClip>();
		public bool muted { get; set; }
		public IEnumerable<TimelineClip> GetClips() => clips;
		public TimelineClip CreateClip<T>() where T : ScriptableObject
		{
			var c = new TimelineClip { asset = ScriptableObject.CreateInstance<T>() };
			if (clips.Count > 0) c.start = clips[clips.Count - 1].end;
			clips.Add(c);
			return c;
		}
		public virtual Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) => Playable.Create(graph, inputCount);
		public virtual void GatherProperties(PlayableDirector director, IPropertyCollector driver) { }
		public sealed override Playable CreatePlayable(PlayableGraph graph, GameObject go) => Playable.Null;
		public override double duration { get { double d = 0; foreach (var c in clips) d = Math.Max(d, c.end); return d; } }
	}

	public class AudioTrack : TrackAsset { }
	public class AnimationTrack : TrackAsset { }

	public class TimelineAsset : PlayableAsset
	{
		readonly List<TrackAsset> tracks = new List<TrackAsset>();
		public List<TrackAsset> GetOutputTracks() => new List<TrackAsset>(tracks);
		public T CreateTrack<T>(string name) where T : TrackAsset, new()
		{
			var t = ScriptableObject.CreateInstance<T>();
			t.name = name;
			tracks.Add(t);
			return t;
		}
		public override double duration { get { double d = 0; foreach (var t in tracks) d = Math.Max(d, t.duration); return d; } }

		// The graph: a root whose inputs are the mixers of the unmuted tracks, each mixer with one input per clip.
		public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
		{
			var root = ScriptPlayable<TimelinePlayable>.Create(graph);
			TimelinePlayable tp = root.GetBehaviour();
			tp.director = graph.director;
			foreach (TrackAsset track in tracks)
			{
				if (track.muted) continue;
				PlayableNode mixer = track.CreateTrackMixer(graph, go, track.clips.Count).node;
				if (mixer == null) continue;
				var nodes = new PlayableNode[track.clips.Count];
				for (int i = 0; i < nodes.Length; i++)
				{
					nodes[i] = (track.clips[i].asset as PlayableAsset)?.CreatePlayable(graph, go).node;
					if (nodes[i] != null) nodes[i].playing = false;
					if (i < mixer.inputs.Count) mixer.inputs[i] = nodes[i];
				}
				root.node.inputs.Add(mixer);
				root.node.weights.Add(1f);
				tp.tracks.Add((track, mixer, nodes));
			}
			return root;
		}
	}

	// Sets each clip playing with weight 1 while the director's time is inside it, paused with weight 0 outside, and binds each mixer to its track's object.
	public class TimelinePlayable : PlayableBehaviour
	{
		internal PlayableDirector director;
		internal readonly List<(TrackAsset track, PlayableNode mixer, PlayableNode[] clips)> tracks = new List<(TrackAsset, PlayableNode, PlayableNode[])>();
		/// <summary>
		/// Unity eases overlapping clips with blend weights and gives each clip playable its local
		/// time; this stub sets only all-or-nothing weights and never sets a clip's time.
		/// </summary>
		public override void PrepareFrame(Playable playable, FrameData info)
		{
			double t = director.time, end = director.duration;
			bool playing = director.state == PlayState.Playing;
			foreach (var (track, mixer, nodes) in tracks)
			{
				mixer.playerData = director.GetGenericBinding(track);
				for (int i = 0; i < nodes.Length; i++)
				{
					TimelineClip c = track.clips[i];
					bool on = t >= c.start && (t < c.end || (t <= c.end && c.end >= end));
					if (i < mixer.weights.Count) mixer.weights[i] = on ? 1f : 0f;
					PlayableNode n = nodes[i];
					if (n == null || n.playing == on) continue;
					n.playing = on;
					if (!playing || n.behaviour == null) continue;
					if (on) n.behaviour.OnBehaviourPlay(new Playable(n), info); else n.behaviour.OnBehaviourPause(new Playable(n), info);
				}
			}
		}
	}
}
