/*
 * A controller that publishes its latest instance through Instance, with GetObjUI returning a
 * fresh clone of the viewer's UI object, or null if viewer is unset.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
    class UINextDayActivityCtrl : UGUIController
    {
        public bool bGetSystemMail = false;
        public UINextDayActivityCtrl()
        {
            // Each new controller overwrites the static, so Instance refers to the last one
            // constructed.
            m_instance = this;
        }
        #region override function
        private static UINextDayActivityCtrl m_instance;
        public GameObject GetObjUI()
        {
            if (viewer == null)
            {
                return null;
            }
            // Every call creates a new copy rather than returning the viewer's own object.
            return GameObject.Instantiate(viewer.GetUIObj());
        }

        public static UINextDayActivityCtrl Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion
    }
}
