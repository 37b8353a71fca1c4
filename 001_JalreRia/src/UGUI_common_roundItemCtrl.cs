/*
 * Stores the most recently constructed controller in a static Instance and can clone the UI object
 * held by its viewer.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UGUI_common_roundItemCtrl : UGUIController
    {
        private static UGUI_common_roundItemCtrl m_instance;

        public UGUI_common_roundItemCtrl()
        {
            // Each construction overwrites the static reference.
            m_instance = this;
        }

        public GameObject GetObjUI()
        {
            if (viewer == null)
                return null;

            // A new copy is made on every call.
            return GameObject.Instantiate(viewer.GetUIObj());
        }

        public static UGUI_common_roundItemCtrl Instance
        {
            get { return m_instance; }
        }

    }
}
