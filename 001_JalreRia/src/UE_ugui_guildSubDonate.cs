/*
 * Binds a panel's named child components to typed properties and registers five buttons with
 * overridable click handlers. Under "safetyarea/center" sit two sibling groups, daojuqifu2 and
 * daojuqifu3, with the same subtree, so most node names appear twice and the suffixes _1 to _7
 * keep the properties apart. Each property searches from base.m_uiTrans once along a fixed path
 * and caches the result in its private field. OnCreate runs the button lookups and links each
 * button to its own virtual On_ClickBtn_ method, which a derived class overrides to act.
 */
namespace JalreRia
{
    using UEGUI;
    using UnityEngine;
    using UnityEngine.UI;

    public class UE_ugui_guildSubDonate : UGUIBase
    {
        private UEGUI.UETMPButton _btn_back;
		/// <summary>
		/// This uses the same "safetyarea/topleft/back" path as btn_back in UE_ugui_guildSkill. The
		/// cache field belongs to this instance, so each panel does its own lookup.
		/// </summary>
		public UEGUI.UETMPButton btn_back { get{if (this._btn_back == null) { this._btn_back = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/topleft/back"); } return this._btn_back; } }

        private UEGUI.UETMPText _txt_title_s48_t4;
		public UEGUI.UETMPText txt_title_s48_t4 { get{if (this._txt_title_s48_t4 == null) { this._txt_title_s48_t4 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/topleft/title_s48_t4"); } return this._txt_title_s48_t4; } }

        /// <summary>
        /// This is the daojuqifu2 copy. txt_title_s38_1 reads the node with the same name under
        /// daojuqifu3.
        /// </summary>
        private UEGUI.UETMPText _txt_title_s38;
		public UEGUI.UETMPText txt_title_s38 { get{if (this._txt_title_s38 == null) { this._txt_title_s38 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu2/title_s38"); } return this._txt_title_s38; } }

        private UEGUI.UETMPText _txt_jiangli_h30_t1;
		public UEGUI.UETMPText txt_jiangli_h30_t1 { get{if (this._txt_jiangli_h30_t1 == null) { this._txt_jiangli_h30_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu2/jiangli/jiangli_h30_t1"); } return this._txt_jiangli_h30_t1; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1;
		/// <summary>
		/// The four shuzhi_h30_t1 texts under daojuqifu2/jiangli map in descending parent order:
		/// the unsuffixed property reads xiaohaoxinxi04, _1 reads 03, _2 reads 02 and _3 reads 01.
		/// A suffix therefore does not equal its parent's number.
		/// </summary>
		public UEGUI.UETMPText txt_shuzhi_h30_t1 { get{if (this._txt_shuzhi_h30_t1 == null) { this._txt_shuzhi_h30_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu2/jiangli/xiaohaoxinxi04/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1_1;
		public UEGUI.UETMPText txt_shuzhi_h30_t1_1 { get{if (this._txt_shuzhi_h30_t1_1 == null) { this._txt_shuzhi_h30_t1_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu2/jiangli/xiaohaoxinxi03/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1_1; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1_2;
		public UEGUI.UETMPText txt_shuzhi_h30_t1_2 { get{if (this._txt_shuzhi_h30_t1_2 == null) { this._txt_shuzhi_h30_t1_2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu2/jiangli/xiaohaoxinxi02/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1_2; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1_3;
		public UEGUI.UETMPText txt_shuzhi_h30_t1_3 { get{if (this._txt_shuzhi_h30_t1_3 == null) { this._txt_shuzhi_h30_t1_3 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu2/jiangli/xiaohaoxinxi01/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1_3; } }

        private UEGUI.UETMPButton _btn_qifu;
		/// <summary>
		/// btn_qifu is the button in daojuqifu2 and btn_qifu_1 the one in daojuqifu3. Each gets its
		/// own handler in OnCreate, so overriding only On_ClickBtn_qifu reacts to the first group
		/// alone.
		/// </summary>
		public UEGUI.UETMPButton btn_qifu { get{if (this._btn_qifu == null) { this._btn_qifu = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/center/daojuqifu2/qifu"); } return this._btn_qifu; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t2;
		/// <summary>
		/// This text and btn_daoju_size60 share the parent xiaohaoxinxi directly under daojuqifu2,
		/// outside jiangli, unlike the t1 texts above.
		/// </summary>
		public UEGUI.UETMPText txt_shuzhi_h30_t2 { get{if (this._txt_shuzhi_h30_t2 == null) { this._txt_shuzhi_h30_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu2/xiaohaoxinxi/shuzhi_h30_t2"); } return this._txt_shuzhi_h30_t2; } }

        private UEGUI.UETMPButton _btn_daoju_size60;
		public UEGUI.UETMPButton btn_daoju_size60 { get{if (this._btn_daoju_size60 == null) { this._btn_daoju_size60 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/center/daojuqifu2/xiaohaoxinxi/daoju_size60"); } return this._btn_daoju_size60; } }

        private UEGUI.UETMPText _txt_title_s38_1;
		public UEGUI.UETMPText txt_title_s38_1 { get{if (this._txt_title_s38_1 == null) { this._txt_title_s38_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu3/title_s38"); } return this._txt_title_s38_1; } }

        private UEGUI.UETMPText _txt_jiangli_h30_t1_1;
		public UEGUI.UETMPText txt_jiangli_h30_t1_1 { get{if (this._txt_jiangli_h30_t1_1 == null) { this._txt_jiangli_h30_t1_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu3/jiangli/jiangli_h30_t1"); } return this._txt_jiangli_h30_t1_1; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1_4;
		/// <summary>
		/// The daojuqifu3 set follows the same descending pattern: _4 reads xiaohaoxinxi04, _5
		/// reads 03, _6 reads 02 and _7 reads 01. Numbering continues from the daojuqifu2 set, so
		/// _4 here pairs with the unsuffixed txt_shuzhi_h30_t1 there.
		/// </summary>
		public UEGUI.UETMPText txt_shuzhi_h30_t1_4 { get{if (this._txt_shuzhi_h30_t1_4 == null) { this._txt_shuzhi_h30_t1_4 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu3/jiangli/xiaohaoxinxi04/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1_4; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1_5;
		public UEGUI.UETMPText txt_shuzhi_h30_t1_5 { get{if (this._txt_shuzhi_h30_t1_5 == null) { this._txt_shuzhi_h30_t1_5 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu3/jiangli/xiaohaoxinxi03/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1_5; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1_6;
		public UEGUI.UETMPText txt_shuzhi_h30_t1_6 { get{if (this._txt_shuzhi_h30_t1_6 == null) { this._txt_shuzhi_h30_t1_6 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu3/jiangli/xiaohaoxinxi02/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1_6; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1_7;
		public UEGUI.UETMPText txt_shuzhi_h30_t1_7 { get{if (this._txt_shuzhi_h30_t1_7 == null) { this._txt_shuzhi_h30_t1_7 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu3/jiangli/xiaohaoxinxi01/shuzhi_h30_t1"); } return this._txt_shuzhi_h30_t1_7; } }

        private UEGUI.UETMPButton _btn_qifu_1;
		public UEGUI.UETMPButton btn_qifu_1 { get{if (this._btn_qifu_1 == null) { this._btn_qifu_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/center/daojuqifu3/qifu"); } return this._btn_qifu_1; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t2_1;
		public UEGUI.UETMPText txt_shuzhi_h30_t2_1 { get{if (this._txt_shuzhi_h30_t2_1 == null) { this._txt_shuzhi_h30_t2_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(base.m_uiTrans, "safetyarea/center/daojuqifu3/xiaohaoxinxi/shuzhi_h30_t2"); } return this._txt_shuzhi_h30_t2_1; } }

        private UEGUI.UETMPButton _btn_daoju_size60_1;
		public UEGUI.UETMPButton btn_daoju_size60_1 { get{if (this._btn_daoju_size60_1 == null) { this._btn_daoju_size60_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(base.m_uiTrans, "safetyarea/center/daojuqifu3/xiaohaoxinxi/daoju_size60"); } return this._btn_daoju_size60_1; } }

		/// <summary>
		/// Base setup runs first and its return value is dropped, so this reports true in every
		/// case. Registration order is back, qifu, daoju_size60, qifu_1, daoju_size60_1. Each step
		/// reads a button property, which is the first search for that button, so m_uiTrans must be
		/// set before this runs.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			this.btn_back.AddClickAction(On_ClickBtn_back);
			this.btn_qifu.AddClickAction(On_ClickBtn_qifu);
			this.btn_daoju_size60.AddClickAction(On_ClickBtn_daoju_size60);
			this.btn_qifu_1.AddClickAction(On_ClickBtn_qifu_1);
			this.btn_daoju_size60_1.AddClickAction(On_ClickBtn_daoju_size60_1);
            return true;
		}

		/// <summary>
		/// All five handlers are empty virtual methods taking a GameObject as btnGo. A subclass
		/// must override each one it needs, since the daojuqifu2 and daojuqifu3 buttons reach
		/// different methods.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo) { }
		public virtual void On_ClickBtn_qifu(GameObject btnGo) { }
		public virtual void On_ClickBtn_daoju_size60(GameObject btnGo) { }
		public virtual void On_ClickBtn_qifu_1(GameObject btnGo) { }
		public virtual void On_ClickBtn_daoju_size60_1(GameObject btnGo) { }
	}
}
