// Stand-in for DOTween (DG.Tweening): tweens that run on the engine's frames, eases, DOTween's static API.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();
	public enum Ease { Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo, InCirc, OutCirc, InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce, Flash, InFlash, OutFlash, InOutFlash, INTERNAL_Zero, INTERNAL_Custom }
	public enum LoopType { Restart, Yoyo }
	public enum RotateMode { Fast, FastBeyond360 }
	public enum AxisConstraint { None = 0 }

	public struct Color2
	{
		internal Color ca, cb;
		public Color2(Color ca, Color cb) { this.ca = ca; this.cb = cb; }
	}

	// A tween's time runs from 0 through its delay, then through its loops; Render(time) puts the target where that time says.
	public abstract class Tween
	{
		internal object target;
		internal TweenCallback onComplete;
		internal float delay, duration, time;
		internal int loops = 1;
		internal LoopType loopType = LoopType.Restart;
		internal Ease ease;
		internal bool active = true, playing = true, setUp, completed, unscaled, speedBased, snapping;

		internal int TotalLoops => loops < 0 ? int.MaxValue : Math.Max(loops, 1);
		internal virtual void Setup() { setUp = true; }
		internal abstract void Apply(float ratio);

		internal void Render(float t)
		{
			time = t;
			if (t < delay) return;
			if (!setUp) Setup();
			float p = t - delay, d = duration;
			int total = TotalLoops, l; float local; bool done = false;
			if (d <= 0f) { l = 0; local = 0f; done = loops >= 0; time = delay; }
			else if (loops >= 0 && p >= d * total) { l = total - 1; local = d; done = true; time = delay + d * total; }
			else { l = (int)(p / d); local = p - l * d; }
			ApplyAt(l, local);
			if (!done || completed) return;
			completed = true;
			playing = false;
			Fire(onComplete);
			DoKill();
		}

		void ApplyAt(int l, float local)
		{
			if (loopType == LoopType.Yoyo && (l & 1) == 1) local = duration - local;
			Apply(duration > 0f ? EaseManager.Evaluate(ease, local, duration) : 1f);
		}

		internal void DoKill()
		{
			if (!active) return;
			active = false; playing = false;
			TweenManager.tweens.Remove(this);
		}

		internal static void Fire(TweenCallback cb)
		{
			if (cb == null) return;
			try { cb(); } catch (Exception e) { Debug.LogWarning("An error inside a tween callback was taken care of > " + e); }
		}
	}

	public abstract class Tweener : Tween { }

	internal static class TweenManager
	{
		internal static readonly List<Tween> tweens = new List<Tween>();
		static TweenManager() { UnityEngine.StandIn.Engine.OnFrame += Update; }
		internal static T Add<T>(T t) where T : Tween { tweens.Add(t); return t; }

		static void Update()
		{
			foreach (Tween t in tweens.ToArray())
			{
				if (!t.active || !t.playing) continue;
				if (t.target is UnityEngine.Object o && o == null) { t.DoKill(); continue; }
				float dt = t.unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
				try { t.Render(t.time + dt); }
				catch (Exception e) { Debug.LogWarning("DOTween: a tween's target or field is missing, tween killed (" + e.GetType().Name + ": " + e.Message + ")"); t.DoKill(); }
			}
		}

		internal static bool Match(Tween t, object o) => t.active && o != null && ReferenceEquals(t.target, o);
		internal static int Each(object target, Action<Tween> act)
		{
			int n = 0;
			foreach (Tween t in tweens.ToArray()) if (Match(t, target)) { act(t); n++; }
			return n;
		}
	}

	public static class DOTween
	{
		/// <summary>
		/// Init sets nothing up and returns nothing here, unlike DOTween's, which creates its
		/// manager and returns settings to chain on.
		/// </summary>
		public static void Init() { }
		public static TweenerCore<float, float, Plugins.Options.FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) => Make<float, Plugins.Options.FloatOptions>(getter, setter, endValue, duration, Plug.F, null);
		public static TweenerCore<Color, Color, Plugins.Options.ColorOptions> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) => Make<Color, Plugins.Options.ColorOptions>(getter, setter, endValue, duration, Plug.C, null);
		public static TweenerCore<float, float, Plugins.Options.FloatOptions> To(DOSetter<float> setter, float startValue, float endValue, float duration) => Make<float, Plugins.Options.FloatOptions>(() => startValue, setter, endValue, duration, Plug.F, null);
		public static int Kill(object targetOrId, bool complete = false) => TweenManager.Each(targetOrId, t => t.Kill(complete));
		public static int KillAll(bool complete = false) { int n = 0; foreach (Tween t in TweenManager.tweens.ToArray()) { t.Kill(complete); n++; } return n; }

		internal static TweenerCore<T, T, O> Make<T, O>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Plug<T> plug, object target, bool snapping = false) where O : struct
			=> TweenManager.Add(new TweenerCore<T, T, O>(getter, setter, endValue, duration, plug) { target = target, snapping = snapping });
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);

	public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
	{
		internal T1 startValue, endValue;
		internal readonly DOGetter<T1> getter;
		internal readonly DOSetter<T1> setter;
		internal readonly Plug<T1> plug;
		internal Func<float, T1> curve;   // offsets from the start value (shakes)
		internal Func<T1, T1, T1> endAt;  // the end value worked out from the start value and the given end (rotations)

		internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T1 endValue, float duration, Plug<T1> plug)
		{
			this.getter = getter; this.setter = setter; this.endValue = endValue; this.duration = duration; this.plug = plug; ease = Ease.OutQuad;
		}

		internal override void Setup()
		{
			if (setUp) return;
			setUp = true;
			startValue = getter();
			if (endAt != null) endValue = endAt(startValue, endValue);
			if (speedBased) duration = duration > 0f && plug.dist != null ? plug.dist(startValue, endValue) / duration : 0f;
		}

		internal override void Apply(float ratio)
		{
			T1 v = curve != null ? plug.add(startValue, curve(ratio)) : plug.lerp(startValue, endValue, ratio);
			setter(snapping && plug.snap != null ? plug.snap(v) : v);
		}
	}

	internal sealed class Plug<T>
	{
		internal Func<T, T, float, T> lerp;
		internal Func<T, T, T> add;
		internal Func<T, T, float> dist;
		internal Func<T, T> snap;
	}

	internal static class Plug
	{
		internal static readonly Plug<float> F = new Plug<float> { lerp = Mathf.LerpUnclamped, dist = (a, b) => Math.Abs(b - a), snap = Mathf.Round };
		internal static readonly Plug<Vector2> V2 = new Plug<Vector2> { lerp = Vector2.LerpUnclamped, dist = (a, b) => (b - a).magnitude, snap = v => new Vector2(Mathf.Round(v.x), Mathf.Round(v.y)) };
		internal static readonly Plug<Vector3> V3 = new Plug<Vector3> { lerp = Vector3.LerpUnclamped, add = (a, b) => a + b, dist = (a, b) => (b - a).magnitude, snap = v => new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) };
		internal static readonly Plug<Color> C = new Plug<Color> { lerp = Color.LerpUnclamped };
		internal static readonly Plug<Color2> C2 = new Plug<Color2> { lerp = (a, b, t) => new Color2(Color.LerpUnclamped(a.ca, b.ca, t), Color.LerpUnclamped(a.cb, b.cb, t)) };
	}
}

