/*
 * Wraps one item node whose child paths match those under each jindutiao/dailyboxItem1 to
 * dailyboxItem3 node in UE_dailyBox, and uses the same pattern. Properties resolve lazily relative
 * to m_uiTrans, Create binds the root, and OnCreate registers the two button clicks to empty
 * virtual handlers.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	public class UE_dailyboxItem0 : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		
		private UEImage _img_shuzhidi;
		public UEImage img_shuzhidi
		{
			get
			{
				if ( _img_shuzhidi == null )
				{
					// Paths are relative to the item root, so the same class fits any node with
					// this child layout. Cached components are not cleared if SetObjUI later
					// receives another root.
					_img_shuzhidi = m_uiTrans.FindUEComponent<UEImage>("shuzhidi");
				}
				return _img_shuzhidi;
			}
		}
		private UEImage _img_baoxiangdi;
		public UEImage img_baoxiangdi
		{
			get
			{
				if ( _img_baoxiangdi == null )
				{
					_img_baoxiangdi = m_uiTrans.FindUEComponent<UEImage>("baoxiangdi");
				}
				return _img_baoxiangdi;
			}
		}
		private UEButton _btn_icon_baoxiang01_open;
		public UEButton btn_icon_baoxiang01_open
		{
			get
			{
				if ( _btn_icon_baoxiang01_open == null )
				{
					_btn_icon_baoxiang01_open = m_uiTrans.FindUEComponent<UEButton>("baoxiang/icon_baoxiang01_open");
				}
				return _btn_icon_baoxiang01_open;
			}
		}
		private UEButton _btn_icon_baoxiang01_close;
		public UEButton btn_icon_baoxiang01_close
		{
			get
			{
				if ( _btn_icon_baoxiang01_close == null )
				{
					_btn_icon_baoxiang01_close = m_uiTrans.FindUEComponent<UEButton>("baoxiang/icon_baoxiang01_close");
				}
				return _btn_icon_baoxiang01_close;
			}
		}
		private UETMPText _txt_huoyueshuzhi_h34;
		public UETMPText txt_huoyueshuzhi_h34
		{
			get
			{
				if ( _txt_huoyueshuzhi_h34 == null )
				{
					_txt_huoyueshuzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("huoyueshuzhi_h34");
				}
				return _txt_huoyueshuzhi_h34;
			}
		}

		/// <summary>
		/// Same contract as in UE_dailyBox: null input is logged and ignored, and Create still
		/// calls OnCreate afterwards.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if(objUI != null)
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
			return OnCreate();
		}
		/// <summary>
		/// Only the two baoxiang buttons get callbacks; the images and text are just exposed as
		/// properties.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_icon_baoxiang01_open.AddClickAction(On_ClickBtn_icon_baoxiang01_open);
			btn_icon_baoxiang01_close.AddClickAction(On_ClickBtn_icon_baoxiang01_close);

			
			return true;
		}
		/// <summary>
		/// Override these to handle clicks; each receives a GameObject from the click action.
		/// </summary>
		public virtual void On_ClickBtn_icon_baoxiang01_open(GameObject btnGo){}
		public virtual void On_ClickBtn_icon_baoxiang01_close(GameObject btnGo){}
	}
}
