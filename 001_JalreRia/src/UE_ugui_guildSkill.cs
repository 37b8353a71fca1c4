/*
 * Binds a panel's named child components to typed properties and wires three buttons to
 * overridable click handlers. Each property finds its component on first read by searching from
 * base.m_uiTrans along a fixed path under "safetyarea". It then keeps the result in a private
 * field, so later reads skip the search. OnCreate reads the three button properties, which runs
 * their lookups, and registers the virtual On_ClickBtn_ methods as their click actions. The
 * handlers are empty here, so a derived class supplies behaviour by overriding them.
 */
namespace JalreRia
{
    using UEGUI;
    using UnityEngine;
    using UnityEngine.UI;

    public class UE_ugui_guildSkill : UGUIBase
    {
        /// <summary>
        /// Cache for the property below. It stays null until the first read, and if a lookup
        /// returns null the field stays null, so the search runs again on the next read.
        /// </summary>
        private UEGUI.UEImage _img_cmn_icon_shuxing_jinbi_size180;
		/// <summary>
		/// Each path segment names a node below m_uiTrans, so renaming or moving a node in the
		/// hierarchy must be matched in this string. The generic type decides which component
		/// FindUEComponent fetches at that node.
		/// </summary>
		public UEGUI.UEImage img_cmn_icon_shuxing_jinbi_size180 { get{if (this._img_cmn_icon_shuxing_jinbi_size180 == null) { this._img_cmn_icon_shuxing_jinbi_size180 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(base.m_uiTrans, "safetyarea/center/cmn_icon_shuxing_jinbi_size180"); } return this._img_cmn_icon_shuxing_jinbi_size180; } }

