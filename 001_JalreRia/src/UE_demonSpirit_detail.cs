/*
 * Binds a screen's UI elements to typed properties and wires its buttons and dropdown to
 * overridable handlers. Each property looks up its element by a slash-separated path under
 * m_uiTrans on first read and caches it in a matching private field. OnCreate registers the
 * handlers, so that first read happens when the view is created. Every handler here is empty, and
 * behaviour comes from subclasses that override them. The paths mirror the layout's object
 * hierarchy, so renaming or moving an element in the layout requires editing the matching string
 * here.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
using LitJson;
namespace JalreRia
{
	/// <summary>
	/// Holds no state beyond the cached element references, and exposes each one read-only so
	/// callers cannot replace a bound element.
	/// </summary>
	public class UE_demonSpirit_detail : UGUIBase
	{
		/// <summary>
		/// Each backing field starts null and is filled by its property on first access; nothing
		/// else in the class writes to these fields.
		/// </summary>
		private UEContainer _cont_center;
		private UEContainer _cont_heroNode;
		private UEImage _img_icon_yaoling_shui_03_bg;
		private UEImage _img_light;
		private UEImage _img_icon_yaoling_shui_03_size150;
		private UETMPButton _btn_zhouben;
		private UETMPButton _btn_cangku;
		private UETMPText _txt_fashu_name_s50_t1;
		private UETMPText _txt_dengji_h30_t2;
		private UEImage _img_cmn_icon_shui01_size70;
		private UETMPText _txt_xingji_h38_t1;
		private UEContainer _cont_demonSpirit;
		private UEScrollView_Vertical _cont_yaolingScrollView;
		private UETMPButton _btn_paixv;
		private UETMPDropdown _drop_paixuDropdown;
		private UEContainer _cont_right;
		private UEContainer _cont_wu;
		private UETMPButton _btn_BTN_huoqu;
		private UEContainer _cont_Attr_AddItem_base;
		private UETMPText _txt_shuoming_h34_t1;
		private UEScrollView_Vertical _cont_fushuxingScrollView;
		private UEContainer _cont_Attr_AddItem_base_1;
		private UETMPText _txt_shuoming_h34_t1_1;
		private UEScrollView_Vertical _cont_shuxingScrollView;
		private UEContainer _cont_AssemblyNode;
		private UETMPButton _btn_BTN_zhuangpei;
		private UEContainer _cont_replaceNode;
		private UETMPButton _btn_BTN_tihuan;
		private UETMPButton _btn_BTN_xiexia;
		private UEContainer _con_hongdian;
		public UEContainer cont_center
		{ 
			get
			{
				// The null check is the whole caching rule: once a lookup succeeds, later reads
				// return the cached reference, but if the lookup yields null the field stays null
				// and the next read searches again.
				if (this._cont_center == null)
				{
					// Paths are relative to m_uiTrans, so "safetyarea/center" means the child
					// "center" under the child "safetyarea" of that transform.
					this._cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		public UEContainer cont_heroNode
		{ 
			get
			{
				if (this._cont_heroNode == null)
				{
					// A deeper path such as this one passes through the intermediate "cao" node,
					// which has no property of its own.
					this._cont_heroNode = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cao/heroNode");
				}
				return _cont_heroNode;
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
		public UETMPButton btn_zhouben
		{ 
			get
			{
				if (this._btn_zhouben == null)
				{
					this._btn_zhouben = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/zhouben");
				}
				return _btn_zhouben;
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
		public UEContainer cont_demonSpirit
		{ 
			get
			{
				if (this._cont_demonSpirit == null)
				{
					this._cont_demonSpirit = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/demonSpirit");
				}
				return _cont_demonSpirit;
			}
		}
		public UEScrollView_Vertical cont_yaolingScrollView
		{ 
			get
			{
				if (this._cont_yaolingScrollView == null)
				{
					// The dot in "yaoling.ScrollView" belongs to a single object's name; only the
					// slashes separate hierarchy levels.
					this._cont_yaolingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/left/demonSpirit/yaoling.ScrollView");
				}
				return _cont_yaolingScrollView;
			}
		}
		public UETMPButton btn_paixv
		{ 
			get
			{
				if (this._btn_paixv == null)
				{
					this._btn_paixv = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/demonSpirit/paixv");
				}
				return _btn_paixv;
			}
		}
		public UETMPDropdown drop_paixuDropdown
		{ 
			get
			{
				if (this._drop_paixuDropdown == null)
				{
					this._drop_paixuDropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("safetyarea/left/demonSpirit/paixuDropdown");
				}
				return _drop_paixuDropdown;
			}
		}
		public UEContainer cont_right
		{ 
			get
			{
				if (this._cont_right == null)
				{
					this._cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
				}
				return _cont_right;
			}
		}
		public UEContainer cont_wu
		{ 
			get
			{
				if (this._cont_wu == null)
				{
					// This container sits under "left" even though the fields around it belong to
					// "right", so it lives on the other side of the layout.
					this._cont_wu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/wu");
				}
				return _cont_wu;
			}
		}
		public UETMPButton btn_BTN_huoqu
		{ 
			get
			{
				if (this._btn_BTN_huoqu == null)
				{
					this._btn_BTN_huoqu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/wu/BTN_huoqu");
				}
				return _btn_BTN_huoqu;
			}
		}
		public UEContainer cont_Attr_AddItem_base
		{ 
			get
			{
				if (this._cont_Attr_AddItem_base == null)
				{
					// Two properties bind an element named "Attr_AddItem_base": this one under
					// "zhushuxing" and cont_Attr_AddItem_base_1 inside the "fushuxing" scroll
					// view, and the full path alone tells them apart.
					this._cont_Attr_AddItem_base = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/shuxing/shuxing/zhushuxing/Attr_AddItem_base");
				}
				return _cont_Attr_AddItem_base;
			}
		}
		public UETMPText txt_shuoming_h34_t1
		{ 
			get
			{
				if (this._txt_shuoming_h34_t1 == null)
				{
					this._txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shuxing/shuxing/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1;
			}
		}
		public UEScrollView_Vertical cont_fushuxingScrollView
		{ 
			get
			{
				if (this._cont_fushuxingScrollView == null)
				{
					this._cont_fushuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/shuxing/shuxing/fushuxing/fushuxing.ScrollView");
				}
				return _cont_fushuxingScrollView;
			}
		}
		public UEContainer cont_Attr_AddItem_base_1
		{ 
			get
			{
				if (this._cont_Attr_AddItem_base_1 == null)
				{
					// The "_1" suffix only separates this duplicate leaf name from
					// cont_Attr_AddItem_base; it says nothing about order in the layout.
					this._cont_Attr_AddItem_base_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/shuxing/shuxing/fushuxing/fushuxing.ScrollView/Attr_AddItem_base");
				}
				return _cont_Attr_AddItem_base_1;
			}
		}
		public UETMPText txt_shuoming_h34_t1_1
		{ 
			get
			{
				if (this._txt_shuoming_h34_t1_1 == null)
				{
					// The leaf "shuoming_h34_t1" matches txt_shuoming_h34_t1, but the parent here
					// is "xingjixiaoguo" rather than the inner "shuxing" node.
					this._txt_shuoming_h34_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shuxing/xingjixiaoguo/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_1;
			}
		}
		public UEScrollView_Vertical cont_shuxingScrollView
		{ 
			get
			{
				if (this._cont_shuxingScrollView == null)
				{
					this._cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/shuxing/xingjixiaoguo/shuxing.ScrollView");
				}
				return _cont_shuxingScrollView;
			}
		}
		public UEContainer cont_AssemblyNode
		{ 
			get
			{
				if (this._cont_AssemblyNode == null)
				{
					this._cont_AssemblyNode = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/AssemblyNode");
				}
				return _cont_AssemblyNode;
			}
		}
		public UETMPButton btn_BTN_zhuangpei
		{ 
			get
			{
				if (this._btn_BTN_zhuangpei == null)
				{
					this._btn_BTN_zhuangpei = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/AssemblyNode/BTN_zhuangpei");
				}
				return _btn_BTN_zhuangpei;
			}
		}
		public UEContainer cont_replaceNode
		{ 
			get
			{
				if (this._cont_replaceNode == null)
				{
					this._cont_replaceNode = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/replaceNode");
				}
				return _cont_replaceNode;
			}
		}
		public UETMPButton btn_BTN_tihuan
		{ 
			get
			{
				if (this._btn_BTN_tihuan == null)
				{
					this._btn_BTN_tihuan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/replaceNode/BTN_tihuan");
				}
				return _btn_BTN_tihuan;
			}
		}
		public UETMPButton btn_BTN_xiexia
		{ 
			get
			{
				if (this._btn_BTN_xiexia == null)
				{
					this._btn_BTN_xiexia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/replaceNode/BTN_xiexia");
				}
				return _btn_BTN_xiexia;
			}
		}
		public UEContainer con_hongdian
		{ 
			get
			{
				if (this._con_hongdian == null)
				{
					// This container is a child of the BTN_zhuangpei button, so it moves and hides
					// along with that button.
					this._con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/AssemblyNode/BTN_zhuangpei/hongdian");
				}
				return _con_hongdian;
			}
		}

		/// <summary>
		/// Runs once when the view is created and wires every interactive control; returning true
		/// tells the caller that creation succeeded.
		/// </summary>
		protected override bool OnCreate()
		{
			// The base call runs first, and its return value is ignored.
			base.OnCreate();
			// Reading each button property here triggers its first path lookup, so a wrong path
			// shows up at creation time rather than on first click.
			this.btn_zhouben.AddClickAction(On_ClickBtn_zhouben);
			this.btn_cangku.AddClickAction(On_ClickBtn_cangku);
			this.btn_paixv.AddClickAction(On_ClickBtn_paixv);
			this.btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
			this.btn_BTN_zhuangpei.AddClickAction(On_ClickBtn_BTN_zhuangpei);
			this.btn_BTN_tihuan.AddClickAction(On_ClickBtn_BTN_tihuan);
			this.btn_BTN_xiexia.AddClickAction(On_ClickBtn_BTN_xiexia);
			// The dropdown reports its new selection as an int to On_drop_paixuDropdown.
			this.drop_paixuDropdown.AddValueChangedAction(On_drop_paixuDropdown);
			// Returns true unconditionally, whatever the registrations or the base call did.
			return true;
		}

		/// <summary>
		/// The handlers are empty virtual hooks; a subclass gives a button behaviour by overriding
		/// the matching method, and the registration in OnCreate needs no change.
		/// </summary>
		public virtual void On_ClickBtn_zhouben(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_cangku(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_paixv(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_huoqu(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_tihuan(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_xiexia(GameObject btnGo)
		{
		}

		/// <summary>
		/// The int argument is the value the dropdown passes on change, even though the parameter
		/// is named level.
		/// </summary>
		public virtual void On_drop_paixuDropdown(int level)
		{
		}
	}
}
