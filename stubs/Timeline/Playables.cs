// Stand-in for UnityEngine.Playables (Unity playables): directors, graphs of playables and their behaviours, evaluated on the engine's frames.
using System;
using System.Collections.Generic;

namespace UnityEngine.Playables
{
	public enum PlayState { Paused, Playing, Delayed }
	public enum DirectorWrapMode { Hold, Loop, None }

	public struct FrameData
	{
		public float deltaTime;
		public float weight;
	}

	public interface IExposedPropertyTable
	{
		Object GetReferenceValue(string id, out bool idValid);
	}

	[Serializable]
	public struct ExposedReference<T> where T : Object
	{
		public string exposedName;
		public Object defaultValue;
		public T Resolve(IExposedPropertyTable resolver)
		{
			if (resolver != null && !string.IsNullOrEmpty(exposedName))
			{
				Object v = resolver.GetReferenceValue(exposedName, out bool valid);
				if (valid) return v as T;
			}
			return defaultValue as T;
		}
	}

	public abstract class PlayableBehaviour
	{
		public virtual void OnGraphStart(Playable playable) { }
		public virtual void OnGraphStop(Playable playable) { }
		public virtual void OnPlayableCreate(Playable playable) { }
		public virtual void OnPlayableDestroy(Playable playable) { }
		public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
		public virtual void OnBehaviourPause(Playable playable, FrameData info) { }
		public virtual void PrepareFrame(Playable playable, FrameData info) { }
		public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
		internal PlayableBehaviour CloneBehaviour() => (PlayableBehaviour)MemberwiseClone();
	}

	// One playable of a graph: its behaviour, its inputs with their weights, whether it plays, and the object bound below it.
	internal sealed class PlayableNode
	{
		internal PlayableGraph graph;
		internal PlayableBehaviour behaviour;
		internal readonly List<PlayableNode> inputs = new List<PlayableNode>();
		internal readonly List<float> weights = new List<float>();
		internal bool playing = true;
		internal object playerData;
		internal PlayableNode(PlayableGraph g, PlayableBehaviour b, int inputCount)
		{
			graph = g; behaviour = b;
			for (int i = 0; i < inputCount; i++) { inputs.Add(null); weights.Add(0f); }
			g.nodes.Add(this);
		}
	}

	public struct Playable
	{
		internal PlayableNode node;
		internal Playable(PlayableNode n) { node = n; }
		public static Playable Null => default;
		public static Playable Create(PlayableGraph graph, int inputCount = 0) => new Playable(new PlayableNode(graph, null, inputCount));
		public int GetInputCount() => node == null ? 0 : node.inputs.Count;
		public Playable GetInput(int i) => new Playable(node.inputs[i]);
		public float GetInputWeight(int i) => node.weights[i];
	}

