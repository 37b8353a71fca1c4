/*
 * Wraps one daily-item UI object. Lazy properties find child components under the bound transform
 * by path and cache them, and the title button's click goes to an overridable handler. Create
 * binds the object through SetObjUI, then OnCreate registers the click. Binding must come first,
 * because every property reads m_uiTrans. Rebinding clears all cached components so they are
 * looked up again under the new transform.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_ActivityTemp_DailyItem_base: IMsgPipe
	{

		public GameObject m_objUI;
		protected Transform m_uiTrans;

		#region  UGUIProperty
		private UETMPButton _btn_title;
		public UETMPButton btn_title
		{
			get
			{
				// The lookup runs on first access only; if it finds nothing, the next access
				// searches again.
				if (_btn_title == null)
					_btn_title = m_uiTrans.FindUEComponent<UETMPButton>("title");
				return _btn_title;
			}
		}

		private UETMPText _txt_Text;
		public UETMPText txt_Text
		{
			get
			{
				if (_txt_Text == null)
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("title/Text");
				return _txt_Text;
			}
		}

		private UEContainer _cont_title_highlight;
		public UEContainer cont_title_highlight
		{
			get
			{
				if (_cont_title_highlight == null)
					_cont_title_highlight = m_uiTrans.FindUEComponent<UEContainer>("title_highlight");
				return _cont_title_highlight;
			}
		}

		private UETMPText _txt_title_h34_t5;
		public UETMPText txt_title_h34_t5
		{
			get
			{
				if (_txt_title_h34_t5 == null)
					_txt_title_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("title_highlight/title_h34_t5");
				return _txt_title_h34_t5;
			}
		}

		private UEImage _img_cmn_icon_suo02_size45;
		public UEImage img_cmn_icon_suo02_size45
		{
			get
			{
				if (_img_cmn_icon_suo02_size45 == null)
					_img_cmn_icon_suo02_size45 = m_uiTrans.FindUEComponent<UEImage>("cmn_icon_suo02_size45");
				return _img_cmn_icon_suo02_size45;
			}
		}

		private UEImage _img_cmn_hongdian;
		public UEImage img_cmn_hongdian
		{
			get
			{
				if (_img_cmn_hongdian == null)
					_img_cmn_hongdian = m_uiTrans.FindUEComponent<UEImage>("cmn_hongdian");
				return _img_cmn_hongdian;
			}
		}

		private UEContainer _con_hongdian_hongdian;
		public UEContainer con_hongdian_hongdian
		{
			get
			{
				if (_con_hongdian_hongdian == null)
					_con_hongdian_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdian");
				return _con_hongdian_hongdian;
			}
		}

		#endregion

		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				//解监听控件事件
				if (m_objUI != null)
				{
					// Detach from the old button before the caches are cleared, or the handler
					// stays registered on the previous object.
					btn_title.RemoveClickAction(On_ClickBtn_title);
				}
				//ui属性
				_btn_title = null;
				_txt_Text = null;
				_cont_title_highlight = null;
				_txt_title_h34_t5 = null;
				_img_cmn_icon_suo02_size45 = null;
				_img_cmn_hongdian = null;
				_con_hongdian_hongdian = null;
				//引用变量
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// For a null object, the earlier binding and its cached components stay in effect.
				Debug.LogError ("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			// Binding comes before OnCreate because the click registration reads the newly bound
			// transform.
			return OnCreate();
		}

		/// <summary>
		/// Registers the title click; an override that skips the base call leaves the button
		/// without a handler.
		/// </summary>
		protected virtual bool OnCreate()
		{
			//添加
			btn_title.AddClickAction(On_ClickBtn_title);
			return true;
		}

		//点击按钮响应
		public virtual void On_ClickBtn_title(GameObject btnGo)
		{
		}

	}
}
