/*
 * Binds a privilege item's widgets under a supplied root object through lazily cached lookups by
 * relative path. Create sets the root transform before OnCreate registers the panel button's
 * click, so Create must come before any property read. The click handler here does nothing, which
 * lets a subclass fill in the item and react to the click.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace JalreRia
{
	public class UE_PrivilegeItem_base : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		public UEImage img_icon_jingji_01
		{
			get
			{
				// The component is looked up on the first read and cached afterwards, and a null
				// result is searched for again on the next read.
				if (_img_icon_jingji_01 == null)
				{
					_img_icon_jingji_01 = m_uiTrans.FindUEComponent<UEImage>("icon_jingji_01");
				}
				return _img_icon_jingji_01;
			}
		}
		public UETMPText txt_renwuneirong_h30_t5
		{
			get
			{
				if (_txt_renwuneirong_h30_t5 == null)
				{
					_txt_renwuneirong_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("renwuneirong_h30_t5");
				}
				return _txt_renwuneirong_h30_t5;
			}
		}
		public UETMPText txt_title_h38_t5
		{
			get
			{
				if (_txt_title_h38_t5 == null)
				{
					_txt_title_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("title_h38_t5");
				}
				return _txt_title_h38_t5;
			}
		}
		public UEImage img_line_shu
		{
			get
			{
				if (_img_line_shu == null)
				{
					_img_line_shu = m_uiTrans.FindUEComponent<UEImage>("line_shu");
				}
				return _img_line_shu;
			}
		}
		public UEScrollView_horizontal cont_jiangli_xinxiScrollView
		{
		    get
		    {
			    if (_cont_jiangli_xinxiScrollView == null)
			    {
				    // The path is the child's literal name, including its ".ScrollView" suffix.
				    _cont_jiangli_xinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("jiangli_xinxi.ScrollView");
			    }
			    return _cont_jiangli_xinxiScrollView;
		    }
		}
		public UETMPButton btn_cmn_panel_list01
		{
			get
			{
				if (_btn_cmn_panel_list01 == null)
				{
					_btn_cmn_panel_list01 = m_uiTrans.FindUEComponent<UETMPButton>("cmn_panel_list01");
				}
				return _btn_cmn_panel_list01;
			}
		}
		/// <summary>
		/// A null argument only logs an error and leaves the previous root and transform in place.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
                return;
			}
			Debug.LogError("SetObjUI objUI == null");
		}

		public virtual bool Create(GameObject objUI)
		{
			this.SetObjUI(objUI);
			// OnCreate's button lookup relies on the transform that SetObjUI assigns just before,
			// so a null object leaves it without a root.
			return this.OnCreate();
		}
		protected virtual bool OnCreate()
		{
			this.btn_cmn_panel_list01.AddClickAction(new UnityAction<GameObject>(this.On_ClickBtn_cmn_panel_list01));
			return true;
		}
		/// <summary>
		/// This is an empty hook for subclasses, invoked through the click action added in
		/// OnCreate.
		/// </summary>
		public virtual void On_ClickBtn_cmn_panel_list01(GameObject btnGo)
		{
		}

		private UEImage _img_icon_jingji_01;

		private UETMPText _txt_renwuneirong_h30_t5;

		private UETMPText _txt_title_h38_t5;

		private UEImage _img_line_shu;

		private UEScrollView_horizontal _cont_jiangli_xinxiScrollView;

		private UETMPButton _btn_cmn_panel_list01;



		
	}
}
