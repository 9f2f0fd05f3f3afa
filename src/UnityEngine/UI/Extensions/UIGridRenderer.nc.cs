/*
 * Draws a rectangular grid as one continuous polyline. The mesh pass fills the inherited point
 * array with a back-and-forth path across the rows and then across the columns, in 0 to 1
 * coordinates, and then hands drawing to the base line renderer. Changing the row or column count
 * marks the graphic dirty so the path is rebuilt.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{
    [AddComponentMenu("UI/Extensions/Primitives/UIGridRenderer")]
    public class UIGridRenderer : UILineRenderer
    {
        [SerializeField]
        private int m_GridColumns = 10;
        /// <summary>
        /// Setting an equal value returns early, so no redraw is requested.
        /// </summary>
        public int GridColumns { get { return m_GridColumns; } set { if (m_GridColumns == value) { return; } m_GridColumns = value; SetAllDirty(); } }
        [SerializeField]
        private int m_GridRows = 10;
        public int GridRows { get { return m_GridRows; } set { if (m_GridRows == value) { return; } m_GridRows = value; SetAllDirty(); } }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            relativeSize = true;

            // Each row takes three points, plus one for the top-left corner and one more when the
            // row count is even; each column takes three, plus one closing point. For 2 rows and 3
            // columns that is 8 + 10 = 18.
            int pointCount = GridRows * 3 + 1;
            if (GridRows % 2 == 0)
            {
                pointCount++;
            }
            pointCount += GridColumns * 3 + 1;

            m_points = new Vector2[pointCount];

            int index = 0;
            for (int row = 0; row < GridRows; row++)
            {
                bool evenRow = row % 2 == 0;
                float startX = evenRow ? 0f : 1f;
                float endX = evenRow ? 1f : 0f;
                float y = (float)row / (float)GridRows;
                float nextY = (float)(row + 1) / (float)GridRows;

                m_points[index++] = new Vector2(startX, y);
                m_points[index++] = new Vector2(endX, y);
                m_points[index++] = new Vector2(endX, nextY);
            }

            // With an even row count the last row ends at (0,1), so a trip to (1,1) draws the top
            // edge before coming back.
            if (GridRows % 2 == 0)
            {
                m_points[index++] = new Vector2(1f, 1f);
            }

            // The column pass starts from this top-left corner and first runs down the left edge.
            m_points[index++] = new Vector2(0f, 1f);

            for (int column = 0; column < GridColumns; column++)
            {
                bool evenColumn = column % 2 == 0;
                float startY = evenColumn ? 0f : 1f;
                float endY = evenColumn ? 1f : 0f;
                float x = (float)column / (float)GridColumns;
                float nextX = (float)(column + 1) / (float)GridColumns;

                m_points[index++] = new Vector2(x, startY);
                m_points[index++] = new Vector2(x, endY);
                m_points[index++] = new Vector2(nextX, endY);
            }

            // The last point draws the right edge from where the final column ended, ending at
            // (1,1) for an even column count and at (1,0) for an odd one.
            m_points[index] = GridColumns % 2 == 0 ? new Vector2(1f, 1f) : new Vector2(1f, 0f);

            base.OnPopulateMesh(vh);
        }
    }
}
