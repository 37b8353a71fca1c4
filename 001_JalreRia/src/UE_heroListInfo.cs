/*
 * Gives typed access to the widgets of a hero list block: a chakan button, a zhanlizhi text with
 * up and down images nested in it, a heroScrollView, a shuliang text under title, and an unlock
 * text. SetObjUI records the root transform, and Create calls it before OnCreate so that the click
 * registration can find chakan beneath that root. The other widgets are found only when first
 * read, and are then cached.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace JalreRia
{
    [System.Serializable]
    public class UE_heroListInfo:IMsgPipe
    {
        public GameObject m_objUI;  // UI对象
        /// <summary>
        /// Set only by SetObjUI and never cleared; every widget property below searches beneath it.
        /// </summary>
        protected Transform m_uiTrans;  // UITrans
		UEGUI.UETMPButton _btn_chakan;
		public UEGUI.UETMPButton btn_chakan
		{
			get{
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
		UEGUI.UEScrollView _cont_heroScrollView;
		public UEGUI.UEScrollView cont_heroScrollView
		{
			get{
				// heroScrollView uses the plain UEScrollView type, where the similar scroll views
				// in the sibling info classes use UEScrollView_horizontal.
				if(_cont_heroScrollView==null)
					_cont_heroScrollView=m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("heroScrollView");
				return _cont_heroScrollView;
			}
		}
		UEGUI.UETMPText _txt_shuliang_h34_t2;
		public UEGUI.UETMPText txt_shuliang_h34_t2
		{
			get{
				// The shuliang text sits under a title node, so its path carries that parent.
				if(_txt_shuliang_h34_t2==null)
					_txt_shuliang_h34_t2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("title/shuliang_h34_t2");
				return _txt_shuliang_h34_t2;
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
            // A null objUI only logs an error and leaves any earlier m_objUI and m_uiTrans in
            // place.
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
            // The method group binds virtually, so clicks reach a subclass override of
            // On_ClickBtn_chakan.
            btn_chakan.AddClickAction(On_ClickBtn_chakan);
			return true;
        }

        // 当btn_chakan点击时触发
        public virtual void On_ClickBtn_chakan(GameObject btnGo)
        {

        }
    }
}
