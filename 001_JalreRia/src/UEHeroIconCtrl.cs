/*
 * Constructing a controller stores it as the static Instance; GetObjUI clones the viewer's UI
 * object into a new GameObject, or returns null when no viewer is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GFramework;
using GameData;

namespace JalreRia
{
    class UEHeroIconCtrl : UGUIController
    {
        public UEHeroIconCtrl()
        {
            m_instance = this;
        }
        public GameObject GetObjUI()
        {
            if (viewer == null)
                return null;
            return Object.Instantiate(viewer.GetUIObj()).gameObject;
        }
        static UEHeroIconCtrl m_instance;
        public static UEHeroIconCtrl Instance
        {
            get { return m_instance; }
        }
    }

}
