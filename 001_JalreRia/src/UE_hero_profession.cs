/*
 * Binds one UI object's image, title text and toggle by child path below its root, and caches each
 * component after its first successful lookup. Create stores the root through SetObjUI, then
 * OnCreate registers On_toggle_attrcell, an empty virtual, with the toggle, so any reaction lives
 * in a subclass override.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_hero_profession : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UEImage _img_shuxing=null;
        public UEImage img_shuxing
        {
            get
            {
                if (_img_shuxing == null)
                {
                    _img_shuxing = m_uiTrans.FindUEComponent<UEImage>("img_shuxing");
                }
                return _img_shuxing;
            }
        }
        private UEText _txt_title=null;
        public UEText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    // The title sits under img_shuxing, so renaming that node in the hierarchy
                    // breaks this path as well as the one above.
                    _txt_title = m_uiTrans.FindUEComponent<UEText>("img_shuxing/txt_title");
                }
                return _txt_title;
            }
        }
        private UEToggle _toggle_attrcell=null;
        public UEToggle toggle_attrcell
        {
            get
            {
                if (_toggle_attrcell == null)
                {
                    _toggle_attrcell = m_uiTrans.FindUEComponent<UEToggle>("toggle_attrcell");
                }
                return _toggle_attrcell;
            }
        }
        virtual public void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// Returns OnCreate's result, which in this class is always true. A null objUI is only
        /// logged, and OnCreate still runs after it.
        /// </summary>
        virtual public bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            toggle_attrcell.AddToggleAction(On_toggle_attrcell);
            return true;
        }
        virtual public void On_toggle_attrcell(bool value)
        {
        }
    }
}
