// Stand-in for DOTween (DG.Tweening): tween settings, controls, sequence building and the shortcut extensions the game calls.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		static T S<T>(T t, Action<Tween> set) where T : Tween { if (t != null && t.active) set(t); return t; }
		public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween => S(t, x => x.autoKill = autoKillOnCompletion);
		public static T SetId<T>(this T t, object objectId) where T : Tween => S(t, x => x.id = objectId);
		public static T SetTarget<T>(this T t, object target) where T : Tween => S(t, x => x.target = target);
		public static T SetLoops<T>(this T t, int loops) where T : Tween => S(t, x => x.loops = loops);
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween => S(t, x => { x.loops = loops; x.loopType = loopType; });
		public static T SetEase<T>(this T t, Ease ease) where T : Tween => S(t, x => x.ease = ease);
		public static T SetRecyclable<T>(this T t, bool recyclable = true) where T : Tween => t;   // no pooling here
		public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween => S(t, x => x.unscaled = isIndependentUpdate);
		public static T SetDelay<T>(this T t, float delay) where T : Tween => S(t, x => x.delay = delay);
		public static T SetRelative<T>(this T t, bool isRelative = true) where T : Tween => S(t, x => x.relative = isRelative);
		public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween => S(t, x => x.speedBased = isSpeedBased);
		public static T From<T>(this T t, bool isRelative = false) where T : Tweener => S(t, x => { x.isFrom = true; x.relative = isRelative; x.Setup(); });
		public static T OnStart<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onStart = action);
		public static T OnPlay<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onPlay = action);
		public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onUpdate = action);
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onComplete = action);
		public static T OnKill<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onKill = action);
		public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onStepComplete = action);
		public static T OnPause<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onPause = action);
		public static T OnRewind<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onRewind = action);

		public static Sequence Append(this Sequence s, Tween t) => S(s, x => s.Add(s.duration, t, null));
		public static Sequence Join(this Sequence s, Tween t) => S(s, x => s.Add(s.lastAt, t, null));
		public static Sequence Insert(this Sequence s, float atPosition, Tween t) => S(s, x => s.Add(atPosition, t, null));
		public static Sequence Prepend(this Sequence s, Tween t) => S(s, x => { s.Shift(t.delay + t.duration * Math.Max(t.loops, 1)); s.Add(0f, t, null); });
		public static Sequence AppendInterval(this Sequence s, float interval) => S(s, x => { s.lastAt = s.duration; s.duration += interval; });
		public static Sequence PrependInterval(this Sequence s, float interval) => S(s, x => s.Shift(interval));
		public static Sequence AppendCallback(this Sequence s, TweenCallback callback) => S(s, x => s.Add(s.duration, null, callback));
		public static Sequence InsertCallback(this Sequence s, float atPosition, TweenCallback callback) => S(s, x => s.Add(atPosition, null, callback));
	}

	public static class TweenExtensions
	{
		static bool Ok(Tween t) => t != null && t.active && t.seq == null;
		public static void Kill(this Tween t, bool complete = false) { if (!Ok(t)) return; if (complete) t.Complete(); t.DoKill(); }
		public static void Complete(this Tween t) { if (Ok(t) && t.loops >= 0) t.Render(float.PositiveInfinity); }
		public static T Play<T>(this T t) where T : Tween
		{
			if (Ok(t) && !t.playing && !(t.completed && !t.backwards)) { t.playing = true; if (t.started) Tween.Fire(t.onPlay); }
			return t;
		}
		public static T Pause<T>(this T t) where T : Tween { if (Ok(t) && t.playing) { t.playing = false; Tween.Fire(t.onPause); } return t; }
		public static void PlayForward(this Tween t) { if (Ok(t)) { t.backwards = false; t.Play(); } }
		public static void PlayBackwards(this Tween t) { if (Ok(t)) { t.backwards = true; t.Play(); } }
		public static void TogglePause(this Tween t) { if (Ok(t)) { if (t.playing) t.Pause(); else t.Play(); } }
		public static void Restart(this Tween t, bool includeDelay = true) { if (Ok(t)) { Back(t, includeDelay); t.playing = true; } }
		public static void Rewind(this Tween t, bool includeDelay = true) { if (Ok(t)) { Back(t, includeDelay); t.playing = false; Tween.Fire(t.onRewind); } }
		static void Back(Tween t, bool includeDelay) { t.backwards = false; t.Reset(); t.loop = 0; t.Render(includeDelay ? 0f : t.delay); }
		public static void Goto(this Tween t, float to, bool andPlay = false) { if (Ok(t)) { t.Render(t.delay + Math.Max(0f, to)); t.playing = andPlay && t.active && !t.completed; } }
		public static bool IsActive(this Tween t) => t != null && t.active;
		public static bool IsPlaying(this Tween t) => t != null && t.active && t.playing;
		public static bool IsComplete(this Tween t) => t != null && t.active && t.completed;
		public static float Duration(this Tween t, bool includeLoops = true) => t == null || !t.active ? 0f : includeLoops ? t.FullDuration : t.duration;
		public static float Elapsed(this Tween t, bool includeLoops = true)
		{
			if (t == null || !t.active) return 0f;
			float p = Math.Max(0f, t.time - t.delay);
			return includeLoops ? p : p - t.loop * t.duration;
		}
		public static float ElapsedPercentage(this Tween t, bool includeLoops = true)
		{
			float d = t.Duration(includeLoops);
			return float.IsInfinity(d) ? 0f : d > 0f ? t.Elapsed(includeLoops) / d : t.IsComplete() ? 1f : 0f;
		}
		public static CustomYieldInstruction WaitForCompletion(this Tween t) => new WaitUntil(() => t == null || !t.active || t.completed);
	}

	public static class ShortcutExtensions
	{
		internal static TweenerCore<float, float, FloatOptions> F(object target, DOGetter<float> g, DOSetter<float> s, float end, float dur, bool snap = false) => DOTween.Make<float, FloatOptions>(g, s, end, dur, Plug.F, target, snap);
		internal static TweenerCore<Vector2, Vector2, VectorOptions> V2(object target, DOGetter<Vector2> g, DOSetter<Vector2> s, Vector2 end, float dur, bool snap = false) => DOTween.Make<Vector2, VectorOptions>(g, s, end, dur, Plug.V2, target, snap);
		internal static TweenerCore<Vector3, Vector3, VectorOptions> V3(object target, DOGetter<Vector3> g, DOSetter<Vector3> s, Vector3 end, float dur, bool snap = false) => DOTween.Make<Vector3, VectorOptions>(g, s, end, dur, Plug.V3, target, snap);
		internal static TweenerCore<Color, Color, ColorOptions> C(object target, DOGetter<Color> g, DOSetter<Color> s, Color end, float dur) => DOTween.Make<Color, ColorOptions>(g, s, end, dur, Plug.C, target);
		// One axis of a vector property (DOMoveX, DOScaleY, DOAnchorPosX...).
		internal static TweenerCore<float, float, FloatOptions> Axis(object target, Func<Vector3> g, Action<Vector3> s, int axis, float end, float dur, bool snap = false)
			=> F(target, () => g()[axis], x => { Vector3 v = g(); v[axis] = x; s(v); }, end, dur, snap);
		// The alpha channel of a colour property (DOFade), leaving the other channels to whoever sets them.
		internal static TweenerCore<float, float, FloatOptions> Alpha(object target, Func<Color> g, Action<Color> s, float end, float dur)
			=> F(target, () => g().a, a => { Color c = g(); c.a = a; s(c); }, end, dur);

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => V3(target, () => target.position, v => target.position = v, endValue, duration, snapping);
		public static TweenerCore<float, float, FloatOptions> DOMoveX(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.position, v => target.position = v, 0, endValue, duration, snapping);
		public static TweenerCore<float, float, FloatOptions> DOMoveY(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.position, v => target.position = v, 1, endValue, duration, snapping);
		public static TweenerCore<float, float, FloatOptions> DOMoveZ(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.position, v => target.position = v, 2, endValue, duration, snapping);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => V3(target, () => target.localPosition, v => target.localPosition = v, endValue, duration, snapping);
		public static TweenerCore<float, float, FloatOptions> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.localPosition, v => target.localPosition = v, 0, endValue, duration, snapping);
		public static TweenerCore<float, float, FloatOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.localPosition, v => target.localPosition = v, 1, endValue, duration, snapping);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration) => V3(target, () => target.localScale, v => target.localScale = v, endValue, duration);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration) => target.DOScale(new Vector3(endValue, endValue, endValue), duration);
		public static TweenerCore<float, float, FloatOptions> DOScaleX(this Transform target, float endValue, float duration) => Axis(target, () => target.localScale, v => target.localScale = v, 0, endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOScaleY(this Transform target, float endValue, float duration) => Axis(target, () => target.localScale, v => target.localScale = v, 1, endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOScaleZ(this Transform target, float endValue, float duration) => Axis(target, () => target.localScale, v => target.localScale = v, 2, endValue, duration);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) => Rotate(target, false, endValue, duration, mode);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) => Rotate(target, true, endValue, duration, mode);
		// Rotations run on Euler angles: Fast takes the shortest way on each axis, FastBeyond360 the whole difference, the Add modes add to the current angles.
		static TweenerCore<Vector3, Vector3, VectorOptions> Rotate(Transform t, bool local, Vector3 endValue, float duration, RotateMode mode)
		{
			var tw = V3(t, () => local ? t.localEulerAngles : t.eulerAngles, e => { if (local) t.localRotation = Quaternion.Euler(e); else t.rotation = Quaternion.Euler(e); }, endValue, duration);
			if (mode == RotateMode.Fast) tw.endAt = Shortest; else if (mode != RotateMode.FastBeyond360) tw.relative = true;
			return tw;
		}
		static Vector3 Shortest(Vector3 s, Vector3 e) { for (int i = 0; i < 3; i++) e[i] = s[i] + Mathf.DeltaAngle(s[i], e[i]); return e; }
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLookAt(this Transform target, Vector3 towards, float duration, AxisConstraint axisConstraint = AxisConstraint.None, Vector3? up = null)
		{
			var tw = V3(target, () => target.eulerAngles, e => target.rotation = Quaternion.Euler(e), Vector3.zero, duration);
			tw.endAt = (s, e) =>
			{
				Vector3 d = towards - target.position;
				if (d.sqrMagnitude <= 0f) return s;
				e = Quaternion.LookRotation(d, up ?? Vector3.up).eulerAngles;
				if (axisConstraint == AxisConstraint.X) e = new Vector3(e.x, s.y, s.z);
				else if (axisConstraint == AxisConstraint.Y) e = new Vector3(s.x, e.y, s.z);
				else if (axisConstraint == AxisConstraint.Z) e = new Vector3(s.x, s.y, e.z);
				return Shortest(s, e);
			};
			return tw;
		}
		// Shakes the local position through random offsets (vibrato per second, fading to none if fadeOut) and ends where it began.
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
		{
			int n = Mathf.Clamp((int)(vibrato * duration), 2, 1000);
			var pts = new Vector3[n + 1];
			var rnd = new System.Random();
			for (int i = 1; i < n; i++)
				pts[i] = new Vector3((float)rnd.NextDouble() * 2f - 1f, (float)rnd.NextDouble() * 2f - 1f, (float)rnd.NextDouble() * 2f - 1f).normalized * strength * (fadeOut ? 1f - (float)i / n : 1f);
			var tw = V3(target, () => target.localPosition, v => target.localPosition = v, Vector3.zero, duration, snapping);
			tw.ease = Ease.Linear;
			tw.curve = r => { float x = Mathf.Clamp01(r) * n; int i = Math.Min((int)x, n - 1); return Vector3.LerpUnclamped(pts[i], pts[i + 1], x - i); };
			return tw;
		}

		public static int DOKill(this Component target, bool complete = false) => DOTween.Kill(target, complete);
		public static int DOPlay(this Component target) => DOTween.Play(target);
		public static int DOPause(this Component target) => DOTween.Pause(target);

		public static TweenerCore<Color, Color, ColorOptions> DOColor(this Material target, Color endValue, float duration) => C(target, () => target.color, c => target.color = c, endValue, duration);
		public static TweenerCore<Color, Color, ColorOptions> DOColor(this Material target, Color endValue, string property, float duration) => C(target, () => target.GetColor(property), c => target.SetColor(property, c), endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOFloat(this Material target, float endValue, string property, float duration) => F(target, () => target.GetFloat(property), x => target.SetFloat(property, x), endValue, duration);
		public static TweenerCore<Vector2, Vector2, VectorOptions> DOTiling(this Material target, Vector2 endValue, string property, float duration) => V2(target, () => target.GetTextureScale(property), v => target.SetTextureScale(property, v), endValue, duration);
		public static TweenerCore<Vector2, Vector2, VectorOptions> DOOffset(this Material target, Vector2 endValue, float duration) => V2(target, () => target.GetTextureOffset("_MainTex"), v => target.SetTextureOffset("_MainTex", v), endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOFade(this Material target, float endValue, float duration) => Alpha(target, () => target.color, c => target.color = c, endValue, duration);
		public static int DOKill(this Material target, bool complete = false) => DOTween.Kill(target, complete);

		public static TweenerCore<Color, Color, ColorOptions> DOColor(this Light target, Color endValue, float duration) => C(target, () => target.color, c => target.color = c, endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOIntensity(this Light target, float endValue, float duration) => F(target, () => target.intensity, x => target.intensity = x, endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOOrthoSize(this Camera target, float endValue, float duration) => F(target, () => target.orthographicSize, x => target.orthographicSize = x, endValue, duration);
		public static TweenerCore<Color, Color, ColorOptions> DOColor(this SpriteRenderer target, Color endValue, float duration) => C(target, () => target.color, c => target.color = c, endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOFade(this SpriteRenderer target, float endValue, float duration) => Alpha(target, () => target.color, c => target.color = c, endValue, duration);
		// Not in DOTween's own set, but the game calls it: fades the renderer's material.
		public static TweenerCore<float, float, FloatOptions> DOFade(this SkinnedMeshRenderer target, float endValue, float duration) => Alpha(target, () => target.material.color, c => target.material.color = c, endValue, duration);
		public static TweenerCore<Color2, Color2, ColorOptions> DOColor(this LineRenderer target, Color2 startValue, Color2 endValue, float duration)
			=> DOTween.Make<Color2, ColorOptions>(() => startValue, c => { target.startColor = c.ca; target.endColor = c.cb; }, endValue, duration, Plug.C2, target);
		public static TweenerCore<float, float, FloatOptions> DOFade(this AudioSource target, float endValue, float duration) => F(target, () => target.volume, x => target.volume = x, Mathf.Clamp01(endValue), duration);
		public static TweenerCore<float, float, FloatOptions> DOSetFloat(this AudioMixer target, string floatName, float endValue, float duration)
			=> F(target, () => { target.GetFloat(floatName, out float v); return v; }, x => target.SetFloat(floatName, x), endValue, duration);
	}

	public static class ShortcutExtensions46
	{
		public static TweenerCore<float, float, FloatOptions> DOFade(this CanvasGroup target, float endValue, float duration) => ShortcutExtensions.F(target, () => target.alpha, x => target.alpha = x, endValue, duration);
		public static TweenerCore<Color, Color, ColorOptions> DOColor(this Graphic target, Color endValue, float duration) => ShortcutExtensions.C(target, () => target.color, c => target.color = c, endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOFade(this Graphic target, float endValue, float duration) => ShortcutExtensions.Alpha(target, () => target.color, c => target.color = c, endValue, duration);
		public static TweenerCore<float, float, FloatOptions> DOFillAmount(this Image target, float endValue, float duration) => ShortcutExtensions.F(target, () => target.fillAmount, x => target.fillAmount = x, Mathf.Clamp01(endValue), duration);
		public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) => ShortcutExtensions.V2(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, snapping);
		public static TweenerCore<float, float, FloatOptions> DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false) => ShortcutExtensions.Axis(target, () => target.anchoredPosition, v => target.anchoredPosition = v, 0, endValue, duration, snapping);
		public static TweenerCore<float, float, FloatOptions> DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false) => ShortcutExtensions.Axis(target, () => target.anchoredPosition, v => target.anchoredPosition = v, 1, endValue, duration, snapping);
		public static TweenerCore<Vector2, Vector2, VectorOptions> DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) => ShortcutExtensions.V2(target, () => target.sizeDelta, v => target.sizeDelta = v, endValue, duration, snapping);
	}
}
