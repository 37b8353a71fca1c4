/*
 * Wraps one recommendation list item with three texts, a shiyong button and a team scroll view,
 * all cached on first read. OnCreate registers the button's click handler and can safely run again
 * when the item is created repeatedly. The click handler is virtual and empty, for a subclass to
 * fill in.
 */
using GFramework;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;


namespace JalreRia
{
	public class UE_recommonderItem_base : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		private UETMPText _txt_zongshanghai_h30;
		public UETMPText txt_zongshanghai_h30
		{
			get
			{
				if(_txt_zongshanghai_h30 == null)
				{
					_txt_zongshanghai_h30 = m_uiTrans.FindUEComponent<UETMPText>("zongshanghai_h30");
				}
				return _txt_zongshanghai_h30;
			}
		}
		private UETMPText _txt_paiming_h28;
		public UETMPText txt_paiming_h28
		{
			get
			{
				if(_txt_paiming_h28 == null)
				{
					_txt_paiming_h28 = m_uiTrans.FindUEComponent<UETMPText>("paiming_h28");
				}
				return _txt_paiming_h28;
			}
		}
		private UETMPText _txt_name_h28;
		public UETMPText txt_name_h28
		{
			get
			{
				if(_txt_name_h28 == null)
				{
					_txt_name_h28 = m_uiTrans.FindUEComponent<UETMPText>("name_h28");
				}
				return _txt_name_h28;
			}
		}
		private UETMPButton _btn_shiyong;
		public UETMPButton btn_shiyong
		{
			get
			{
				if(_btn_shiyong == null)
				{
					_btn_shiyong = m_uiTrans.FindUEComponent<UETMPButton>("shiyong");
				}
				return _btn_shiyong;
			}
		}
		private UETMPText _txt_Text;
		public UETMPText txt_Text
		{
			get
			{
				if(_txt_Text == null)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("shiyong/Text");
				}
				return _txt_Text;
			}
		}

		private UEScrollView_horizontal _cont_teamScrollView;
		public UEScrollView_horizontal cont_teamScrollView
		{
			get
			{
				if(_cont_teamScrollView == null)
				{
					// Find then GetComponent, so a missing teamScrollView node throws on the first
					// read.
					_cont_teamScrollView = m_uiTrans.Find("teamScrollView").GetComponent<UEScrollView_horizontal>();
				}
				return _cont_teamScrollView;
			}
		}

		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}    
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
		/// <summary>
		/// Marks that OnCreate has already registered the click handler at least once.
		/// </summary>
		private bool bCreate;
		protected virtual bool OnCreate()
		{
			// On a repeat Create the handler is removed before being added again, so the button
			// holds one registration however often the item is created. Because btn_shiyong is
			// cached, this is always the button found on the first lookup.
			if(bCreate)
			{
				btn_shiyong.RemoveClickAction(On_ClickBtn_shiyong);
			}
			bCreate = true;
			btn_shiyong.AddClickAction(On_ClickBtn_shiyong);
		
			return true;
		}

		/// <summary>
		/// Empty here; UGUI_recommonderItem overrides it.
		/// </summary>
		public virtual void On_ClickBtn_shiyong(GameObject btnGo)
		{
			
		}		
	}
}
