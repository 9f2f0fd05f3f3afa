// Stand-in for UnityEngine.UI.Extensions (Unity UI Extensions): UILineRenderer, a graphic that builds a quad strip through its points.
namespace UnityEngine.UI.Extensions
{
	public class UILineRenderer : MaskableGraphic
	{
		[SerializeField] protected Vector2[] m_points = new Vector2[0];
		[SerializeField] protected bool relativeSize;
		[SerializeField] float lineThickness = 2f;
		public Vector2[] Points => m_points;
		protected override void OnPopulateMesh(VertexHelper vh)
		{
			vh.Clear();
			if (m_points == null || m_points.Length < 2) return;
			Rect r = GetPixelAdjustedRect();
			Vector2 scale = relativeSize ? new Vector2(r.width, r.height) : Vector2.one, offset = relativeSize ? new Vector2(r.xMin, r.yMin) : Vector2.zero;
			Color32 c = color;
			for (int i = 1; i < m_points.Length; i++)
			{
				Vector2 a = Vector2.Scale(m_points[i - 1], scale) + offset, b = Vector2.Scale(m_points[i], scale) + offset;
				// Each segment is a separate quad, without the joins, caps or segment options of
				// the library's UILineRenderer.
				Vector2 n = new Vector2(a.y - b.y, b.x - a.x).normalized * (lineThickness / 2f);
				int s = vh.currentVertCount;
				vh.AddVert(a - n, c, new Vector2(0f, 0f)); vh.AddVert(a + n, c, new Vector2(0f, 1f));
				vh.AddVert(b + n, c, new Vector2(1f, 1f)); vh.AddVert(b - n, c, new Vector2(1f, 0f));
				vh.AddTriangle(s, s + 1, s + 2); vh.AddTriangle(s + 2, s + 3, s);
			}
		}
	}
}
