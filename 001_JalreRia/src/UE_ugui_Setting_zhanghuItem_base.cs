/*
 * Wraps one settings list item's UI object. SetObjUI stores the GameObject and its transform. The
 * two properties look up and cache the title text and turn button under that transform. Create
 * hooks the button click to a virtual handler and then runs the OnCreate hook. SetObjUI must
 * succeed before either property is read.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_ugui_Setting_zhanghuItem_base :IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UETMPText _txt_title_h34;
        public UETMPText txt_title_h34
        {
            get
            {
                // The lookup runs only while the field is null, so the first successful find is
                // cached and reused.
                if(_txt_title_h34 == null)
                {
                    _txt_title_h34 = m_uiTrans.FindUEComponent<UETMPText>("common_list/title_h34");
                }
                return _txt_title_h34;
            }
        }
        private UETMPButton _btn_turn;
        public UETMPButton btn_turn
        {
            get
            {
                if(_btn_turn == null)
                {
                    _btn_turn = m_uiTrans.FindUEComponent<UETMPButton>("turnBtn");
                }
                return _btn_turn;
            }
        }
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null input the previous object and transform are kept and only an error is
            // logged.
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
	    public virtual bool Create(GameObject objUI)
        {
			SetObjUI(objUI);
            // Called after SetObjUI because the button lookup needs m_uiTrans. OnDestroy removes
            // this same delegate.
            btn_turn.AddClickAction(On_ClickBtn_turn);
            return OnCreate();
        }
        public virtual void Hide()
        {
            
        }
        public virtual void OnDestroy()
        {
            btn_turn.RemoveClickAction(On_ClickBtn_turn);
        }
        protected virtual bool OnCreate()
        {
            return true;
        }
        public virtual void On_ClickBtn_turn(GameObject btnGo)
        {
        }
    }
}
