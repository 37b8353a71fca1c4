/*
 * Controller whose most recently constructed instance is exposed through Instance; GetObjUI gives
 * each round hero icon its own clone of the viewer's UI object, or null when there is no viewer.
 */
using UnityEngine;

namespace JalreRia
{
    public class UEHeroIconRoundCtrl : UGUIController
    {
        static UEHeroIconRoundCtrl m_instance;

        public UEHeroIconRoundCtrl()
        {
            m_instance = this;
        }

        public static UEHeroIconRoundCtrl Instance
        {
            get
            {
                return m_instance;
            }
        }

        public GameObject GetObjUI()
        {
            if (viewer == null)
            {
                return null;
            }
            return GameObject.Instantiate(viewer.GetUIObj());
        }
    }
}