        private UEGUI.UETMPText _txt_shuoming_h34_t1;
		public UEGUI.UETMPText txt_shuoming_h34_t1 { get{if (this._txt_shuoming_h34_t1 == null) { this._txt_shuoming_h34_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/list_title_shuxing/shuoming_h34_t1"); } return this._txt_shuoming_h34_t1; } }

        private UEGUI.UEContainer _cont_lv;
		/// <summary>
		/// cont_lv resolves "safetyarea/right/lv". The two txt_lv0x texts below share that prefix,
		/// but each runs its own full search from m_uiTrans rather than from this container.
		/// </summary>
		public UEGUI.UEContainer cont_lv { get{if (this._cont_lv == null) { this._cont_lv = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/right/lv"); } return this._cont_lv; } }

        private UEGUI.UETMPText _txt_lv02_h48_t1;
		public UEGUI.UETMPText txt_lv02_h48_t1 { get{if (this._txt_lv02_h48_t1 == null) { this._txt_lv02_h48_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/lv/lv02_h48_t1"); } return this._txt_lv02_h48_t1; } }

        private UEGUI.UETMPText _txt_lv01_h48_t1;
		public UEGUI.UETMPText txt_lv01_h48_t1 { get{if (this._txt_lv01_h48_t1 == null) { this._txt_lv01_h48_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/lv/lv01_h48_t1"); } return this._txt_lv01_h48_t1; } }

        private UEGUI.UETMPText _txt_title_h42_t1;
		public UEGUI.UETMPText txt_title_h42_t1 { get{if (this._txt_title_h42_t1 == null) { this._txt_title_h42_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/title/title_h42_t1"); } return this._txt_title_h42_t1; } }

        private UEGUI.UEImage _img_icon_xunlian_leixing04_size135;
		public UEGUI.UEImage img_icon_xunlian_leixing04_size135 { get{if (this._img_icon_xunlian_leixing04_size135 == null) { this._img_icon_xunlian_leixing04_size135 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(base.m_uiTrans, "safetyarea/right/title/icon_xunlian_leixing04_size135"); } return this._img_icon_xunlian_leixing04_size135; } }

        private UEGUI.UETMPButton _btn_BTN_xiangqian;
		public UEGUI.UETMPButton btn_BTN_xiangqian { get{if (this._btn_BTN_xiangqian == null) { this._btn_BTN_xiangqian = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/right/BTN_xiangqian"); } return this._btn_BTN_xiangqian; } }

        private UEGUI.UETMPText _txt_lv03_h48_t1_max;
		/// <summary>
		/// Only the last path segment separates txt_lv03_h48_t1_max from txt_lv03_h48_t1_level
		/// further down. Both sit directly under "safetyarea/right".
		/// </summary>
		public UEGUI.UETMPText txt_lv03_h48_t1_max { get{if (this._txt_lv03_h48_t1_max == null) { this._txt_lv03_h48_t1_max = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/lv03_h48_t1_max"); } return this._txt_lv03_h48_t1_max; } }

        private UEGUI.UEContainer _cont_xiaohao;
		public UEGUI.UEContainer cont_xiaohao { get{if (this._cont_xiaohao == null) { this._cont_xiaohao = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/right/xiaohao"); } return this._cont_xiaohao; } }

        private UEGUI.UEContainer _cont_xiaohaoxinxi02;
		public UEGUI.UEContainer cont_xiaohaoxinxi02 { get{if (this._cont_xiaohaoxinxi02 == null) { this._cont_xiaohaoxinxi02 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/right/xiaohao/xiaohaoxinxi02"); } return this._cont_xiaohaoxinxi02; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t2;
		public UEGUI.UETMPText txt_shuzhi_h30_t2 { get{if (this._txt_shuzhi_h30_t2 == null) { this._txt_shuzhi_h30_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/xiaohao/xiaohaoxinxi02/shuzhi_h30_t2"); } return this._txt_shuzhi_h30_t2; } }

        private UEGUI.UEContainer _cont_xiaohaoxinxi01;
		public UEGUI.UEContainer cont_xiaohaoxinxi01 { get{if (this._cont_xiaohaoxinxi01 == null) { this._cont_xiaohaoxinxi01 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/right/xiaohao/xiaohaoxinxi01"); } return this._cont_xiaohaoxinxi01; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t2_1;
		/// <summary>
		/// The _1 suffix keeps this property apart from txt_shuzhi_h30_t2. Both look for a node
		/// named shuzhi_h30_t2: this one under xiaohaoxinxi01, the other under xiaohaoxinxi02.
		/// Swapping the parent segments would swap which text each property returns.
		/// </summary>
		public UEGUI.UETMPText txt_shuzhi_h30_t2_1 { get{if (this._txt_shuzhi_h30_t2_1 == null) { this._txt_shuzhi_h30_t2_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/xiaohao/xiaohaoxinxi01/shuzhi_h30_t2"); } return this._txt_shuzhi_h30_t2_1; } }

        private UEGUI.UEContainer _cont_container;
		public UEGUI.UEContainer cont_container { get{if (this._cont_container == null) { this._cont_container = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/right/cont_container"); } return this._cont_container; } }

        private UEGUI.UETMPText _txt_lv03_h48_t1_level;
		public UEGUI.UETMPText txt_lv03_h48_t1_level { get{if (this._txt_lv03_h48_t1_level == null) { this._txt_lv03_h48_t1_level = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/right/lv03_h48_t1_level"); } return this._txt_lv03_h48_t1_level; } }

        private UEGUI.UEContainer _cont_tishi;
		public UEGUI.UEContainer cont_tishi { get{if (this._cont_tishi == null) { this._cont_tishi = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/left/tishi"); } return this._cont_tishi; } }

        private UEGUI.UETMPText _txt_tishi_h28_t1;
		public UEGUI.UETMPText txt_tishi_h28_t1 { get{if (this._txt_tishi_h28_t1 == null) { this._txt_tishi_h28_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/left/tishi/tishi_h28_t1"); } return this._txt_tishi_h28_t1; } }

        private UEGUI.UETMPButton _btn_icon_tishi;
		public UEGUI.UETMPButton btn_icon_tishi { get{if (this._btn_icon_tishi == null) { this._btn_icon_tishi = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/left/tishi/icon_tishi"); } return this._btn_icon_tishi; } }

        private UEGUI.UEScrollView _scv_zuoqieiScrollView;
		public UEGUI.UEScrollView scv_zuoqieiScrollView { get{if (this._scv_zuoqieiScrollView == null) { this._scv_zuoqieiScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(base.m_uiTrans, "safetyarea/left/zuoqieiScrollView"); } return this._scv_zuoqieiScrollView; } }

        private UEGUI.UEContainer _cont_leftContent;
		/// <summary>
		/// The path passes through the scroll view's Viewport node, so this container is nested
		/// inside scv_zuoqieiScrollView rather than beside it. cont_guildSkillItem on the next
		/// lines sits one level further down.
		/// </summary>
		public UEGUI.UEContainer cont_leftContent { get{if (this._cont_leftContent == null) { this._cont_leftContent = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/left/zuoqieiScrollView/Viewport/leftContent"); } return this._cont_leftContent; } }

        private UEGUI.UEContainer _cont_guildSkillItem;
		public UEGUI.UEContainer cont_guildSkillItem { get{if (this._cont_guildSkillItem == null) { this._cont_guildSkillItem = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(base.m_uiTrans, "safetyarea/left/zuoqieiScrollView/Viewport/leftContent/guildSkillItem"); } return this._cont_guildSkillItem; } }

        private UEGUI.UETMPButton _btn_back;
		public UEGUI.UETMPButton btn_back { get{if (this._btn_back == null) { this._btn_back = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/topleft/back"); } return this._btn_back; } }

        private UEGUI.UETMPText _txt_title_s48_t4;
		public UEGUI.UETMPText txt_title_s48_t4 { get{if (this._txt_title_s48_t4 == null) { this._txt_title_s48_t4 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/topleft/title_s48_t4"); } return this._txt_title_s48_t4; } }

		/// <summary>
		/// Runs base.OnCreate first and returns true whatever the base returned. Reading the three
		/// button properties here is their first search, so m_uiTrans must already refer to the
		/// panel root. Because the method groups passed are virtual, any override in a derived
		/// class is what runs on a click.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			this.btn_BTN_xiangqian.AddClickAction(On_ClickBtn_BTN_xiangqian);
			this.btn_icon_tishi.AddClickAction(On_ClickBtn_icon_tishi);
			this.btn_back.AddClickAction(On_ClickBtn_back);
            return true;
		}

		/// <summary>
		/// Empty defaults that receive a GameObject as btnGo. Nothing happens on these clicks
		/// unless a subclass overrides the matching method.
		/// </summary>
		public virtual void On_ClickBtn_BTN_xiangqian(GameObject btnGo) { }
		public virtual void On_ClickBtn_icon_tishi(GameObject btnGo) { }
		public virtual void On_ClickBtn_back(GameObject btnGo) { }
	}
}
