/*
 * Gives typed, lazily cached access to the parts of a password-entry popup built under m_uiTrans,
 * and wires its three buttons to overridable handlers. Each property finds its component by a path
 * relative to the root on first read, stores it in a private field and returns the stored
 * reference after that. OnCreate runs the base setup, then subscribes the close, main and
 * secondary buttons. The handlers do nothing here, so a subclass supplies the behaviour by
 * overriding them and reads inputarea or fills txt_titletext as it needs.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using JalreRia;

namespace JalreRia
{
	/// <summary>
	/// UE_ugui_common_inputpassword
	/// </summary>
	public class UE_ugui_common_inputpassword : UGUIBase
	{
		/// <summary>
		/// Unlike the other properties, this one reads the component from the root transform itself
		/// rather than from a child path, so the page component must sit on the same object as
		/// m_uiTrans.
		/// </summary>
		public UEPage page_ugui_common_inputpassword
		{
			get
			{
				// The field is filled only when the lookup finds something; if the component is
				// absent, the field stays null and the search runs again on every read.
				if(_page_ugui_common_inputpassword == null)
				{
					_page_ugui_common_inputpassword = m_uiTrans.GetComponent<UEPage>();
				}
				return _page_ugui_common_inputpassword;
			}
		}
		public UEImage img_bg_fullscreen
		{
			get
			{
				if(_img_bg_fullscreen == null)
				{
					_img_bg_fullscreen = m_uiTrans.FindComponent<UEImage>("bg_fullscreen");
				}
				return _img_bg_fullscreen;
			}
		}
		public UEContainer cont_center
		{
			get
			{
				if(_cont_center == null)
				{
					_cont_center = m_uiTrans.FindComponent<UEContainer>("center");
				}
				return _cont_center;
			}
		}
		public UEContainer container
		{
			get
			{
				if(_container == null)
				{
					_container = m_uiTrans.FindComponent<UEContainer>("center/container");
				}
				return _container;
			}
		}
		public UEImage img_bg_maincontent
		{
			get
			{
				if(_img_bg_maincontent == null)
				{
					_img_bg_maincontent = m_uiTrans.FindComponent<UEImage>("center/container/bg_maincontent");
				}
				return _img_bg_maincontent;
			}
		}
		public UEImage img_popup_bottom
		{
			get
			{
				if(_img_popup_bottom == null)
				{
					_img_popup_bottom = m_uiTrans.FindComponent<UEImage>("center/container/img_popup_bottom");
				}
				return _img_popup_bottom;
			}
		}
		public UEImage img_popup_top
		{
			get
			{
				if(_img_popup_top == null)
				{
					_img_popup_top = m_uiTrans.FindComponent<UEImage>("center/container/img_popup_top");
				}
				return _img_popup_top;
			}
		}
		public UEButton btn_popup_close
		{
			get
			{
				if(_btn_popup_close == null)
				{
					_btn_popup_close = m_uiTrans.FindComponent<UEButton>("center/container/btn_popup_close");
				}
				return _btn_popup_close;
			}
		}
		public UEContainer cont_titlecontent
		{
			get
			{
				if(_cont_titlecontent == null)
				{
					_cont_titlecontent = m_uiTrans.FindComponent<UEContainer>("center/container/titlecontent");
				}
				return _cont_titlecontent;
			}
		}
		public UEImage img_bg_titletext
		{
			get
			{
				if(_img_bg_titletext == null)
				{
					_img_bg_titletext = m_uiTrans.FindComponent<UEImage>("center/container/titlecontent/bg_titletext");
				}
				return _img_bg_titletext;
			}
		}
		public UEText txt_titletext
		{
			get
			{
				if(_txt_titletext == null)
				{
					_txt_titletext = m_uiTrans.FindComponent<UEText>("center/container/titlecontent/titletext");
				}
				return _txt_titletext;
			}
		}
		public UEContainer cont_ugui_common_input_big
		{
			get
			{
				if(_cont_ugui_common_input_big == null)
				{
					_cont_ugui_common_input_big = m_uiTrans.FindComponent<UEContainer>("center/ugui_common_input_big");
				}
				return _cont_ugui_common_input_big;
			}
		}
		/// <summary>
		/// Four children are named container: container sits directly under center, this one is
		/// under the input block, and container_2 and container_3 sit under the main and secondary
		/// button blocks.
		/// </summary>
		public UEContainer container_1
		{
			get
			{
				if(_container_1 == null)
				{
					_container_1 = m_uiTrans.FindComponent<UEContainer>("center/ugui_common_input_big/container");
				}
				return _container_1;
			}
		}
		public UEInputField inputarea
		{
			get
			{
				if(_inputarea == null)
				{
					_inputarea = m_uiTrans.FindComponent<UEInputField>("center/ugui_common_input_big/container/inputarea");
				}
				return _inputarea;
			}
		}
		public UEContainer cont_ugui_common_button_main
		{
			get
			{
				if(_cont_ugui_common_button_main == null)
				{
					_cont_ugui_common_button_main = m_uiTrans.FindComponent<UEContainer>("center/ugui_common_button_main");
				}
				return _cont_ugui_common_button_main;
			}
		}
		public UEContainer container_2
		{
			get
			{
				if(_container_2 == null)
				{
					_container_2 = m_uiTrans.FindComponent<UEContainer>("center/ugui_common_button_main/container");
				}
				return _container_2;
			}
		}
		public UEButton btn_common_main
		{
			get
			{
				if(_btn_common_main == null)
				{
					_btn_common_main = m_uiTrans.FindComponent<UEButton>("center/ugui_common_button_main/container/btn_common_main");
				}
				return _btn_common_main;
			}
		}
		public UEContainer cont_ugui_common_button_secondary
		{
			get
			{
				if(_cont_ugui_common_button_secondary == null)
				{
					_cont_ugui_common_button_secondary = m_uiTrans.FindComponent<UEContainer>("center/ugui_common_button_secondary");
				}
				return _cont_ugui_common_button_secondary;
			}
		}
		public UEContainer container_3
		{
			get
			{
				if(_container_3 == null)
				{
					_container_3 = m_uiTrans.FindComponent<UEContainer>("center/ugui_common_button_secondary/container");
				}
				return _container_3;
			}
		}
		public UEButton btn_common_secondary
		{
			get
			{
				if(_btn_common_secondary == null)
				{
					_btn_common_secondary = m_uiTrans.FindComponent<UEButton>("center/ugui_common_button_secondary/container/btn_common_secondary");
				}
				return _btn_common_secondary;
			}
		}
		/// <summary>
		/// Backing fields for the properties above; none is set outside its getter, so each starts
		/// null and is filled on first access.
		/// </summary>
		UEPage _page_ugui_common_inputpassword;
		UEImage _img_bg_fullscreen;
		UEContainer _cont_center;
		UEContainer _container;
		UEImage _img_bg_maincontent;
		UEImage _img_popup_bottom;
		UEImage _img_popup_top;
		UEButton _btn_popup_close;
		UEContainer _cont_titlecontent;
		UEImage _img_bg_titletext;
		UEText _txt_titletext;
		UEContainer _cont_ugui_common_input_big;
		UEContainer _container_1;
		UEInputField _inputarea;
		UEContainer _cont_ugui_common_button_main;
		UEContainer _container_2;
		UEButton _btn_common_main;
		UEContainer _cont_ugui_common_button_secondary;
		UEContainer _container_3;
		UEButton _btn_common_secondary;

		/// <summary>
		/// Must run after m_uiTrans refers to the popup root, because subscribing reads the three
		/// button properties and so triggers their path lookups. The result is true whatever
		/// base.OnCreate returned.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_popup_close.AddClickAction(On_btn_popup_close);
			btn_common_main.AddClickAction(On_btn_common_main);
			btn_common_secondary.AddClickAction(On_btn_common_secondary);

			return true;
		}

		/// <summary>
		/// Empty by default, so clicks do nothing until a subclass overrides these; each receives
		/// the GameObject passed by the button's click action.
		/// </summary>
		public virtual void On_btn_popup_close(GameObject obj){}
		public virtual void On_btn_common_main(GameObject obj){}
		public virtual void On_btn_common_secondary(GameObject obj){}
	}
}
