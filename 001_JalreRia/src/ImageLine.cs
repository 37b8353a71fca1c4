/*
 * Draws polylines as a UI mesh. DrawLine turns each pair of consecutive points into a four-corner
 * quad and stores it in vertexQuadList, then marks the vertices dirty. Unity then calls
 * OnPopulateMesh, which rebuilds the mesh from that list. The single lineSegment field is reused
 * for every segment: its width, start and end are set before its corner points are read.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    [RequireComponent(typeof(CanvasRenderer))]
    [AddComponentMenu("UGUI/ImageLine", 13)]
    public class ImageLine : MaskableGraphic
    {
        private LineSegment lineSegment;
        /// <summary>
        /// Rebuilds the whole mesh from vertexQuadList with one quad per stored segment, so the
        /// mesh shows exactly the quads from the last DrawLine call that got past its early return.
        /// </summary>
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear(); //清除之前VertexHelper中的所有顶点数据
            for (int i = 0; i < vertexQuadList.Count; i++)
            {
                vh.AddUIVertexQuad(vertexQuadList[i].ToArray());
            }
        }

        private List<List<UIVertex>> vertexQuadList = new List<List<UIVertex>>();

        /// <summary>
        /// 添加线段的顶点数组
        /// </summary>
        /// <param name="lineSegment">线段数据</param>
        private void AddVertexQuad(LineSegment lineSegment)
        {
            // Corners are added as start-left, start-right, end-right, end-left, going around the
            // quad's edge in the order AddUIVertexQuad expects. Every corner takes the graphic's
            // current color.
            List<UIVertex> vertexQuad = new List<UIVertex>();
            UIVertex topLeftVertex = new UIVertex();
            topLeftVertex.position = lineSegment.StartLeftPoint;
            topLeftVertex.color = color;
            vertexQuad.Add(topLeftVertex);

            UIVertex topRightVertex = new UIVertex();
            topRightVertex.position = lineSegment.startRightPoint;
            topRightVertex.color = color;
            vertexQuad.Add(topRightVertex);

            UIVertex bottomRightVertex = new UIVertex();
            bottomRightVertex.position = lineSegment.EndRightPoint;
            bottomRightVertex.color = color;
            vertexQuad.Add(bottomRightVertex);

            UIVertex centerRightVertex = new UIVertex();
            centerRightVertex.position = lineSegment.EndLeftPoint;
            centerRightVertex.color = color;
            vertexQuad.Add(centerRightVertex);

            vertexQuadList.Add(vertexQuad);
        }

        public void DrawLine(List<List<Vector3>> lineList,float lineWidth)
        {
            // A null or empty list returns before the clear, so the lines drawn before stay on
            // screen.
            if (lineList == null || lineList.Count == 0) return;
            vertexQuadList.Clear();
            lineSegment.lineWidth = lineWidth;
            foreach (List<Vector3> _points in lineList)
            {
                // A polyline of n points gives n-1 quads. For example, lists of 3 and 2 points
                // give 2+1 = 3 quads, and a one-point list gives none.
                for (int i = 0; i < _points.Count - 1; i++)
                {
                    lineSegment.startPoint = _points[i];
                    lineSegment.endPoint = _points[i + 1];
                    AddVertexQuad(lineSegment);
                }
            }
            // The line is never a raycast target, so it does not take clicks meant for the UI
            // under it.
            raycastTarget = false;
            SetVerticesDirty();
        }
    }
}
