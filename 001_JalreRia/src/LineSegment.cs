/*
 * Holds a segment and a half-width, and derives the four corners of the strip around it by moving
 * each endpoint along a unit normal that is perpendicular to both the segment and Vector3.forward.
 */
using UnityEngine;
namespace JalreRia
{
    public struct LineSegment
    {
        public Vector3 startPoint;
        public Vector3 endPoint;
        public float lineWidth;

        public Vector3 Vector
        {
            get { return endPoint - startPoint; }
        }

        public Vector3 Normal
        {
            get
            {
                Vector3 vector = Vector;
                // For (0,0,0) to (1,0,0) this gives (0,-1,0). A zero-length segment normalizes to
                // zero, so all four corners collapse onto the endpoints.
                vector = Vector3.Cross(vector.normalized, Vector3.forward);
                return vector.normalized;
            }
        }
        public Vector3 StartLeftPoint
        {
            get { return startPoint + Normal * lineWidth; }
        }
        public Vector3 startRightPoint
        {
            get { return startPoint - Normal * lineWidth; }
        }
        public Vector3 EndLeftPoint
        {
            get { return endPoint + Normal * lineWidth; }
        }
        public Vector3 EndRightPoint
        {
            get { return endPoint - Normal * lineWidth; }
        }
    }
}
