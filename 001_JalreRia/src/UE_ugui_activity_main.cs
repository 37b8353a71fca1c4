/*
 * Wraps the activity main screen: a vertical scroll list of category tabs, a back button, a title
 * and a viewNode container. Each is found by path under m_uiTrans on first access and then cached.
 * OnCreate runs the base setup and then subscribes four empty virtual handlers, for two toggles
 * and two buttons, which a subclass overrides to add behaviour. The tab components address the
 * item node inside the scroll view's Content. tog_item_1 is a second-level item nested under that
 * node's sec_tab_content.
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
	public class UE_ugui_activity_main: UGUIBase
	{
		UEScrollView_Vertical _scv_zuoqiei01_ScrollView;
		public UEScrollView_Vertical scv_zuoqiei01_ScrollView
		{
			get
			{
				// The search is retried while the field is null; once it is found, the component
				// is reused without another path lookup.
				if(_scv_zuoqiei01_ScrollView==null)
				{
					_scv_zuoqiei01_ScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView");
				}
                return _scv_zuoqiei01_ScrollView;
			}
		}
		UEToggle _tog_item;
		public UEToggle tog_item
		{
			get
			{
				if(_tog_item==null)
				{
					_tog_item = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView/Viewport/Content/item");
				}
                return _tog_item;
			}
		}
		UETMPButton _btn_fenlei_name;
		public UETMPButton btn_fenlei_name
		{
			get
			{
				if(_btn_fenlei_name==null)
				{
					_btn_fenlei_name = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView/Viewport/Content/item/fenlei01/fenlei_name");
				}
                return _btn_fenlei_name;
			}
		}
		UETMPText _txt_fenlei_name_h34_t3;
		public UETMPText txt_fenlei_name_h34_t3
		{
			get
			{
				if(_txt_fenlei_name_h34_t3==null)
				{
					// This text sits under fenlei_name_highlight, which is a sibling of the
					// fenlei_name button under fenlei01, not a child of the button.
					_txt_fenlei_name_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView/Viewport/Content/item/fenlei01/fenlei_name_highlight/fenlei_name_h34_t3");
				}
                return _txt_fenlei_name_h34_t3;
			}
		}
		
		UEToggle _tog_item_1;
		public UEToggle tog_item_1
		{
			get
			{
				if(_tog_item_1==null)
				{
					_tog_item_1 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView/Viewport/Content/item/sec_tab_content/item");
				}
                return _tog_item_1;
			}
		}
		UEImage _img_cmn_btn_left_choose02;
		public UEImage img_cmn_btn_left_choose02
		{
			get
			{
				if(_img_cmn_btn_left_choose02==null)
				{
					// The choose image is a child of the second-level fenlei_name, while its
					// highlight text sits in the sibling fenlei_name_highlight.
					_img_cmn_btn_left_choose02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView/Viewport/Content/item/sec_tab_content/item/fenlei01_1/fenlei_name/cmn_btn_left_choose02");
				}
                return _img_cmn_btn_left_choose02;
			}
		}
		UETMPText _txt_fenlei_name_h30_t3;
		public UETMPText txt_fenlei_name_h30_t3
		{
			get
			{
				if(_txt_fenlei_name_h30_t3==null)
				{
					_txt_fenlei_name_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView/Viewport/Content/item/sec_tab_content/item/fenlei01_1/fenlei_name_highlight/fenlei_name_h30_t3");
				}
                return _txt_fenlei_name_h30_t3;
			}
		}
		UETMPButton _btn_back;
		public UETMPButton btn_back
		{
			get
			{
				if(_btn_back==null)
				{
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
                return _btn_back;
			}
		}
		UETMPText _txt_title_s48_t4;
		public UETMPText txt_title_s48_t4
		{
			get
			{
				if(_txt_title_s48_t4==null)
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
				}
                return _txt_title_s48_t4;
			}
		}
		
		UEContainer _cont_viewNode;
		public UEContainer cont_viewNode
		{
			get
			{
				if(_cont_viewNode==null)
				{
					// viewNode is looked up directly under the root rather than inside safetyarea.
					_cont_viewNode = m_uiTrans.FindUEComponent<UEContainer>("viewNode");
				}
                return _cont_viewNode;
			}
		}
		
		
		protected override bool OnCreate()
		{
			// The base setup runs before any handler is attached. Its return value is not used,
			// and this override always returns true.
			base.OnCreate();
			// Each call adds these handlers again; nothing in this class removes them.
			tog_item.AddToggleAction(On_tog_item);
			btn_fenlei_name.AddClickAction(On_ClickBtn_fenlei_name);
			tog_item_1.AddToggleAction(On_tog_item_1);
			btn_back.AddClickAction(On_ClickBtn_back);

            return true;
		}
		/// <summary>
		/// value is the toggle's new state; empty here for a subclass to override.
		/// </summary>
		public virtual void On_tog_item(bool value)
		{
		}
		public virtual void On_ClickBtn_fenlei_name(GameObject btnGo)
		{
		}
		public virtual void On_tog_item_1(bool value)
		{
		}
		/// <summary>
		/// Empty here; a subclass decides what going back does.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
	}
}
