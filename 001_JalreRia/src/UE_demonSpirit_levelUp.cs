/*
 * Binds a second screen's UI elements to lazily cached properties and connects its buttons and
 * dropdown to overridable handlers. As in the detail view, each property resolves a path under
 * m_uiTrans on first read and keeps the result in a private field. OnCreate wires four controls:
 * btn_cangku, BTN_shengji, BTN_shengman and the dropdown. The remaining properties are lookup-only
 * and have no handler registered here. The handlers are empty virtual methods meant to be
 * overridden.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
using LitJson;
namespace JalreRia
{
	/// <summary>
	/// Many paths here, such as "safetyarea/center/light", repeat those in UE_demonSpirit_detail,
	/// but each class resolves them against its own m_uiTrans and keeps its own cache.
	/// </summary>
	public class UE_demonSpirit_levelUp : UGUIBase
	{
		private UEImage _img_cmn_xinxi_pinzhi_di03;
		private UEImage _img_icon_yaoling_shui_03_bg;
		private UEImage _img_light;
		private UEImage _img_icon_yaoling_shui_03_size150;
		private UEImage _img_cmn_icon_shui01_size70;
		private UETMPText _txt_fashu_name_s50_t1;
		private UETMPText _txt_dengji_h30_t2;
		private UETMPText _txt_xingji_h38_t1;
		private UEScrollView_Vertical _cont_fushuxingScrollView;
		private UEContainer _cont_Attr_AddItem_base;
		private UETMPText _txt_rightLevel;
		private UETMPText _txt_leftLevel;
		private UETMPButton _btn_BTN_shengji;
		private UETMPButton _btn_BTN_shengman;
		private UEContainer _cont_xiaohao;
		private UETMPText _txt_shuzhi_h30_t2;
		private UEImage _img_icon;
		private UETMPText _txt_shuzhi_h30_t2_1;
		private UEImage _img_icon_1;
		private UEScrollView _scv_yaolingScrollView;
		private UETMPDropdown _drop_Dropdown;
		private UETMPButton _btn_cangku;
		private UEContainer _con_hongdian;
		private UEContainer _con_hongdian_1;
		public UEImage img_cmn_xinxi_pinzhi_di03
		{ 
			get
			{
				// As elsewhere, a null lookup result is not cached, so the search repeats on every
				// read until the element is found.
				if (this._img_cmn_xinxi_pinzhi_di03 == null)
				{
					this._img_cmn_xinxi_pinzhi_di03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/shuxing/dengji/cmn_xinxi_pinzhi_di03");
				}
				return _img_cmn_xinxi_pinzhi_di03;
			}
		}
		public UEImage img_icon_yaoling_shui_03_bg
		{ 
			get
			{
				if (this._img_icon_yaoling_shui_03_bg == null)
				{
					this._img_icon_yaoling_shui_03_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_yaoling_shui_03_bg");
				}
				return _img_icon_yaoling_shui_03_bg;
			}
		}
		public UEImage img_light
		{ 
			get
			{
				if (this._img_light == null)
				{
					this._img_light = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/light");
				}
				return _img_light;
			}
		}
		public UEImage img_icon_yaoling_shui_03_size150
		{ 
			get
			{
				if (this._img_icon_yaoling_shui_03_size150 == null)
				{
					this._img_icon_yaoling_shui_03_size150 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_yaoling_shui_03_size150");
				}
				return _img_icon_yaoling_shui_03_size150;
			}
		}
		public UEImage img_cmn_icon_shui01_size70
		{ 
			get
			{
				if (this._img_cmn_icon_shui01_size70 == null)
				{
					this._img_cmn_icon_shui01_size70 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/wuxing/cmn_icon_shui01_size70");
				}
				return _img_cmn_icon_shui01_size70;
			}
		}
		public UETMPText txt_fashu_name_s50_t1
		{ 
			get
			{
				if (this._txt_fashu_name_s50_t1 == null)
				{
					this._txt_fashu_name_s50_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/fashu_name_s50_t1");
				}
				return _txt_fashu_name_s50_t1;
			}
		}
		public UETMPText txt_dengji_h30_t2
		{ 
			get
			{
				if (this._txt_dengji_h30_t2 == null)
				{
					this._txt_dengji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/dengji_h30_t2");
				}
				return _txt_dengji_h30_t2;
			}
		}
		public UETMPText txt_xingji_h38_t1
		{ 
			get
			{
				if (this._txt_xingji_h38_t1 == null)
				{
					this._txt_xingji_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1;
			}
		}
		public UEScrollView_Vertical cont_fushuxingScrollView
		{ 
			get
			{
				if (this._cont_fushuxingScrollView == null)
				{
					// Unlike the same-named property in UE_demonSpirit_detail, this path has no
					// second "shuxing" level, so the two layouts differ and the paths cannot be
					// shared.
					this._cont_fushuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/shuxing/fushuxing/fushuxing.ScrollView");
				}
				return _cont_fushuxingScrollView;
			}
		}
		public UEContainer cont_Attr_AddItem_base
		{ 
			get
			{
				if (this._cont_Attr_AddItem_base == null)
				{
					this._cont_Attr_AddItem_base = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/shuxing/zhushuxing/Attr_AddItem_base");
				}
				return _cont_Attr_AddItem_base;
			}
		}
		public UETMPText txt_rightLevel
		{ 
			get
			{
				if (this._txt_rightLevel == null)
				{
					// rightLevel and leftLevel sit side by side under the "dengji" node together
					// with img_cmn_xinxi_pinzhi_di03.
					this._txt_rightLevel = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shuxing/dengji/rightLevel");
				}
				return _txt_rightLevel;
			}
		}
		public UETMPText txt_leftLevel
		{ 
			get
			{
				if (this._txt_leftLevel == null)
				{
					this._txt_leftLevel = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shuxing/dengji/leftLevel");
				}
				return _txt_leftLevel;
			}
		}
		public UETMPButton btn_BTN_shengji
		{ 
			get
			{
				if (this._btn_BTN_shengji == null)
				{
					this._btn_BTN_shengji = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_shengji");
				}
				return _btn_BTN_shengji;
			}
		}
		public UETMPButton btn_BTN_shengman
		{ 
			get
			{
				if (this._btn_BTN_shengman == null)
				{
					this._btn_BTN_shengman = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_shengman");
				}
				return _btn_BTN_shengman;
			}
		}
		public UEContainer cont_xiaohao
		{ 
			get
			{
				if (this._cont_xiaohao == null)
				{
					this._cont_xiaohao = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/xiaohao");
				}
				return _cont_xiaohao;
			}
		}
		public UETMPText txt_shuzhi_h30_t2
		{ 
			get
			{
				if (this._txt_shuzhi_h30_t2 == null)
				{
					// The unsuffixed txt_shuzhi_h30_t2 and img_icon point into "xiaohaoxinxi02",
					// while the "_1" variants point into "xiaohaoxinxi01", so the suffix runs
					// opposite to the node numbering.
					this._txt_shuzhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi02/shuzhi_h30_t2");
				}
				return _txt_shuzhi_h30_t2;
			}
		}
		public UEImage img_icon
		{ 
			get
			{
				if (this._img_icon == null)
				{
					this._img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi02/icon");
				}
				return _img_icon;
			}
		}
		public UETMPText txt_shuzhi_h30_t2_1
		{ 
			get
			{
				if (this._txt_shuzhi_h30_t2_1 == null)
				{
					// Same leaf name as txt_shuzhi_h30_t2, told apart only by its parent
					// "xiaohaoxinxi01".
					this._txt_shuzhi_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi01/shuzhi_h30_t2");
				}
				return _txt_shuzhi_h30_t2_1;
			}
		}
		public UEImage img_icon_1
		{ 
			get
			{
				if (this._img_icon_1 == null)
				{
					this._img_icon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi01/icon");
				}
				return _img_icon_1;
			}
		}
		public UEScrollView scv_yaolingScrollView
		{ 
			get
			{
				if (this._scv_yaolingScrollView == null)
				{
					// This scroll view is typed as UEScrollView, not UEScrollView_Vertical, so
					// code written against the detail view's list cannot assume the same component
					// type.
					this._scv_yaolingScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/yaoling/yaoling.ScrollView");
				}
				return _scv_yaolingScrollView;
			}
		}
		public UETMPDropdown drop_Dropdown
		{ 
			get
			{
				if (this._drop_Dropdown == null)
				{
					this._drop_Dropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("safetyarea/left/yaoling/Dropdown");
				}
				return _drop_Dropdown;
			}
		}
		public UETMPButton btn_cangku
		{ 
			get
			{
				if (this._btn_cangku == null)
				{
					this._btn_cangku = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/cangku");
				}
				return _btn_cangku;
			}
		}
		public UEContainer con_hongdian
		{ 
			get
			{
				if (this._con_hongdian == null)
				{
					this._con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/BTN_shengji/hongdian");
				}
				return _con_hongdian;
			}
		}
		public UEContainer con_hongdian_1
		{ 
			get
			{
				if (this._con_hongdian_1 == null)
				{
					// This container is a direct child of the scroll view object itself rather
					// than of any list item.
					this._con_hongdian_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/yaoling/yaoling.ScrollView/hongdian");
				}
				return _con_hongdian_1;
			}
		}

		/// <summary>
		/// Registers handlers for only four controls; adding a new interactive element means adding
		/// both a property and a registration line here.
		/// </summary>
		protected override bool OnCreate()
		{
			// The base call runs before any property is read, and its return value is discarded.
			base.OnCreate();
			this.btn_cangku.AddClickAction(On_ClickBtn_cangku);
			this.btn_BTN_shengji.AddClickAction(On_ClickBtn_BTN_shengji);
			this.btn_BTN_shengman.AddClickAction(On_ClickBtn_BTN_shengman);
			// The dropdown's changed value arrives as the int parameter of On_drop_Dropdown.
			this.drop_Dropdown.AddValueChangedAction(On_drop_Dropdown);
			// Always reports success, whatever the registrations or the base call did.
			return true;
		}

		/// <summary>
		/// Each handler is an empty virtual hook, so the buttons do nothing unless a subclass
		/// overrides the matching method.
		/// </summary>
		public virtual void On_ClickBtn_cangku(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_shengji(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_shengman(GameObject btnGo)
		{
		}

		public virtual void On_drop_Dropdown(int value)
		{
		}
	}
}
