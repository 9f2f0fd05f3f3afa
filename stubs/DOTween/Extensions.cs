// Stand-in for DOTween (DG.Tweening): tween settings, controls and the shortcut extensions the game calls.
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
		public static T SetLoops<T>(this T t, int loops) where T : Tween => S(t, x => x.loops = loops);
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween => S(t, x => { x.loops = loops; x.loopType = loopType; });
		public static T SetEase<T>(this T t, Ease ease) where T : Tween => S(t, x => x.ease = ease);
		public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween => S(t, x => x.unscaled = isIndependentUpdate);
		public static T SetDelay<T>(this T t, float delay) where T : Tween => S(t, x => x.delay = delay);
		public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween => S(t, x => x.speedBased = isSpeedBased);
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween => S(t, x => x.onComplete = action);
	}

	public static class TweenExtensions
	{
		static bool Ok(Tween t) => t != null && t.active;
		public static bool IsActive(this Tween t) => Ok(t);
		public static void Kill(this Tween t, bool complete = false) { if (!Ok(t)) return; if (complete) t.Complete(); t.DoKill(); }
		internal static void Complete(this Tween t) { if (Ok(t) && t.loops >= 0) t.Render(float.PositiveInfinity); }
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
		// Rotations run on Euler angles: Fast takes the shortest way on each axis, FastBeyond360 the whole difference.
		static TweenerCore<Vector3, Vector3, VectorOptions> Rotate(Transform t, bool local, Vector3 endValue, float duration, RotateMode mode)
		{
			var tw = V3(t, () => local ? t.localEulerAngles : t.eulerAngles, e => { if (local) t.localRotation = Quaternion.Euler(e); else t.rotation = Quaternion.Euler(e); }, endValue, duration);
			if (mode == RotateMode.Fast) tw.endAt = Shortest;
			return tw;
		}
		static Vector3 Shortest(Vector3 s, Vector3 e) { for (int i = 0; i < 3; i++) e[i] = s[i] + Mathf.DeltaAngle(s[i], e[i]); return e; }
		/// <summary>
		/// axisConstraint is ignored here, unlike DOTween, which keeps the rotation to the chosen
		/// axes; this stub's AxisConstraint has only None.
		/// </summary>
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLookAt(this Transform target, Vector3 towards, float duration, AxisConstraint axisConstraint = AxisConstraint.None, Vector3? up = null)
		{
			var tw = V3(target, () => target.eulerAngles, e => target.rotation = Quaternion.Euler(e), Vector3.zero, duration);
			tw.endAt = (s, e) =>
			{
				Vector3 d = towards - target.position;
				if (d.sqrMagnitude <= 0f) return s;
				e = Quaternion.LookRotation(d, up ?? Vector3.up).eulerAngles;
				return Shortest(s, e);
			};
			return tw;
		}
		// Shakes the local position through random offsets (vibrato per second, fading to none if fadeOut) and ends where it began.
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
		{
			// randomness is ignored: every point is a fully random direction, whereas DOTween uses
			// that angle to limit how far each shake's direction turns from the previous one.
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
		public static int DOPlay(this Component target) => TweenManager.Each(target, t => t.playing = true);
		public static int DOPause(this Component target) => TweenManager.Each(target, t => t.playing = false);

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
