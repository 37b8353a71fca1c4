/*
 * Resolves one UI object's image, title text and toggle by fixed child paths under its root
 * transform, and caches each component after its first lookup. Create must run first: it stores
 * the root through SetObjUI, then OnCreate hooks the toggle to On_toggle_attrcell, which does
 * nothing unless overridden.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_hero_attr_cell_hero : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UEImage _img_attrcell=null;
        public UEImage img_attrcell
        {
            get
            {
                if (_img_attrcell == null)
                {
                    // This needs m_uiTrans to be set already. Only a non-null result is kept, so a
                    // lookup that yields null is retried on the next read.
                    _img_attrcell = m_uiTrans.FindUEComponent<UEImage>("img_attrcell");
                }
                return _img_attrcell;
            }
        }
        private UEText _txt_title=null;
        public UEText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    _txt_title = m_uiTrans.FindUEComponent<UEText>("img_attrcell/txt_title");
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
        /// <summary>
        /// Calling this again does not clear the cached components, so any component already read
        /// still points into the previous hierarchy.
        /// </summary>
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
