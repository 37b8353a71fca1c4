/*
 * Wraps one guild list row. SetObjUI stores the root object and its transform. The properties find
 * and keep the row's button, four text fields and a selection image by path on first use. Create
 * stores the root and then runs OnCreate, which sends the button's clicks to a handler that
 * subclasses can override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_guilditem : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		/// <summary>
		/// These backing fields fill on first successful lookup and are not reset when SetObjUI is
		/// given a new root.
		/// </summary>
		private UETMPButton _btn_cmn_xinxishuoming_di02;
		private UETMPText _txt_dengji_h34_t2;
		private UETMPText _txt_zhanli_h34_t2;
		private UETMPText _txt_renshu_h34_t2;
		private UETMPText _txt_name_h34_t2;
		private UEImage _img_select;

		public UETMPButton btn_cmn_xinxishuoming_di02
		{
			get
			{
				if(_btn_cmn_xinxishuoming_di02 == null)
				{
					_btn_cmn_xinxishuoming_di02 = m_uiTrans.FindUEComponent<UETMPButton>("list /cmn_xinxishuoming_di02");
				}
				return _btn_cmn_xinxishuoming_di02;
			}
		}
		public UETMPText txt_dengji_h34_t2
		{
			get
			{
				if(_txt_dengji_h34_t2 == null)
				{
					_txt_dengji_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list /dengji_h34_t2");
				}
				return _txt_dengji_h34_t2;
			}
		}
		public UETMPText txt_zhanli_h34_t2
		{
			get
			{
				if(_txt_zhanli_h34_t2 == null)
				{
					_txt_zhanli_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list /zhanli_h34_t2");
				}
				return _txt_zhanli_h34_t2;
			}
		}
		public UETMPText txt_renshu_h34_t2
		{
			get
			{
				if(_txt_renshu_h34_t2 == null)
				{
					_txt_renshu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list /renshu_h34_t2");
				}
				return _txt_renshu_h34_t2;
			}
		}
		public UETMPText txt_name_h34_t2
		{
			get
			{
				if(_txt_name_h34_t2 == null)
				{
					_txt_name_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list /name_h34_t2");
				}
				return _txt_name_h34_t2;
			}
		}
		public UEImage img_select
		{
			get
			{
				if(_img_select == null)
				{
					// Unlike the row's other parts, this image is looked up directly under the
					// root rather than under the list child.
					_img_select = m_uiTrans.FindUEComponent<UEImage>("img_select");
				}
				return _img_select;
			}
		}
		

		
		public virtual void SetObjUI(GameObject objUI) 
		{
			// A null argument is only logged and the old root is kept. Create still goes on to
			// OnCreate afterwards.
			if (objUI != null) 
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
				Debug.LogError("SetObjUI objUI == null");
		}

		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);

			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// The virtual handler is registered, so a subclass override receives the clicks. The
			// method then returns true unconditionally.
			btn_cmn_xinxishuoming_di02.AddClickAction(On_ClickBtn_cmn_xinxishuoming_di02);
			

			return true;
		}
		public virtual void On_ClickBtn_cmn_xinxishuoming_di02(GameObject btnGo) 
		{
		}

		
	}
}
