using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The scene camera: what it looks at, where a world point lands on the screen and whether it
    /// is in view. The game's start sets the city camera manager (CCameraManager) as the instance.
    /// </summary>
    public partial class CameraManager : LSSingleton<CameraManager>
    {
        protected Camera m_camera;
        public GameObject m_target;

        public virtual Camera GetCurCamera()
        {
            if (m_camera == null)
                m_camera = Camera.main;
            return m_camera;
        }

        public void SetCamera(Camera camera)
        {
            m_camera = camera;
        }

        /// <summary>the camera follows this node (a speaker of a plot dialog)</summary>
        public void SetCameraTarget(GameObject target)
        {
            m_target = target;
        }

        /// <summary>a world point on the screen, in pixels (z: the distance from the camera)</summary>
        public Vector3 WorldToScreenPoint(ref Vector3 pos)
        {
            Camera camera = GetCurCamera();
            return camera != null ? camera.WorldToScreenPoint(pos) : Vector3.zero;
        }

        /// <summary>whether a world point is in front of the camera and on the screen</summary>
        public bool IsInSceen(ref Vector3 pos)
        {
            Camera camera = GetCurCamera();
            if (camera == null)
                return false;
            Vector3 p = camera.WorldToScreenPoint(pos);
            return p.z > 0f && p.x >= 0f && p.y >= 0f && p.x <= Screen.width && p.y <= Screen.height;
        }
    }

    /// <summary>the city's and the fight's camera manager</summary>
    public partial class CCameraManager : CameraManager
    {
        /// <summary>a world point on the screen; with bUIPos, in UI units from the centre</summary>
        public Vector2 WorldToScreenPoint(ref Vector3 pos, bool bUIPos)
        {
            Vector3 p = WorldToScreenPoint(ref pos);
            return bUIPos ? ScreenUnit.ScreenPosToUGUIPos(p.x, p.y) : new Vector2(p.x, p.y);
        }
    }
}
