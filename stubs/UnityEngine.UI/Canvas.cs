// Stand-in for UnityEngine (Unity UI module): Canvas, CanvasGroup, CanvasRenderer, RectTransformUtility; they hold state and draw nothing.
namespace UnityEngine
{
	public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

	[RequireComponent(typeof(RectTransform))]
	public sealed class Canvas : Behaviour
	{
		public RenderMode renderMode { get; set; }
		public Camera worldCamera { get; set; }
		/// <summary>
		/// Empty in this stub; in Unity it updates every canvas's layout and geometry at once.
		/// </summary>
		public static void ForceUpdateCanvases() { }
	}

	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
		public bool interactable { get; set; } = true;
		public bool blocksRaycasts { get; set; } = true;
		public bool ignoreParentGroups { get; set; }
	}

	public sealed class CanvasRenderer : Component
	{
		Color m_Color = Color.white, m_From, m_To;
		float m_Start, m_Duration;
		bool m_Fading, m_Unscaled;
		float Now => m_Unscaled ? Time.unscaledTime : Time.time;
		/// <summary>
		/// Computes any running fade from the clock on each call; in Unity, Graphic tweens colours
		/// into SetColor over frames.
		/// </summary>
		public Color GetColor()
		{
			if (!m_Fading) return m_Color;
			float t = m_Duration <= 0f ? 1f : Mathf.Clamp01((Now - m_Start) / m_Duration);
			m_Color = Color.Lerp(m_From, m_To, t);
			m_Fading = t < 1f;
			return m_Color;
		}
		public void SetColor(Color color) { m_Fading = false; m_Color = color; }
		public float GetAlpha() => GetColor().a;
		public void SetAlpha(float alpha) { Color c = GetColor(); c.a = alpha; SetColor(c); }
		internal void FadeTo(Color target, float duration, bool ignoreTimeScale)
		{
			m_From = GetColor(); m_To = target; m_Unscaled = ignoreTimeScale; m_Start = Now; m_Duration = duration; m_Fading = true;
		}
	}

	public static class RectTransformUtility
	{
		// Screen points map onto the rectangle's plane by plain arithmetic through its transform; the camera is not used.
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = rect.InverseTransformPoint(new Vector3(screenPoint.x, screenPoint.y, rect.position.z));
			return true;
		}
	}
}
