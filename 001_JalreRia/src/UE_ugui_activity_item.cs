/*
 * Binds an activity entry prefab to typed UI wrappers and sends clicks on its main button to an
 * overridable handler. Each getter finds its component by a path under m_uiTrans on first use and
 * caches it. SetObjUI switches to a new GameObject and resolves every field at once. It detaches
 * the click handler from the old button but does not attach it to the new one, so OnCreate must
 * run after a rebind for clicks to reach On_ClickBtn_huodongrukou.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events; 
using UEGUI;
using UnityEngine.EventSystems;
using TMPro;
using DG.Tweening;
using Spine;
using Spine.Unity;

namespace JalreRia
{
	public class UE_ugui_activity_item: UGUIBase
	{
		UEButton _btn_huodongrukou;
		public UEButton btn_huodongrukou
		{
			get
			{
				// The lookup is repeated on every access while the field is still null, so a
				// component that cannot be found yet is searched for again next time.
				if(_btn_huodongrukou==null)
				{
					_btn_huodongrukou = m_uiTrans.FindUEComponent<UEButton>("huodongrukou");
				}
                return _btn_huodongrukou;
			}
		}
		UEImage _img_huodong_rukou01;
		public UEImage img_huodong_rukou01
		{
			get
			{
				if(_img_huodong_rukou01==null)
				{
					_img_huodong_rukou01 = m_uiTrans.FindUEComponent<UEImage>("huodongrukou/huodong_rukou01");
				}
                return _img_huodong_rukou01;
			}
		}
		UEImage _img_jiagedi01;
		public UEImage img_jiagedi01
		{
			get
			{
				if(_img_jiagedi01==null)
				{
					_img_jiagedi01 = m_uiTrans.FindUEComponent<UEImage>("huodongrukou/jiagedi01");
				}
                return _img_jiagedi01;
			}
		}
		UETMPText _txt_jiage_h38_t5;
		public UETMPText txt_jiage_h38_t5
		{
			get
			{
				if(_txt_jiage_h38_t5==null)
				{
					_txt_jiage_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("huodongrukou/jiage_h38_t5");
				}
                return _txt_jiage_h38_t5;
			}
		}
		UETMPText _txt_title_s40_t1;
		public UETMPText txt_title_s40_t1
		{
			get
			{
				if(_txt_title_s40_t1==null)
				{
					_txt_title_s40_t1 = m_uiTrans.FindUEComponent<UETMPText>("huodongrukou/title_s40_t1");
				}
                return _txt_title_s40_t1;
			}
		}
		UETMPText _txt_time_h34_t2;
		public UETMPText txt_time_h34_t2
		{
			get
			{
				if(_txt_time_h34_t2==null)
				{
					_txt_time_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("huodongrukou/time_h34_t2");
				}
                return _txt_time_h34_t2;
			}
		}
		
		UEContainer _con_hongdian;
		public UEContainer con_hongdian
		{
			get
			{
				if(_con_hongdian==null)
				{
					_con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("huodongrukou/hongdian");
				}
                return _con_hongdian;
			}
		}
		
		
		public override void SetObjUI(GameObject objUI)
		{
			// A null objUI only logs an error and leaves the earlier object, its cached fields and
			// its click handler as they were.
			if (objUI != null)
			{
				// Detach from the current object's button before m_uiTrans is replaced, because
				// afterwards the getter returns the new object's button and the old one can no
				// longer be reached.
				if( m_objUI!=null)
				{
					btn_huodongrukou.RemoveClickAction(On_ClickBtn_huodongrukou);
				}
				
				m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            // The fields are overwritten eagerly rather than cleared, so none of them keeps
            // pointing into the previous object.
            _btn_huodongrukou = m_uiTrans.FindUEComponent<UEButton>("huodongrukou");
			_img_huodong_rukou01 = m_uiTrans.FindUEComponent<UEImage>("huodongrukou/huodong_rukou01");
			_img_jiagedi01 = m_uiTrans.FindUEComponent<UEImage>("huodongrukou/jiagedi01");
			_txt_jiage_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("huodongrukou/jiage_h38_t5");
			_txt_title_s40_t1 = m_uiTrans.FindUEComponent<UETMPText>("huodongrukou/title_s40_t1");
			_txt_time_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("huodongrukou/time_h34_t2");
			_con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdian");
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		
        /// <summary>
        /// Set by the first OnCreate. On later calls the handler is removed before it is added
        /// again, so repeated creation does not stack duplicate registrations on the same button.
        /// </summary>
        bool bCreate = false;
		protected override bool OnCreate()
		{
			if( bCreate)
			{
				btn_huodongrukou.RemoveClickAction(On_ClickBtn_huodongrukou);
			}
			bCreate = true;
			
			btn_huodongrukou.AddClickAction(On_ClickBtn_huodongrukou);
            return true;
		}
		/// <summary>
		/// Empty here; a subclass overrides it to respond when the entry is clicked.
		/// </summary>
		public virtual void On_ClickBtn_huodongrukou(GameObject btnGo)
		{
		}
	}
}
