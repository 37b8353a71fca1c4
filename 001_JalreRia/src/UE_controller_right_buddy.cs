/*
 * Wraps a panel with background and foreground images, a hero display area, a loop scroll view and
 * an image-change button. Each element is found through FindUEComponent on first access and
 * cached. Create stores the root and then OnCreate hooks btn_changimage to the empty virtual
 * On_btn_changimage, so a subclass overrides that handler to give the button behavior.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
namespace JalreRia
{
	public class UE_controller_right_buddy : IMsgPipe
	{
		public GameObject m_objUI = null;
		protected Transform m_uiTrans = null;

		#region  声明的组件对象

		/// <summary>
		/// Filled lazily by the getters below and never reset, even when SetObjUI later switches
		/// roots.
		/// </summary>
		private UEImage _img_bg_spr;
		private UEImage _img_spr;
		private UEContainer _cont_hero_show;
		private UELoopScrollView _lscv_loopscrollview;
		private UEContainer _content;
		private UEContainer _cont_p;
		private UEButton _btn_changimage;
		private UEImage _img_icon_select;
		private UEText _txt_textPro;

		public UEImage img_bg_spr
		{
			get
			{
				if (_img_bg_spr == null)
				{
					// The lookup name is bg_spr, without the img_ prefix the property carries.
					_img_bg_spr = m_uiTrans.FindUEComponent<UEImage>("bg_spr");
				}
				return _img_bg_spr;
			}
		}

		public UEImage img_spr
		{
			get
			{
				if (_img_spr == null)
				{
					_img_spr = m_uiTrans.FindUEComponent<UEImage>("img_spr");
				}
				return _img_spr;
			}
		}

		public UEContainer cont_hero_show
		{
			get
			{
				if (_cont_hero_show == null)
				{
					_cont_hero_show = m_uiTrans.FindUEComponent<UEContainer>("hero_show");
				}
				return _cont_hero_show;
			}
		}

		public UELoopScrollView lscv_loopscrollview
		{
			get
			{
				if (_lscv_loopscrollview == null)
				{
					_lscv_loopscrollview = m_uiTrans.FindUEComponent<UELoopScrollView>("loopscrollview");
				}
				return _lscv_loopscrollview;
			}
		}

		public UEContainer content
		{
			get
			{
				if (_content == null)
				{
					_content = m_uiTrans.FindUEComponent<UEContainer>("loopscrollview/viewport/content");
				}
				return _content;
			}
		}

		public UEContainer cont_p
		{
			get
			{
				if (_cont_p == null)
				{
					// This path goes straight from loopscrollview to p, without the
					// viewport/content steps that the content path above uses.
					_cont_p = m_uiTrans.FindUEComponent<UEContainer>("loopscrollview/p");
				}
				return _cont_p;
			}
		}

		public UEButton btn_changimage
		{
			get
			{
				if (_btn_changimage == null)
				{
					_btn_changimage = m_uiTrans.FindUEComponent<UEButton>("btn_changimage");
				}
				return _btn_changimage;
			}
		}

		public UEImage img_icon_select
		{
			get
			{
				if (_img_icon_select == null)
				{
					_img_icon_select = m_uiTrans.FindUEComponent<UEImage>("btn_changimage/icon_select");
				}
				return _img_icon_select;
			}
		}

		public UEText txt_textPro
		{
			get
			{
				if (_txt_textPro == null)
				{
					// The path runs through btn_changimage/icon_select, so renaming either child
					// in the hierarchy breaks this lookup and img_icon_select's.
					_txt_textPro = m_uiTrans.FindUEComponent<UEText>("btn_changimage/icon_select/txt_textPro");
				}
				return _txt_textPro;
			}
		}

		#endregion

		/// <summary>
		/// Null input logs an error and leaves m_objUI and m_uiTrans as they were.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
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
			// OnCreate runs even after a null objUI, and its true result is returned.
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// Registering the virtual method means overrides of On_btn_changimage receive clicks
			// without changing OnCreate.
			btn_changimage.AddClickAction(On_btn_changimage);

			return true;
		}
		#region  控件事件
		public virtual void On_btn_changimage(GameObject obj)
		{
		}

		#endregion
	}
}
