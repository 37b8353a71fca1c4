/*
 * A controller that publishes its latest instance via Instance, and whose GetObjUI clones the
 * viewer's UI object, returning null when there is no viewer.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
    class UIBindActivityCtrl : UGUIController
    {
        public bool bGetSystemMail = false;
        public UIBindActivityCtrl()
        {
            // A later construction replaces the earlier instance, and before any construction
            // Instance is null.
            m_instance = this;
        }
        #region override function
        private static UIBindActivityCtrl m_instance;
        public GameObject GetObjUI()
        {
            if (viewer == null)
            {
                return null;
            }
            return GameObject.Instantiate(viewer.GetUIObj());
        }

        public static UIBindActivityCtrl Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion
    }
}
