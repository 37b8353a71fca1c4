using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The camera of a scene's camera node, which follows along the scene's side; it can be paused
    /// (the screens stop it while they move it themselves).
    /// </summary>
    public partial class Camera_Sidescroll : MonoBehaviour
    {
        private Camera m_camera;
        public bool bPause;

        /// <summary>the camera on this node (or under it); one is added when there is none</summary>
        public Camera CurCamera
        {
            get
            {
                if (m_camera == null)
                {
                    m_camera = GetComponentInChildren<Camera>();
                    if (m_camera == null)
                        m_camera = gameObject.AddComponent<Camera>();
                }
                return m_camera;
            }
        }

        public void SetCameraPause(bool bPause)
        {
            this.bPause = bPause;
        }
    }
}
