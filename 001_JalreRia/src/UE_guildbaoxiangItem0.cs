/*
 * Wraps a UI GameObject, exposing child components that are found by path under its transform and
 * cached on first access. Create stores the object through SetObjUI and then runs OnCreate, which
 * registers the button's click handler, so SetObjUI must have run before any component property is
 * read.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	public class UE_guildbaoxiangItem0 : IMsgPipe
	{
		public  GameObject m_objUI;
		protected Transform m_uiTrans;

		public   UETMPButton btn_baoxiangdi
		{
			get
			{
				// The result is cached, but while the search returns null it is retried on every
				// access.
				if (_btn_baoxiangdi == null)
				{
					_btn_baoxiangdi = m_uiTrans.FindUEComponent<UETMPButton>("baoxiangdi");
				}
				return _btn_baoxiangdi;
			}
		}

		public   UEImage img_icon_baoxiang01_open
		{
			get
			{
				if (_img_icon_baoxiang01_open == null)
				{
					_img_icon_baoxiang01_open = m_uiTrans.FindUEComponent<UEImage>("baoxiang/icon_baoxiang01_open");
				}
				return _img_icon_baoxiang01_open;
			}
		}

		public   UEImage img_icon_baoxiang01_close
		{
			get
			{
				if (_img_icon_baoxiang01_close == null)
				{
					_img_icon_baoxiang01_close = m_uiTrans.FindUEComponent<UEImage>("baoxiang/icon_baoxiang01_close");
				}
				return _img_icon_baoxiang01_close;
			}
		}

		public   UETMPText txt_huoyueshuzhi_h34_t1
		{
			get
			{
				if (_txt_huoyueshuzhi_h34_t1 == null)
				{
					_txt_huoyueshuzhi_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("huoyueshuzhi_h34_t1");
				}
				return _txt_huoyueshuzhi_h34_t1;
			}
		}

		private UETMPButton _btn_baoxiangdi;
		private UEImage _img_icon_baoxiang01_open;
		private UEImage _img_icon_baoxiang01_close;
		private UETMPText _txt_huoyueshuzhi_h34_t1;

		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// On null input the earlier object and transform stay in place, and Create still
				// goes on to OnCreate.
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI)
		{
			this.SetObjUI(objUI);
			return this.OnCreate();
		}
		protected virtual bool OnCreate()
		{
			this.btn_baoxiangdi.AddClickAction(On_ClickBtn_baoxiangdi);
			return true;
		}
		/// <summary>
		/// The base handler does nothing; subclasses override it to react to clicks.
		/// </summary>
		public virtual void On_ClickBtn_baoxiangdi(GameObject btnGo)
		{
		}

	}
}