	public struct ScriptPlayable<T> where T : PlayableBehaviour, new()
	{
		internal PlayableNode node;
		public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount = 0) => Make(graph, new T(), inputCount);
		public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount = 0) => Make(graph, template == null ? new T() : (T)template.CloneBehaviour(), inputCount);
		static ScriptPlayable<T> Make(PlayableGraph graph, T behaviour, int inputCount)
		{
			var p = new ScriptPlayable<T> { node = new PlayableNode(graph, behaviour, inputCount) };
			behaviour.OnPlayableCreate(p);
			return p;
		}
		public T GetBehaviour() => node?.behaviour as T;
		public static implicit operator Playable(ScriptPlayable<T> p) => new Playable(p.node);
		public static explicit operator ScriptPlayable<T>(Playable p)
		{
			if (p.node != null && !(p.node.behaviour is T)) throw new InvalidCastException("Incompatible playable cast to ScriptPlayable<" + typeof(T).Name + ">");
			return new ScriptPlayable<T> { node = p.node };
		}
	}

	public sealed class PlayableGraph
	{
		internal readonly List<PlayableNode> nodes = new List<PlayableNode>();
		internal readonly PlayableDirector director;
		internal PlayableNode root;
		internal PlayableGraph(PlayableDirector d) { director = d; }
		public IExposedPropertyTable GetResolver() => director;

		internal void Each(Action<PlayableBehaviour, Playable> a, bool onlyPlaying = false)
		{
			foreach (var n in nodes.ToArray()) if (n.behaviour != null && (!onlyPlaying || n.playing)) a(n.behaviour, new Playable(n));
		}
		internal void Evaluate(float deltaTime) => Evaluate(root, new FrameData { deltaTime = deltaTime, weight = 1f }, null);
		/// <summary>
		/// Here a node's inputs are each prepared and processed before the node's own ProcessFrame
		/// and before the next input is prepared, whereas Unity runs a PrepareFrame pass over the
		/// graph before any ProcessFrame.
		/// </summary>
		static void Evaluate(PlayableNode n, FrameData info, object playerData)
		{
			if (n == null || !n.playing) return;
			var p = new Playable(n);
			n.behaviour?.PrepareFrame(p, info);
			// The object bound to a node is handed down to all its inputs here; in Unity,
			// playerData comes from the user data of the output that the playable feeds.
			object data = n.playerData ?? playerData;
			for (int i = 0; i < n.inputs.Count; i++) Evaluate(n.inputs[i], new FrameData { deltaTime = info.deltaTime, weight = info.weight * n.weights[i] }, data);
			n.behaviour?.ProcessFrame(p, info, data);
		}
	}

	public abstract class PlayableAsset : ScriptableObject
	{
		public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);
		public virtual double duration => double.PositiveInfinity;
	}

	public sealed class PlayableDirector : Behaviour, IExposedPropertyTable
	{
		readonly Dictionary<Object, Object> bindings = new Dictionary<Object, Object>();
		readonly Dictionary<string, Object> references = new Dictionary<string, Object>();
		PlayableGraph graph;
		bool ticking;
		public PlayableAsset playableAsset { get; set; }
		public DirectorWrapMode extrapolationMode { get; set; } = DirectorWrapMode.Hold;
		public double time { get; set; }
		public double duration => playableAsset == null ? 0 : playableAsset.duration;
		public PlayState state { get; private set; }
		public event Action<PlayableDirector> stopped;

		public Object GetReferenceValue(string id, out bool idValid) => (idValid = references.TryGetValue(id, out Object v)) ? v : null;
		public void SetReferenceValue(string id, Object value) => references[id] = value;
		public void SetGenericBinding(Object key, Object value) => bindings[key] = value;
		public Object GetGenericBinding(Object key) => key != null && bindings.TryGetValue(key, out Object v) ? v : null;

		public void Play(PlayableAsset asset, DirectorWrapMode mode)
		{
			if (asset != playableAsset) { DestroyGraph(); time = 0; }
			playableAsset = asset;
			extrapolationMode = mode;
			Play();
		}
		public void Play()
		{
			if (playableAsset == null) return;
			if (graph == null) Build(); else if (state == PlayState.Playing) return;
			state = PlayState.Playing;
			graph.Each((b, p) => b.OnBehaviourPlay(p, new FrameData { weight = 1f }), true);
			Tick(true);
		}
		public void Pause()
		{
			if (state != PlayState.Playing) return;
			state = PlayState.Paused;
			Tick(false);
			graph?.Each((b, p) => b.OnBehaviourPause(p, new FrameData { weight = 1f }), true);
		}
		public void Resume() { if (graph != null) Play(); }
		public void Stop()
		{
			if (graph == null) return;
			DestroyGraph();
			state = PlayState.Paused;
			Tick(false);
			time = 0;
			stopped?.Invoke(this);
		}
		public void Evaluate()
		{
			if (graph == null && playableAsset != null) Build();
			graph?.Evaluate(0f);
		}
		public void RebuildGraph()
		{
			if (playableAsset == null) return;
			DestroyGraph();
			Build();
			if (state == PlayState.Playing) graph.Each((b, p) => b.OnBehaviourPlay(p, new FrameData { weight = 1f }), true);
		}

		void Build()
		{
			graph = new PlayableGraph(this);
			graph.root = playableAsset.CreatePlayable(graph, gameObject).node;
			graph.Each((b, p) => b.OnGraphStart(p));
		}
		void DestroyGraph()
		{
			if (graph == null) return;
			PlayableGraph g = graph;
			graph = null;
			if (state == PlayState.Playing) g.Each((b, p) => b.OnBehaviourPause(p, new FrameData { weight = 1f }), true);
			g.Each((b, p) => b.OnGraphStop(p));
			g.Each((b, p) => b.OnPlayableDestroy(p));
		}
		void Tick(bool on)
		{
			if (on == ticking) return;
			ticking = on;
			if (on) StandIn.Engine.OnFrame += Frame; else StandIn.Engine.OnFrame -= Frame;
		}
		// Advances the time by the frame's delta, then holds, loops or stops at the end as the wrap mode says.
		void Frame()
		{
			if (!this || graph == null || state != PlayState.Playing) { Tick(false); return; }
			if (!isActiveAndEnabled) return;
			time += Time.deltaTime;
			double d = duration;
			if (time >= d)
			{
				if (extrapolationMode == DirectorWrapMode.Loop && d > 0) time %= d;
				else
				{
					time = d;
					if (extrapolationMode == DirectorWrapMode.None) { graph.Evaluate(Time.deltaTime); Stop(); return; }
				}
			}
			graph.Evaluate(Time.deltaTime);
		}
	}
}
