// Stand-in for UnityEngine.UI (Unity UI package): Graphic and its kinds (Image, RawImage, Text), mesh data, mesh effects, mask, raycaster; they hold state and draw nothing.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public abstract class Graphic : UIBehaviour
	{
		static Material s_DefaultUI;
		[SerializeField] protected Material m_Material;
		[SerializeField] Color m_Color = Color.white;
		CanvasRenderer m_CanvasRenderer;
		public virtual Color color { get => m_Color; set { if (m_Color == value) return; m_Color = value; SetVerticesDirty(); } }
		public virtual bool raycastTarget { get; set; } = true;
		/// <summary>
		/// Unity returns the canvas default material here; this stub makes one Material with a null
		/// shader and shares it.
		/// </summary>
		public virtual Material defaultMaterial => s_DefaultUI ??= new Material((Shader)null) { name = "Default UI Material" };
		public virtual Material material { get => m_Material != null ? m_Material : defaultMaterial; set { if (m_Material == value) return; m_Material = value; SetMaterialDirty(); } }
		/// <summary>
		/// Null here; Unity's Graphic returns a plain white texture.
		/// </summary>
		public virtual Texture mainTexture => null;
		public RectTransform rectTransform => transform as RectTransform;
		public Canvas canvas => GetComponentInParent<Canvas>();
		public CanvasRenderer canvasRenderer => m_CanvasRenderer ??= gameObject.Has(typeof(CanvasRenderer)) as CanvasRenderer ?? gameObject.AddComponent<CanvasRenderer>();
		public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
		/// <summary>
		/// These are empty in this stub; in Unity they queue the graphic for a layout, mesh or
		/// material rebuild, and nothing here queues one.
		/// </summary>
		public virtual void SetLayoutDirty() { }
		public virtual void SetVerticesDirty() { }
		public virtual void SetMaterialDirty() { }
		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
			Rect r = GetPixelAdjustedRect();
			Color32 c = color;
			vh.Clear();
			vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f)); vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
			vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f)); vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
			vh.AddTriangle(0, 1, 2); vh.AddTriangle(2, 3, 0);
		}
		public Rect GetPixelAdjustedRect() => rectTransform != null ? rectTransform.rect : default;
		// Fades run on the CanvasRenderer's colour, which moves toward the target over the duration.
		public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) => CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true);
		public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
		{
			if (!useRGB && !useAlpha) return;
			Color cur = canvasRenderer.GetColor();
			Color to = useRGB ? targetColor : new Color(cur.r, cur.g, cur.b, targetColor.a);
			if (!useAlpha) to.a = cur.a;
			canvasRenderer.FadeTo(to, duration, ignoreTimeScale);
		}
		public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => CrossFadeColor(new Color(1f, 1f, 1f, alpha), duration, ignoreTimeScale, true, false);
	}

	public abstract class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		[SerializeField] Sprite m_Sprite;
		Sprite m_OverrideSprite;
		float m_FillAmount = 1f;
		public Sprite sprite { get => m_Sprite; set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); } }
		public Sprite overrideSprite { get => m_OverrideSprite != null ? m_OverrideSprite : sprite; set { m_OverrideSprite = value; SetAllDirty(); } }
		public bool preserveAspect { get; set; }
		public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
		public override Texture mainTexture => overrideSprite != null ? overrideSprite.texture : material?.mainTexture;
	}

	public class RawImage : MaskableGraphic
	{
		[SerializeField] Texture m_Texture;
		public Texture texture { get => m_Texture; set { if (m_Texture == value) return; m_Texture = value; SetMaterialDirty(); } }
		public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public override Texture mainTexture => m_Texture != null ? m_Texture : material?.mainTexture;
	}

	public class Text : MaskableGraphic
	{
		[SerializeField] protected string m_Text = string.Empty;
		public virtual string text { get => m_Text; set { value ??= string.Empty; if (m_Text == value) return; m_Text = value; SetVerticesDirty(); SetLayoutDirty(); } }
		public Font font { get; set; }
		public int fontSize { get; set; } = 14;
		public TextAnchor alignment { get; set; }
	}

	public struct UIVertex
	{
		public Vector3 position;
		public Color32 color;
		public Vector4 uv0;
	}

	public class VertexHelper
	{
		readonly List<UIVertex> m_Verts = new List<UIVertex>();
		readonly List<int> m_Indices = new List<int>();
		public int currentVertCount => m_Verts.Count;
		public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }
		public void AddVert(Vector3 position, Color32 color, Vector2 uv0) => m_Verts.Add(new UIVertex { position = position, color = color, uv0 = uv0 });
		public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }
		public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); foreach (int i in m_Indices) stream.Add(m_Verts[i]); }
		public void AddUIVertexTriangleStream(List<UIVertex> verts) { int s = currentVertCount; m_Verts.AddRange(verts); for (int i = 0; i < verts.Count; i++) m_Indices.Add(s + i); }
	}

	public abstract class BaseMeshEffect : UIBehaviour
	{
		public abstract void ModifyMesh(VertexHelper vh);
	}

	public class Shadow : BaseMeshEffect
	{
		public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
		public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
		protected virtual Vector2[] Offsets => new[] { effectDistance };
		// Each offset adds a copy of the mesh underneath, moved by the offset and tinted with effectColor.
		public override void ModifyMesh(VertexHelper vh)
		{
			if (!IsActive()) return;
			var verts = new List<UIVertex>();
			vh.GetUIVertexStream(verts);
			var all = new List<UIVertex>();
			foreach (Vector2 o in Offsets) foreach (var v in verts) all.Add(new UIVertex { position = v.position + (Vector3)o, color = effectColor, uv0 = v.uv0 });
			all.AddRange(verts);
			vh.Clear(); vh.AddUIVertexTriangleStream(all);
		}
	}

	public class Outline : Shadow
	{
		protected override Vector2[] Offsets { get { Vector2 d = effectDistance; return new[] { d, new Vector2(d.x, -d.y), new Vector2(-d.x, d.y), -d }; } }
	}

	/// <summary>
	/// Masks nothing here; Unity's Mask clips its children through the stencil buffer.
	/// </summary>
	public class Mask : UIBehaviour
	{
		public RectTransform rectTransform => transform as RectTransform;
	}

	public class GraphicRaycaster : BaseRaycaster
	{
		/// <summary>
		/// Unity's GraphicRaycaster falls back to Camera.main when a non-overlay canvas has no
		/// worldCamera; here worldCamera is returned even when null.
		/// </summary>
		public override Camera eventCamera { get { var c = gameObject.Has(typeof(Canvas)) as Canvas; return c == null || c.renderMode == RenderMode.ScreenSpaceOverlay ? null : c.worldCamera; } }
		// Nothing is drawn, so no graphic lies under the pointer.
		public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) { }
	}
}
