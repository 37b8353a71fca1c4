/*
 * Wraps an existing UI object so its widgets can be reached as typed properties: a chakan button,
 * a zhanlizhi text with up and down images nested inside it, a horizontal scroll view and an
 * unlock text. Create first stores the root through SetObjUI, then OnCreate hooks the button's
 * click to an overridable handler. Every property finds its widget by a path relative to
 * m_uiTrans, so SetObjUI must run before any property is read.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace JalreRia
{
    /// <summary>
    /// Unity serialization saves only the public m_objUI here, so m_uiTrans and the private widget
    /// caches start out null after loading.
    /// </summary>
    [System.Serializable]
    public class UE_CommonModelInfo:IMsgPipe
    {
        public GameObject m_objUI;  // UI对象
        protected Transform m_uiTrans;  // UITrans
		UEGUI.UETMPButton _btn_chakan;
		public UEGUI.UETMPButton btn_chakan
		{
			get{
				// The lookup repeats on each read until it returns a live component, because
				// Unity's == also reports a destroyed object as null.
				if(_btn_chakan==null)
					_btn_chakan=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("chakan");
				return _btn_chakan;
			}
		}
		UEGUI.UETMPText _txt_zhanlizhi_h38_t2;
		public UEGUI.UETMPText txt_zhanlizhi_h38_t2
		{
			get{
				if(_txt_zhanlizhi_h38_t2==null)
					_txt_zhanlizhi_h38_t2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("zhanlizhi_h38_t2");
				return _txt_zhanlizhi_h38_t2;
			}
		}
		UEGUI.UEImage _img_up;
		public UEGUI.UEImage img_up
		{
			get{
				if(_img_up==null)
					_img_up=m_uiTrans.FindUEComponent<UEGUI.UEImage>("zhanlizhi_h38_t2/cmn_zhanli_big_size50/up");
				return _img_up;
			}
		}
		UEGUI.UEImage _img_down;
		public UEGUI.UEImage img_down
		{
			get{
				if(_img_down==null)
					_img_down=m_uiTrans.FindUEComponent<UEGUI.UEImage>("zhanlizhi_h38_t2/cmn_zhanli_big_size50/down");
				return _img_down;
			}
		}
		UEGUI.UEScrollView_horizontal _cont_ScrollView;
		public UEGUI.UEScrollView_horizontal cont_ScrollView
		{
			get{
				if(_cont_ScrollView==null)
					_cont_ScrollView=m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("ScrollView");
				return _cont_ScrollView;
			}
		}
		UEGUI.UETMPText _txt_unlock;
		public UEGUI.UETMPText txt_unlock
		{
			get{
				if(_txt_unlock==null)
					_txt_unlock=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("unlock");
				return _txt_unlock;
			}
		}


        // 传入UI游戏对象
        public virtual void SetObjUI(GameObject objUI)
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
        // 创建UI
        public virtual bool Create(GameObject objUI)
        {
            this.SetObjUI(objUI);
            return OnCreate();
        }

        // 创建时调用
        protected virtual bool OnCreate()
        {
            // Registering the virtual method means a click invokes a subclass override rather than
            // this empty base handler.
            btn_chakan.AddClickAction(On_ClickBtn_chakan);
			return true;
        }

        // 当btn_chakan点击时触发
        public virtual void On_ClickBtn_chakan(GameObject btnGo)
        {

        }
    }
}
