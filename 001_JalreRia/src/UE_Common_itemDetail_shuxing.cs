/*
 * Binds a titled section under the GameObject passed to Create: a scroll view, an item container
 * inside it and an Arrow button. Create stores that object through SetObjUI. OnCreate then reads
 * btn_Arrow, which triggers its lookup, and registers the virtual On_ClickBtn_Arrow for clicks.
 * The other properties are resolved only when read.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    public class UE_Common_itemDetail_shuxing : IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
        public UEGUI.UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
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
        public UEGUI.UEContainer cont_Attr_AddItem_base
        {
            get
            {
                if (_cont_Attr_AddItem_base == null)
                {
                    // Found by the scroll view's path plus Attr_AddItem_base, without going
                    // through scv_shuxingScrollView.
                    _cont_Attr_AddItem_base = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("shuxing.ScrollView/Attr_AddItem_base");
                }
                return _cont_Attr_AddItem_base;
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
                // After this log the transform stays as before. On a fresh instance it is still
                // null when Create goes on to OnCreate and reads btn_Arrow.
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
            // Registering the virtual method lets a subclass override receive the click; the
            // handler here is empty.
            btn_Arrow.AddClickAction(On_ClickBtn_Arrow);
            return true;
        }
        public virtual void On_ClickBtn_Arrow(GameObject btnGo)
        {
        }
        UEGUI.UETMPText _txt_shuoming_h34_t1;
        UEGUI.UEScrollView _scv_shuxingScrollView;
        UEGUI.UEContainer _cont_Attr_AddItem_base;
        UEGUI.UETMPButton _btn_Arrow;
    }
}
