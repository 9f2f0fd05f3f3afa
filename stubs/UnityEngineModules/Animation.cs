// Stand-in for UnityEngine (Unity engine modules): animation — Animator holds its parameters and the state last played per layer; AnimationCurve evaluates its keys.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }

	public class RuntimeAnimatorController : Object { }

	public struct AnimatorStateInfo
	{
		internal string shortName, fullName;
		public int fullPathHash { get; internal set; }
		public float normalizedTime { get; internal set; }
		public bool IsName(string name) => name != null && (name == shortName || name == fullName);
	}

	public class Animator : Behaviour
	{
		// A state has no clip here, so every state is taken to last one second.
		const float StateLength = 1f;
		class State { public string name; public float startTime, startNormalized, transitionEnd; }
		readonly Dictionary<int, State> layers = new Dictionary<int, State>();
		readonly Dictionary<int, object> values = new Dictionary<int, object>();
		float speed_ = 1f, manualTime;
		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public AnimatorUpdateMode updateMode { get; set; }
		public bool applyRootMotion { get; set; }
		float Now => (updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledTime : Time.time) + manualTime;
		public float speed
		{
			get => speed_;
			set { foreach (var s in layers.Values) { s.startNormalized = Normalized(s); s.startTime = Now; } speed_ = value; }
		}
		float Normalized(State s) => s.startNormalized + (Now - s.startTime) * speed_ / StateLength;

		public static int StringToHash(string name)
		{
			uint h = 2166136261;
			foreach (char c in name) { h ^= c; h *= 16777619; }
			return (int)h;
		}

		/// <summary>
		/// Any state name is accepted, and a negative layer always stores the state on layer 0.
		/// Unity instead warns and keeps the old state for an unknown name, and with -1 it searches
		/// the layers.
		/// </summary>
		public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
		{
			var s = new State { name = stateName, startTime = Now, startNormalized = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime };
			layers[layer < 0 ? 0 : layer] = s;
		}
		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity)
		{
			Play(stateName, layer, normalizedTimeOffset);
			layers[layer < 0 ? 0 : layer].transitionEnd = Now + normalizedTransitionDuration * StateLength / (speed_ != 0f ? Mathf.Abs(speed_) : 1f);
		}
		public bool IsInTransition(int layerIndex) => layers.TryGetValue(layerIndex, out var s) && Now < s.transitionEnd;
		/// <summary>
		/// Only the exact name "Base Layer" is known, and it gives 0. Every other name gives -1,
		/// because no controller layers are read.
		/// </summary>
		public int GetLayerIndex(string layerName) => layerName == "Base Layer" ? 0 : -1;
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			if (!layers.TryGetValue(layerIndex, out var s)) return default;
			string shortName = s.name, fullName = s.name;
			int dot = s.name.LastIndexOf('.');
			if (dot >= 0) shortName = s.name.Substring(dot + 1); else fullName = "Base Layer." + s.name;
			return new AnimatorStateInfo { shortName = shortName, fullName = fullName, fullPathHash = StringToHash(fullName), normalizedTime = Normalized(s) };
		}
		/// <summary>
		/// This only moves the clock that Now adds on. Nothing is evaluated, unlike Unity's Update.
		/// </summary>
		public void Update(float deltaTime) => manualTime += deltaTime;

		T Get<T>(int id) => values.TryGetValue(id, out object v) && v is T t ? t : default;
		public void SetFloat(string name, float value) => values[StringToHash(name)] = value;
		public void SetFloat(int id, float value) => values[id] = value;
		public float GetFloat(string name) => Get<float>(StringToHash(name));
		public float GetFloat(int id) => Get<float>(id);
		public void SetBool(string name, bool value) => values[StringToHash(name)] = value;
		public void SetBool(int id, bool value) => values[id] = value;
		public bool GetBool(string name) => Get<bool>(StringToHash(name));
		public bool GetBool(int id) => Get<bool>(id);
		public void SetInteger(string name, int value) => values[StringToHash(name)] = value;
		public void SetInteger(int id, int value) => values[id] = value;
		public int GetInteger(string name) => Get<int>(StringToHash(name));
		public int GetInteger(int id) => Get<int>(id);
		/// <summary>
		/// A trigger is stored as true and nothing ever clears it, whereas Unity resets it once a
		/// transition uses it.
		/// </summary>
		public void SetTrigger(string name) => values[StringToHash(name)] = true;
		public void SetTrigger(int id) => values[id] = true;
	}

	public struct Keyframe
	{
		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
		public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	[Serializable]
	public class AnimationCurve
	{
		public Keyframe[] keys { get; set; }
		public AnimationCurve() : this(new Keyframe[0]) { }
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }
		public int length => keys.Length;
		public Keyframe this[int index] => keys[index];
		// Cubic Hermite between neighbouring keys with their out/in tangents; clamped outside the keys.
		public float Evaluate(float time)
		{
			var k = keys;
			if (k.Length == 0) return 0f;
			if (time <= k[0].time) return k[0].value;
			if (time >= k[k.Length - 1].time) return k[k.Length - 1].value;
			int i = 0;
			while (time > k[i + 1].time) i++;
			Keyframe a = k[i], b = k[i + 1];
			float dt = b.time - a.time;
			if (dt <= 0f) return b.value;
			if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
			float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
			return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * dt * a.outTangent + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * dt * b.inTangent;
		}
	}
}
