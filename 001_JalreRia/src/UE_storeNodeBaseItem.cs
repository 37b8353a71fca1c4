/*
 * Wraps a store-node list item that is attached to an existing GameObject rather than built as a
 * view. Create stores the item's root object and transform through SetObjUI, then OnCreate
 * connects the normal and shangyeqian_btn buttons to empty virtual click hooks for a subclass to
 * override. Child controls are found by path under m_uiTrans on first read and then cached.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_storeNodeBaseItem : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        /// <summary>
        /// On null input it only logs an error and leaves m_objUI and m_uiTrans at their previous
        /// values, which are null on a first call.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return;
            }

            Debug.LogError("SetObjUI objUI == null");
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Can run more than once: on later calls it first removes the handlers it added before, so
        /// each button keeps a single registration. The cached control references stay as they are
        /// because nothing here clears them.
        /// </summary>
        protected virtual bool OnCreate()
        {
            if (bCreate)
            {
				btn_normal.RemoveClickAction(On_ClickBtn_normal);
				btn_shangyeqian_btn.RemoveClickAction(On_ClickBtn_shangyeqian_btn);
            }
            bCreate = true;
			btn_normal.AddClickAction(On_ClickBtn_normal);
			btn_shangyeqian_btn.AddClickAction(On_ClickBtn_shangyeqian_btn);
            
            return true;
        }

        public virtual void On_ClickBtn_normal(GameObject btnGo) { }
        public virtual void On_ClickBtn_shangyeqian_btn(GameObject btnGo) { }
        
        private UEGUI.UETMPButton _btn_normal;
        public UEGUI.UETMPButton btn_normal
        {
            get {
                if (_btn_normal == null)
                {
                    _btn_normal = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("normal");
                }
                return _btn_normal;
            }
        }
        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("normal/Text");
                }
                return _txt_Text;
            }
        }
        private UEGUI.UETMPButton _btn_shangyeqian_btn;
        public UEGUI.UETMPButton btn_shangyeqian_btn
        {
            get {
                if (_btn_shangyeqian_btn == null)
                {
                    _btn_shangyeqian_btn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("shangyeqian_btn");
                }
                return _btn_shangyeqian_btn;
            }
        }
        private UEGUI.UETMPText _txt_meiri_h34;
        public UEGUI.UETMPText txt_meiri_h34
        {
            get {
                if (_txt_meiri_h34 == null)
                {
                    _txt_meiri_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shangyeqian_btn/meiri_h34");
                }
                return _txt_meiri_h34;
            }
        }
            private bool bCreate = false;
    }
}
