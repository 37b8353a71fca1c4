/*
 * Wraps the guild member list panel. It covers a scroll view holding member rows, a header of five
 * columns that each have a title text and a paixv button, a btn_button at the root, and the
 * SetBtnList panel with four action buttons and their labels. Properties find each component from
 * the stored root transform on first use and keep it. Create stores the root through SetObjUI,
 * then OnCreate registers all ten buttons to their own virtual handlers. Those handlers are empty
 * here, so subclasses supply the behaviour.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_guildmembers : IMsgPipe
	{
		/// <summary>
		/// Root of the panel; set only by SetObjUI with a non-null object.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Every property searches from this transform, so it must be set before any of them is
		/// read.
		/// </summary>
		protected Transform m_uiTrans;

		/// <summary>
		/// Backing fields fill on the first non-null lookup and are never reset, so a second root
		/// passed to SetObjUI would still be served the first root's components.
		/// </summary>
		private UEScrollView _scv_memberScrollView;
		private UEContainer _cont_memberContent;
		private UEContainer _cont_guildMemberitem;
		private UETMPText _txt_title_h30_t3;
		/// <summary>
		/// All five column headers name their text child title_h30_t3, so only the suffix separates
		/// these properties. No suffix is the title node itself, then _1 zhiwu, _2 gongxian, _3
		/// zhanli, _4 zhouhuoyue, _5 zhuangtai.
		/// </summary>
		private UETMPText _txt_title_h30_t3_1;
		/// <summary>
		/// The header button suffixes follow the same column order: no suffix for zhiwu, up to _4
		/// for zhuangtai.
		/// </summary>
		private UETMPButton _btn_paixv;
		private UETMPText _txt_title_h30_t3_2;
		private UETMPButton _btn_paixv_1;
		private UETMPText _txt_title_h30_t3_3;
		private UETMPButton _btn_paixv_2;
		private UETMPText _txt_title_h30_t3_4;
		private UETMPButton _btn_paixv_3;
		private UETMPText _txt_title_h30_t3_5;
		private UETMPButton _btn_paixv_4;
		private UETMPButton _btn_button;
		private UEImage _img_SetBtnList;
		private UETMPButton _btn_dismiss;
		private UETMPText _txt_Label;
		private UETMPButton _btn_transfer;
		private UETMPText _txt_Label_1;
		private UETMPButton _btn_appoint;
		private UETMPText _txt_Label_2;
		private UETMPButton _btn_delete;
		private UETMPText _txt_Label_3;

		public UEScrollView scv_memberScrollView
		{
			get
			{
				if(_scv_memberScrollView == null)
				{
					// The search repeats on each access until something is found, so a missing
					// object costs one lookup per read instead of being remembered.
					_scv_memberScrollView = m_uiTrans.FindUEComponent<UEScrollView>("memberScrollView");
				}
				return _scv_memberScrollView;
			}
		}
		public UEContainer cont_memberContent
		{
			get
			{
				if(_cont_memberContent == null)
				{
					_cont_memberContent = m_uiTrans.FindUEComponent<UEContainer>("memberScrollView/Viewport/memberContent");
				}
				return _cont_memberContent;
			}
		}
		public UEContainer cont_guildMemberitem
		{
			get
			{
				if(_cont_guildMemberitem == null)
				{
					// Found by its full path inside the scroll view's content, not relative to
					// cont_memberContent.
					_cont_guildMemberitem = m_uiTrans.FindUEComponent<UEContainer>("memberScrollView/Viewport/memberContent/guildMemberitem");
				}
				return _cont_guildMemberitem;
			}
		}
		public UETMPText txt_title_h30_t3
		{
			get
			{
				if(_txt_title_h30_t3 == null)
				{
					_txt_title_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("title/title_h30_t3");
				}
				return _txt_title_h30_t3;
			}
		}
		public UETMPText txt_title_h30_t3_1
		{
			get
			{
				if(_txt_title_h30_t3_1 == null)
				{
					_txt_title_h30_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("title/zhiwu/title_h30_t3");
				}
				return _txt_title_h30_t3_1;
			}
		}
		public UETMPButton btn_paixv
		{
			get
			{
				if(_btn_paixv == null)
				{
					_btn_paixv = m_uiTrans.FindUEComponent<UETMPButton>("title/zhiwu/paixv");
				}
				return _btn_paixv;
			}
		}
		public UETMPText txt_title_h30_t3_2
		{
			get
			{
				if(_txt_title_h30_t3_2 == null)
				{
					_txt_title_h30_t3_2 = m_uiTrans.FindUEComponent<UETMPText>("title/gongxian/title_h30_t3");
				}
				return _txt_title_h30_t3_2;
			}
		}
		public UETMPButton btn_paixv_1
		{
			get
			{
				if(_btn_paixv_1 == null)
				{
					_btn_paixv_1 = m_uiTrans.FindUEComponent<UETMPButton>("title/gongxian/paixv");
				}
				return _btn_paixv_1;
			}
		}
		public UETMPText txt_title_h30_t3_3
		{
			get
			{
				if(_txt_title_h30_t3_3 == null)
				{
					_txt_title_h30_t3_3 = m_uiTrans.FindUEComponent<UETMPText>("title/zhanli/title_h30_t3");
				}
				return _txt_title_h30_t3_3;
			}
		}
		public UETMPButton btn_paixv_2
		{
			get
			{
				if(_btn_paixv_2 == null)
				{
					_btn_paixv_2 = m_uiTrans.FindUEComponent<UETMPButton>("title/zhanli/paixv");
				}
				return _btn_paixv_2;
			}
		}
		public UETMPText txt_title_h30_t3_4
		{
			get
			{
				if(_txt_title_h30_t3_4 == null)
				{
					_txt_title_h30_t3_4 = m_uiTrans.FindUEComponent<UETMPText>("title/zhouhuoyue/title_h30_t3");
				}
				return _txt_title_h30_t3_4;
			}
		}
		public UETMPButton btn_paixv_3
		{
			get
			{
				if(_btn_paixv_3 == null)
				{
					_btn_paixv_3 = m_uiTrans.FindUEComponent<UETMPButton>("title/zhouhuoyue/paixv");
				}
				return _btn_paixv_3;
			}
		}
		public UETMPText txt_title_h30_t3_5
		{
			get
			{
				if(_txt_title_h30_t3_5 == null)
				{
					_txt_title_h30_t3_5 = m_uiTrans.FindUEComponent<UETMPText>("title/zhuangtai/title_h30_t3");
				}
				return _txt_title_h30_t3_5;
			}
		}
		public UETMPButton btn_paixv_4
		{
			get
			{
				if(_btn_paixv_4 == null)
				{
					_btn_paixv_4 = m_uiTrans.FindUEComponent<UETMPButton>("title/zhuangtai/paixv");
				}
				return _btn_paixv_4;
			}
		}
		public UETMPButton btn_button
		{
			get
			{
				if(_btn_button == null)
				{
					_btn_button = m_uiTrans.FindUEComponent<UETMPButton>("btn_button");
				}
				return _btn_button;
			}
		}
		public UEImage img_SetBtnList
		{
			get
			{
				if(_img_SetBtnList == null)
				{
					// SetBtnList is looked up as an image and is the parent node of the four
					// action buttons below.
					_img_SetBtnList = m_uiTrans.FindUEComponent<UEImage>("SetBtnList");
				}
				return _img_SetBtnList;
			}
		}
		public UETMPButton btn_dismiss
		{
			get
			{
				if(_btn_dismiss == null)
				{
					_btn_dismiss = m_uiTrans.FindUEComponent<UETMPButton>("SetBtnList/btn_dismiss");
				}
				return _btn_dismiss;
			}
		}
		public UETMPText txt_Label
		{
			get
			{
				if(_txt_Label == null)
				{
					// Each action button's label sits at Background/Label under that button. The
					// label suffixes follow the order dismiss, transfer, appoint, delete.
					_txt_Label = m_uiTrans.FindUEComponent<UETMPText>("SetBtnList/btn_dismiss/Background/Label");
				}
				return _txt_Label;
			}
		}
		public UETMPButton btn_transfer
		{
			get
			{
				if(_btn_transfer == null)
				{
					_btn_transfer = m_uiTrans.FindUEComponent<UETMPButton>("SetBtnList/btn_transfer");
				}
				return _btn_transfer;
			}
		}
		public UETMPText txt_Label_1
		{
			get
			{
				if(_txt_Label_1 == null)
				{
					_txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("SetBtnList/btn_transfer/Background/Label");
				}
				return _txt_Label_1;
			}
		}
		public UETMPButton btn_appoint
		{
			get
			{
				if(_btn_appoint == null)
				{
					_btn_appoint = m_uiTrans.FindUEComponent<UETMPButton>("SetBtnList/btn_appoint");
				}
				return _btn_appoint;
			}
		}
		public UETMPText txt_Label_2
		{
			get
			{
				if(_txt_Label_2 == null)
				{
					_txt_Label_2 = m_uiTrans.FindUEComponent<UETMPText>("SetBtnList/btn_appoint/Background/Label");
				}
				return _txt_Label_2;
			}
		}
		public UETMPButton btn_delete
		{
			get
			{
				if(_btn_delete == null)
				{
					_btn_delete = m_uiTrans.FindUEComponent<UETMPButton>("SetBtnList/btn_delete");
				}
				return _btn_delete;
			}
		}
		public UETMPText txt_Label_3
		{
			get
			{
				if(_txt_Label_3 == null)
				{
					_txt_Label_3 = m_uiTrans.FindUEComponent<UETMPText>("SetBtnList/btn_delete/Background/Label");
				}
				return _txt_Label_3;
			}
		}
		

		
		public virtual void SetObjUI(GameObject objUI) 
		{
			// A null argument is logged and leaves the earlier root untouched.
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
			// OnCreate runs even when objUI was null, in which case the lookups use whatever
			// transform was stored before.
			SetObjUI(objUI);

			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// Registration follows property order, header buttons first. Because every button
			// property is read here, all ten lookups happen when the panel is created rather than
			// on first click.
			btn_paixv.AddClickAction(On_ClickBtn_paixv);
			btn_paixv_1.AddClickAction(On_ClickBtn_paixv_1);
			btn_paixv_2.AddClickAction(On_ClickBtn_paixv_2);
			btn_paixv_3.AddClickAction(On_ClickBtn_paixv_3);
			btn_paixv_4.AddClickAction(On_ClickBtn_paixv_4);
			// This btn_button is a UETMPButton found at the panel root. It is a separate object
			// from the member row's own UEButton of the same name.
			btn_button.AddClickAction(On_ClickBtn_button);
			btn_dismiss.AddClickAction(On_ClickBtn_dismiss);
			btn_transfer.AddClickAction(On_ClickBtn_transfer);
			btn_appoint.AddClickAction(On_ClickBtn_appoint);
			btn_delete.AddClickAction(On_ClickBtn_delete);
			

			// Always true; Create returns this value unchanged, so an override is the only way to
			// report a setup failure to the caller.
			return true;
		}
		/// <summary>
		/// Handlers for the five header buttons, one per column. Each is bound as a virtual method
		/// group, so a subclass override is what actually runs on click.
		/// </summary>
		public virtual void On_ClickBtn_paixv(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_paixv_1(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_paixv_2(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_paixv_3(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_paixv_4(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_button(GameObject btnGo) 
		{
		}
		/// <summary>
		/// Handlers for the SetBtnList action buttons. Like the others they are empty, so clicks
		/// have no effect until a subclass overrides them.
		/// </summary>
		public virtual void On_ClickBtn_dismiss(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_transfer(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_appoint(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_delete(GameObject btnGo) 
		{
		}

		
	}
}
