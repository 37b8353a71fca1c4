/*
 * Hides its viewer once initialization completes, and hands out a fresh copy of the viewer's UI
 * object from each GetObjUI call via GameObject.Instantiate, or null when there is no viewer.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUIIconCtrl : UGUIController
    {
        private static UGUIIconCtrl m_instance = null;
        public static UGUIIconCtrl Instance
        {
            get { return m_instance; }
        }

        protected override void initViewerComplete(object arg, bool bflag = true)
        {
            this.viewer.Hide();
        }

        public GameObject GetObjUI()
        {
            if (this.viewer == null)
                return null;
            return GameObject.Instantiate(this.viewer.GetUIObj());
        }
    }
}