namespace DG.Tweening.Core.Easing
{
	internal static class EaseManager
	{
		// Each family's In curve; Out and InOut are its mirrors. Flash eases and the internal ones run linear; values outside the enum (and Unset) run OutQuad, DOTween's default.
		internal static float Evaluate(Ease ease, float time, float duration)
		{
			float t = duration > 0f ? time / duration : 1f;
			int e = (int)ease;
			// Flash, InFlash, OutFlash and InOutFlash run linear here, where DOTween makes the
			// value flash back and forth.
			if (e == 1 || e >= 32 && e <= 37) return t;
			if (e < 2 || e > 31) return 1f - In(1, 1f - t);   // OutQuad
			int family = (e - 2) / 3;
			switch ((e - 2) % 3)
			{
				case 0: return In(family, t);
				case 1: return 1f - In(family, 1f - t);
				default: return t < 0.5f ? In(family, 2f * t) * 0.5f : 1f - In(family, 2f - 2f * t) * 0.5f;
			}
		}

		static float In(int family, float t)
		{
			switch (family)
			{
				case 0: return 1f - Mathf.Cos(t * Mathf.PI * 0.5f);
				case 1: return t * t;
				case 2: return t * t * t;
				case 3: return t * t * t * t;
				case 4: return t * t * t * t * t;
				case 5: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
				case 6: return 1f - Mathf.Sqrt(Math.Max(0f, 1f - t * t));
				case 7: return t <= 0f || t >= 1f ? t : -Mathf.Pow(2f, 10f * (t - 1f)) * Mathf.Sin((t - 1.075f) * 2f * Mathf.PI / 0.3f);
				case 8: return t * t * (2.70158f * t - 1.70158f);
				default: return 1f - OutBounce(1f - t);
			}
		}

		static float OutBounce(float t)
		{
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
		}
	}
}

namespace DG.Tweening.Plugins.Options
{
	public struct FloatOptions { }
	public struct VectorOptions { }
	public struct ColorOptions { }
}
