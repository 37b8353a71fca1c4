/*
 * Gives a subclass typed, cached access to the components of a panel. Its center repeats the icon,
 * light and info node paths used by UE_demonSpirit_resourch. Its right side holds a title, texts,
 * a selection slot, two action buttons and an attribute list. Each property searches m_uiTrans by
 * a fixed path on its first non-null read and returns the stored component afterward. OnCreate
 * registers three button clicks against empty virtual handlers; nothing here fills texts or
 * toggles the two hongdian containers.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	public class UE_demonSpirit_star : UGUIBase
	{
		/// <summary>
		/// Every getter below follows the same rule: a found component is cached in the field, but
		/// a null lookup is not cached, so that lookup is repeated on the next read.
		/// </summary>
		private UEImage _img_cmn_xinxi_pinzhi_di03;
		public UEImage img_cmn_xinxi_pinzhi_di03
		{
			get
			{
				if (_img_cmn_xinxi_pinzhi_di03 == null)
				{
					_img_cmn_xinxi_pinzhi_di03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/cmn_xinxi_pinzhi_di03");
				}
				return _img_cmn_xinxi_pinzhi_di03;
			}
		}
		private UEImage _img_icon_yaoling_shui_03_bg;
		public UEImage img_icon_yaoling_shui_03_bg
		{
			get
			{
				if (_img_icon_yaoling_shui_03_bg == null)
				{
					_img_icon_yaoling_shui_03_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_yaoling_shui_03_bg");
				}
				return _img_icon_yaoling_shui_03_bg;
			}
		}
		private UEImage _img_light;
		public UEImage img_light
		{
			get
			{
				if (_img_light == null)
				{
					_img_light = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/light");
				}
				return _img_light;
			}
		}
		private UEImage _img_icon_yaoling_shui_03_size150;
		public UEImage img_icon_yaoling_shui_03_size150
		{
			get
			{
				if (_img_icon_yaoling_shui_03_size150 == null)
				{
					_img_icon_yaoling_shui_03_size150 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_yaoling_shui_03_size150");
				}
				return _img_icon_yaoling_shui_03_size150;
			}
		}
		private UETMPText _txt_title_h34_t1;
		public UETMPText txt_title_h34_t1
		{
			get
			{
				if (_txt_title_h34_t1 == null)
				{
					_txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/title_h34_t1");
				}
				return _txt_title_h34_t1;
			}
		}
		/// <summary>
		/// This reads the node under right/xingji. The node with the same name under center/xinxi
		/// is exposed as txt_xingji_h38_t1_1, so the two must not be confused when assigning text.
		/// </summary>
		private UETMPText _txt_xingji_h38_t1;
		public UETMPText txt_xingji_h38_t1
		{
			get
			{
				if (_txt_xingji_h38_t1 == null)
				{
					_txt_xingji_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xingji/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1;
			}
		}
		private UETMPText _txt_needCount;
		public UETMPText txt_needCount
		{
			get
			{
				if (_txt_needCount == null)
				{
					_txt_needCount = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/needCount");
				}
				return _txt_needCount;
			}
		}
		/// <summary>
		/// This container and btn_cmn_btn_zengjia_big are siblings under choose/zengjia. Only the
		/// button receives a click handler; the container is only exposed.
		/// </summary>
		private UEContainer _cont_chooseParent;
		public UEContainer cont_chooseParent
		{
			get
			{
				if (_cont_chooseParent == null)
				{
					_cont_chooseParent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/choose/zengjia/chooseParent");
				}
				return _cont_chooseParent;
			}
		}
		private UETMPButton _btn_cmn_btn_zengjia_big;
		public UETMPButton btn_cmn_btn_zengjia_big
		{
			get
			{
				if (_btn_cmn_btn_zengjia_big == null)
				{
					_btn_cmn_btn_zengjia_big = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/choose/zengjia/cmn_btn_zengjia_big");
				}
				return _btn_cmn_btn_zengjia_big;
			}
		}
		private UEContainer _cont_xinshitishi;
		public UEContainer cont_xinshitishi
		{
			get
			{
				if (_cont_xinshitishi == null)
				{
					_cont_xinshitishi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/xinshitishi");
				}
				return _cont_xinshitishi;
			}
		}
		/// <summary>
		/// BTN_shengxing and BTN_shengman are separate nodes in anniuxinxi, and each one gets its
		/// own handler in OnCreate.
		/// </summary>
		private UETMPButton _btn_BTN_shengxing;
		public UETMPButton btn_BTN_shengxing
		{
			get
			{
				if (_btn_BTN_shengxing == null)
				{
					_btn_BTN_shengxing = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_shengxing");
				}
				return _btn_BTN_shengxing;
			}
		}
		private UETMPButton _btn_BTN_shengman;
		public UETMPButton btn_BTN_shengman
		{
			get
			{
				if (_btn_BTN_shengman == null)
				{
					_btn_BTN_shengman = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_shengman");
				}
				return _btn_BTN_shengman;
			}
		}
		private UEScrollView_Vertical _cont_shuxingScrollView;
		public UEScrollView_Vertical cont_shuxingScrollView
		{
			get
			{
				if (_cont_shuxingScrollView == null)
				{
					_cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/xingjixiaoguo/shuxing.ScrollView");
				}
				return _cont_shuxingScrollView;
			}
		}
		private UEImage _img_cmn_icon_shui01_size70;
		public UEImage img_cmn_icon_shui01_size70
		{
			get
			{
				if (_img_cmn_icon_shui01_size70 == null)
				{
					_img_cmn_icon_shui01_size70 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/wuxing/cmn_icon_shui01_size70");
				}
				return _img_cmn_icon_shui01_size70;
			}
		}
		private UETMPText _txt_fashu_name_s50_t1;
		public UETMPText txt_fashu_name_s50_t1
		{
			get
			{
				if (_txt_fashu_name_s50_t1 == null)
				{
					_txt_fashu_name_s50_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/fashu_name_s50_t1");
				}
				return _txt_fashu_name_s50_t1;
			}
		}
		private UETMPText _txt_dengji_h30_t2;
		public UETMPText txt_dengji_h30_t2
		{
			get
			{
				if (_txt_dengji_h30_t2 == null)
				{
					_txt_dengji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/dengji_h30_t2");
				}
				return _txt_dengji_h30_t2;
			}
		}
		private UETMPText _txt_xingji_h38_t1_1;
		public UETMPText txt_xingji_h38_t1_1
		{
			get
			{
				if (_txt_xingji_h38_t1_1 == null)
				{
					_txt_xingji_h38_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1_1;
			}
		}
		/// <summary>
		/// The left scroll view and dropdown use the same paths as in UE_demonSpirit_resourch. No
		/// listener is attached to either here.
		/// </summary>
		private UEScrollView _scv_yaolingScrollView;
		public UEScrollView scv_yaolingScrollView
		{
			get
			{
				if (_scv_yaolingScrollView == null)
				{
					_scv_yaolingScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/yaoling/yaoling.ScrollView");
				}
				return _scv_yaolingScrollView;
			}
		}
		private UETMPDropdown _drop_Dropdown;
		public UETMPDropdown drop_Dropdown
		{
			get
			{
				if (_drop_Dropdown == null)
				{
					_drop_Dropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("safetyarea/left/yaoling/Dropdown");
				}
				return _drop_Dropdown;
			}
		}
		/// <summary>
		/// The path runs through the BTN_shengxing button node, so renaming or moving that button
		/// breaks this lookup as well. con_hongdian_1 sits under the left scroll view instead.
		/// </summary>
		private UEContainer _con_hongdian;
		public UEContainer con_hongdian
		{
			get
			{
				if (_con_hongdian == null)
				{
					_con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/BTN_shengxing/hongdian");
				}
				return _con_hongdian;
			}
		}
		private UEContainer _con_hongdian_1;
		public UEContainer con_hongdian_1
		{
			get
			{
				if (_con_hongdian_1 == null)
				{
					_con_hongdian_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/yaoling/yaoling.ScrollView/hongdian");
				}
				return _con_hongdian_1;
			}
		}

		/// <summary>
		/// base.OnCreate runs first, and its return value is ignored. The three click registrations
		/// follow, and true is returned unconditionally.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_BTN_shengxing.AddClickAction(On_ClickBtn_BTN_shengxing);
			btn_BTN_shengman.AddClickAction(On_ClickBtn_BTN_shengman);
			// The handler is named On_ClickBtn_zengjia rather than following the property name, so
			// an override must use this shorter name to receive the click.
			btn_cmn_btn_zengjia_big.AddClickAction(On_ClickBtn_zengjia);
			return true;
		}

		#region ClickHandler
		
		public virtual void On_ClickBtn_BTN_shengxing(GameObject btnGo){}
		
		/// <summary>
		/// Empty by default, like the two other handlers. The clicked button's GameObject is passed
		/// in, and any behavior comes from an override.
		/// </summary>
		public virtual void On_ClickBtn_zengjia(GameObject btnGo){}
		
		public virtual void On_ClickBtn_BTN_shengman(GameObject btnGo){}
		#endregion
	}
}
