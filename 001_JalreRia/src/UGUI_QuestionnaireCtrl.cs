/*
 * A controller that exposes its most recently constructed instance through the static Instance
 * property, and offers GetObjUI, which returns a new clone of the viewer's UI object, or null when
 * viewer is unset.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
    class UGUI_QuestionnaireCtrl : UGUIController
    {
        public bool bGetSystemMail = false;
        public UGUI_QuestionnaireCtrl()
        {
            // Every construction overwrites the static, and Instance stays null until one runs.
            m_instance = this;
        }
        #region override function
        private static UGUI_QuestionnaireCtrl m_instance;
        public GameObject GetObjUI()
        {
            if (viewer == null)
            {
                return null;
            }
            // Each call instantiates a separate copy, which the caller then owns.
            return GameObject.Instantiate(viewer.GetUIObj());
        }

        public static UGUI_QuestionnaireCtrl Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion
    }
}
