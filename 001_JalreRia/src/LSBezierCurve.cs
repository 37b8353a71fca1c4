/*
 * Moves an object along a quadratic Bezier curve from a start point, pulled by a control point, to
 * an end point, driven by time passed in from outside. Init must run before Update, because it
 * sets the points and the Rigidbody whose transform Update moves. Finish stops further updates
 * until the next Init.
 */
using UnityEngine;

namespace JalreRia
{
    public class LSBezierCurve
    {
        //设置时间  
        public float maxTime = 10f;
        //起点、终点和一个控制点  
        private Vector3 startPoint;
        private Vector3 endPoint;
        private Vector3 controlPoint;
        //当前时间  
        public float curTime;
        //设置需要移动的物体  
        public Rigidbody TargetGameObject;
        //是否完成了移动  
        private bool isFinish;

        public LSBezierCurve()
        {
        }

        public void Init(GameObject tar,Vector3 stPoint, Vector3 ePoint, Vector3 conPoint)
        {
            startPoint = stPoint;
            endPoint = ePoint;
            controlPoint = conPoint;

            //鉴别刚体组件
            TargetGameObject = tar.GetComponent<Rigidbody>();
            if (TargetGameObject == null)
            {
                TargetGameObject = tar.AddComponent<Rigidbody>();
            }

            isFinish = false;
            curTime = 0;
        }

        public void Update(float deltaTime)
        {
            if (isFinish)
            {
                return;
            }

            curTime += deltaTime;

            // Clamped so t stops at 1, and the object holds the end point until Finish.
            if (curTime > maxTime)
            {
                curTime = maxTime;
            }

            // Progress runs 1.5 times faster than time and is capped at 1, so the end point is
            // reached at two thirds of maxTime. With maxTime 10, curTime 4 gives t 0.6, and any
            // curTime from about 6.67 on gives t 1.
            float normalSpeed = Mathf.Min((curTime / maxTime) * 1.5f, 1f);
            //根据公式计算点  
            Vector3 positionFormula = CalculateBezierPoint(normalSpeed, startPoint, controlPoint, endPoint);
            TargetGameObject.gameObject.transform.position = positionFormula;
        }

        public void Finish()
        {
            isFinish = true;
            curTime = 0;
        }

        public Vector3 CalculateBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2)
        {
            return p0 * (1 - t) * (1 - t) + p1 * 2 * (1 - t) * t + p2 * t * t;
        }
    }
}
