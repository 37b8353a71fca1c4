/*
 * Binds a title text, a scroll view and an Arrow button under the GameObject given to Create. It
 * uses the same relative paths as UE_Common_itemDetail_shuxing but binds no Attr_AddItem_base
 * container. Create sets the root through SetObjUI. OnCreate then resolves the Arrow button and
 * hooks its clicks to the empty virtual On_ClickBtn_Arrow.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    public class UE_Common_itemDetail_xingji : IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
        public UEGUI.UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
                    // The same relative path is used by the other section classes, so each
                    // instance finds the title under its own root.
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list_title_shuxing/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }
        public UEGUI.UEScrollView scv_shuxingScrollView
        {
            get
            {
                if (_scv_shuxingScrollView == null)
                {
                    _scv_shuxingScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("shuxing.ScrollView");
                }
                return _scv_shuxingScrollView;
            }
        }
        public UEGUI.UETMPButton btn_Arrow
        {
            get
            {
                if (_btn_Arrow == null)
                {
                    _btn_Arrow = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("Arrow");
                }
                return _btn_Arrow;
            }
        }
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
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
        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            // Forces btn_Arrow's lookup. If SetObjUI was given null on a fresh instance, m_uiTrans
            // is still null at this point.
            btn_Arrow.AddClickAction(On_ClickBtn_Arrow);
            return true;
        }
        public virtual void On_ClickBtn_Arrow(GameObject btnGo)
        {
        }
        UEGUI.UETMPText _txt_shuoming_h34_t1;
        UEGUI.UEScrollView _scv_shuxingScrollView;
        UEGUI.UETMPButton _btn_Arrow;
    }
}
