/*
 * Exposes the named elements of one screen's UI hierarchy through lazily cached properties, and
 * routes all twelve of its buttons to overridable click handlers that do nothing by default. Each
 * property looks up its element by a fixed path under m_uiTrans the first time it is read, then
 * keeps it in a private backing field so later reads skip the search. OnCreate reads every button
 * property to attach a handler, so m_uiTrans must already point at the screen root when it runs.
 * Text, image, container and scroll view properties stay unresolved until something reads them, so
 * a wrong path among them shows up only on first use. Behaviour comes from subclasses that
 * override the On_ClickBtn_* methods.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
	/// <summary>
	/// Subclasses inherit the element getters and override the On_ClickBtn_* methods; without an
	/// override a click reaches an empty method and nothing happens.
	/// </summary>
	public class UE_BossWar_Main : UGUIBase
	{
        #region UI Variable Area
		/// <summary>
		/// Every backing field follows one rule: null means "not looked up yet". A lookup that
		/// finds nothing leaves the field null, so a missing element is searched for again on every
		/// read rather than cached as missing.
		/// </summary>
		private UEGUI.UERawImage _rimg_haidanwang;
		/// <summary>
		/// The path is relative to m_uiTrans and must match the hierarchy exactly; renaming or
		/// moving a child under "safetyarea" breaks only this getter, and only when it is read.
		/// </summary>
		public UEGUI.UERawImage rimg_haidanwang{get{if (_rimg_haidanwang == null){_rimg_haidanwang = this.m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/haidanwang");}return _rimg_haidanwang;}}

		private UEGUI.UETMPText _txt_tuijianzhanlizhi_h34;
		public UEGUI.UETMPText txt_tuijianzhanlizhi_h34{get{if (_txt_tuijianzhanlizhi_h34 == null){_txt_tuijianzhanlizhi_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/tuijianzhanli/tuijianzhanlizhi_h34");}return _txt_tuijianzhanlizhi_h34;}}

		private UEGUI.UETMPText _txt_wodezhanlizhi_h34;
		public UEGUI.UETMPText txt_wodezhanlizhi_h34{get{if (_txt_wodezhanlizhi_h34 == null){_txt_wodezhanlizhi_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/wodezhanli/wodezhanlizhi_h34");}return _txt_wodezhanlizhi_h34;}}

		private UEGUI.UETMPButton _btn_tuijianxiangqing;
		public UEGUI.UETMPButton btn_tuijianxiangqing{get{if (_btn_tuijianxiangqing == null){_btn_tuijianxiangqing = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/tuijianzhenrong/tuijianxiangqing");}return _btn_tuijianxiangqing;}}

		/// <summary>
		/// Unlike most getters here, this one uses Transform.Find followed by GetComponent. If the
		/// path matches nothing, Find returns null and the GetComponent call throws
		/// NullReferenceException. If the object exists but has no UEScrollView_horizontal, the
		/// field stays null and the lookup repeats on the next read.
		/// </summary>
		private UEGUI.UEScrollView_horizontal _cont_teamScrollView;
		public UEGUI.UEScrollView_horizontal cont_teamScrollView{get{if (_cont_teamScrollView == null){_cont_teamScrollView = this.m_uiTrans.Find("safetyarea/right/tuijianzhenrong/teamScrollView").GetComponent<UEGUI.UEScrollView_horizontal>();}return _cont_teamScrollView;}}

		private UEGUI.UEImage _img_biaoqian_01;
		public UEGUI.UEImage img_biaoqian_01{get{if (_img_biaoqian_01 == null){_img_biaoqian_01 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/nanyidu_biaoqian/biaoqian_01");}return _img_biaoqian_01;}}

		/// <summary>
		/// This "LevelName" text sits under nanyidu_biaoqian/biaoqian_01 on the right side. A
		/// second text with the same child name, under the left-side wodebiaoqian, is exposed as
		/// txt_LevelName_1; the two cannot be told apart by their last path segment.
		/// </summary>
		private UEGUI.UETMPText _txt_LevelName;
		public UEGUI.UETMPText txt_LevelName{get{if (_txt_LevelName == null){_txt_LevelName = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/nanyidu_biaoqian/biaoqian_01/LevelName");}return _txt_LevelName;}}

		private UEGUI.UETMPButton _btn_gonglve;
		public UEGUI.UETMPButton btn_gonglve{get{if (_btn_gonglve == null){_btn_gonglve = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/gonglve");}return _btn_gonglve;}}

		private UEGUI.UETMPText _txt_boss_name_s70;
		public UEGUI.UETMPText txt_boss_name_s70{get{if (_txt_boss_name_s70 == null){_txt_boss_name_s70 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/boss_name_s70");}return _txt_boss_name_s70;}}

		/// <summary>
		/// The rank scroll view and cont_lock both sit below "safetyarea/left/wu", so they are
		/// children of this container in the hierarchy, and changing its active state affects them
		/// as well.
		/// </summary>
		private UEGUI.UEContainer _cont_wu;
		public UEGUI.UEContainer cont_wu{get{if (_cont_wu == null){_cont_wu = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/wu");}return _cont_wu;}}

		/// <summary>
		/// Uses Find plus GetComponent, so a missing "rankScrollView" object throws on first read
		/// instead of yielding null.
		/// </summary>
		private UEGUI.UEScrollView_Vertical _cont_rankScrollView;
		public UEGUI.UEScrollView_Vertical cont_rankScrollView{get{if (_cont_rankScrollView == null){_cont_rankScrollView = this.m_uiTrans.Find("safetyarea/left/wu/rankScrollView").GetComponent<UEGUI.UEScrollView_Vertical>();}return _cont_rankScrollView;}}

		private UEGUI.UEContainer _cont_lock;
		public UEGUI.UEContainer cont_lock{get{if (_cont_lock == null){_cont_lock = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/wu/lock");}return _cont_lock;}}

		private UEGUI.UEImage _img_icon_paiming01;
		public UEGUI.UEImage img_icon_paiming01{get{if (_img_icon_paiming01 == null){_img_icon_paiming01 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/wode/icon_paiming01");}return _img_icon_paiming01;}}

		/// <summary>
		/// This is a UEText, not a UETMPText like the other labels here, so code that sets its text
		/// must use that component type's API.
		/// </summary>
		private UEGUI.UEText _txt_paiming_num0_9;
		public UEGUI.UEText txt_paiming_num0_9{get{if (_txt_paiming_num0_9 == null){_txt_paiming_num0_9 = this.m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/left/wode/paiming_numdi/paiming_num0_9");}return _txt_paiming_num0_9;}}

		private UEGUI.UEImage _img_wodebiaoqian;
		public UEGUI.UEImage img_wodebiaoqian{get{if (_img_wodebiaoqian == null){_img_wodebiaoqian = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/wode/wodebiaoqian");}return _img_wodebiaoqian;}}

		/// <summary>
		/// The "_1" suffix only separates this getter from txt_LevelName; its path ends under
		/// left/wode/wodebiaoqian, not under the right-side biaoqian_01.
		/// </summary>
		private UEGUI.UETMPText _txt_LevelName_1;
		public UEGUI.UETMPText txt_LevelName_1{get{if (_txt_LevelName_1 == null){_txt_LevelName_1 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/wode/wodebiaoqian/LevelName");}return _txt_LevelName_1;}}

		private UEGUI.UEImage _img_txt_weishangbang_size80;
		public UEGUI.UEImage img_txt_weishangbang_size80{get{if (_img_txt_weishangbang_size80 == null){_img_txt_weishangbang_size80 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/wode/txt_weishangbang_size80");}return _img_txt_weishangbang_size80;}}

		private UEGUI.UETMPText _txt_name_h30;
		public UEGUI.UETMPText txt_name_h30{get{if (_txt_name_h30 == null){_txt_name_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/wode/name_h30");}return _txt_name_h30;}}

		private UEGUI.UETMPText _txt_shanghai_h28;
		public UEGUI.UETMPText txt_shanghai_h28{get{if (_txt_shanghai_h28 == null){_txt_shanghai_h28 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/wode/shanghai_h28");}return _txt_shanghai_h28;}}

		private UEGUI.UEImage _img_wj_longma_size50;
		public UEGUI.UEImage img_wj_longma_size50{get{if (_img_wj_longma_size50 == null){_img_wj_longma_size50 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/wode/jiaose_chaoxiao/jiaose/wj_longma_size50");}return _img_wj_longma_size50;}}

		private UEGUI.UEContainer _cont_player_yuan_xinxi;
		public UEGUI.UEContainer cont_player_yuan_xinxi{get{if (_cont_player_yuan_xinxi == null){_cont_player_yuan_xinxi = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/wode/jiaose_chaoxiao/ugui_common_playerHead");}return _cont_player_yuan_xinxi;}}

		/// <summary>
		/// shoufang_open and shoufang_close are two separate buttons with separate handlers.
		/// Nothing in this class links their visibility, so any toggling between them has to happen
		/// in an override.
		/// </summary>
		private UEGUI.UETMPButton _btn_shoufang_open;
		public UEGUI.UETMPButton btn_shoufang_open{get{if (_btn_shoufang_open == null){_btn_shoufang_open = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/shoufang_open");}return _btn_shoufang_open;}}

		private UEGUI.UETMPButton _btn_shoufang_close;
		public UEGUI.UETMPButton btn_shoufang_close{get{if (_btn_shoufang_close == null){_btn_shoufang_close = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/shoufang_close");}return _btn_shoufang_close;}}

		private UEGUI.UETMPText _txt_time_h34;
		public UEGUI.UETMPText txt_time_h34{get{if (_txt_time_h34 == null){_txt_time_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/jiesuan_time/time_h34");}return _txt_time_h34;}}

		private UEGUI.UETMPButton _btn_paiming;
		public UEGUI.UETMPButton btn_paiming{get{if (_btn_paiming == null){_btn_paiming = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomleft/paiming");}return _btn_paiming;}}

		private UEGUI.UETMPButton _btn_jiangli;
		public UEGUI.UETMPButton btn_jiangli{get{if (_btn_jiangli == null){_btn_jiangli = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomleft/jiangli");}return _btn_jiangli;}}

		private UEGUI.UETMPButton _btn_Fight;
		public UEGUI.UETMPButton btn_Fight{get{if (_btn_Fight == null){_btn_Fight = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/Fight");}return _btn_Fight;}}

		private UEGUI.UETMPButton _btn_zhenrong;
		public UEGUI.UETMPButton btn_zhenrong{get{if (_btn_zhenrong == null){_btn_zhenrong = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/zhenrong");}return _btn_zhenrong;}}

		private UEGUI.UETMPButton _btn_shangdian;
		public UEGUI.UETMPButton btn_shangdian{get{if (_btn_shangdian == null){_btn_shangdian = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/shangdian");}return _btn_shangdian;}}

		/// <summary>
		/// The dot in "jishajiangli.ScrollView" is part of the object's name, not a separator;
		/// Transform.Find splits only on '/'. Because Find is followed directly by GetComponent, a
		/// missing object throws NullReferenceException.
		/// </summary>
		private UEGUI.UEScrollView_horizontal _cont_jishajiangliScrollView;
		public UEGUI.UEScrollView_horizontal cont_jishajiangliScrollView{get{if (_cont_jishajiangliScrollView == null){_cont_jishajiangliScrollView = this.m_uiTrans.Find("safetyarea/bottomright/jishajiangli/jishajiangli.ScrollView").GetComponent<UEGUI.UEScrollView_horizontal>();}return _cont_jishajiangliScrollView;}}

		/// <summary>
		/// This getter and the next seven resolve single fixed objects under
		/// "jishajiangli/100_jiangli", a sibling of the scroll view rather than one of its items,
		/// so they address one element each whatever the scroll view holds.
		/// </summary>
		private UEGUI.UETMPText _txt_shuliang_h30;
		public UEGUI.UETMPText txt_shuliang_h30{get{if (_txt_shuliang_h30 == null){_txt_shuliang_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/jishajiangli/100_jiangli/shuliang_h30");}return _txt_shuliang_h30;}}

		private UEGUI.UEImage _img_common_daojukuang6;
		public UEGUI.UEImage img_common_daojukuang6{get{if (_img_common_daojukuang6 == null){_img_common_daojukuang6 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/jishajiangli/100_jiangli/daojukuang_size85/common_daojukuang6");}return _img_common_daojukuang6;}}

		private UEGUI.UEImage _img_icon;
		public UEGUI.UEImage img_icon{get{if (_img_icon == null){_img_icon = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/jishajiangli/100_jiangli/daojukuang_size85/icon");}return _img_icon;}}

		private UEGUI.UEImage _img_suipian;
		public UEGUI.UEImage img_suipian{get{if (_img_suipian == null){_img_suipian = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/jishajiangli/100_jiangli/daojukuang_size85/suipian");}return _img_suipian;}}

		private UEGUI.UEImage _img_huo;
		public UEGUI.UEImage img_huo{get{if (_img_huo == null){_img_huo = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/jishajiangli/100_jiangli/daojukuang_size85/wuxing/huo");}return _img_huo;}}

		private UEGUI.UETMPText _txt_shuzi_h30;
		public UEGUI.UETMPText txt_shuzi_h30{get{if (_txt_shuzi_h30 == null){_txt_shuzi_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/jishajiangli/100_jiangli/daojukuang_size85/shuzi_h30");}return _txt_shuzi_h30;}}

		private UEGUI.UEImage _img_zhehei_mask60;
		public UEGUI.UEImage img_zhehei_mask60{get{if (_img_zhehei_mask60 == null){_img_zhehei_mask60 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/jishajiangli/100_jiangli/zhehei_mask60");}return _img_zhehei_mask60;}}

		private UEGUI.UEImage _img_yilingqu;
		public UEGUI.UEImage img_yilingqu{get{if (_img_yilingqu == null){_img_yilingqu = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/jishajiangli/100_jiangli/yilingqu");}return _img_yilingqu;}}

		/// <summary>
		/// This count text and the jiacishu button share the parent "topleft/tiaozhancishu", so
		/// moving that parent means updating both paths.
		/// </summary>
		private UEGUI.UETMPText _txt_cishu_h34;
		public UEGUI.UETMPText txt_cishu_h34{get{if (_txt_cishu_h34 == null){_txt_cishu_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/tiaozhancishu/cishu_h34");}return _txt_cishu_h34;}}

		private UEGUI.UETMPButton _btn_helpbtn;
		public UEGUI.UETMPButton btn_helpbtn{get{if (_btn_helpbtn == null){_btn_helpbtn = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/helpbtn");}return _btn_helpbtn;}}

		private UEGUI.UETMPButton _btn_back;
		public UEGUI.UETMPButton btn_back{get{if (_btn_back == null){_btn_back = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");}return _btn_back;}}

		private UEGUI.UETMPButton _btn_jiacishu;
		public UEGUI.UETMPButton btn_jiacishu{get{if (_btn_jiacishu == null){_btn_jiacishu = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/tiaozhancishu/jiacishu");}return _btn_jiacishu;}}

		/// <summary>
		/// The path sits directly under "bottomright", beside Fight and not inside jishajiangli.
		/// </summary>
		private UEGUI.UETMPText _txt_openTime;
		public UEGUI.UETMPText txt_openTime{get{if (_txt_openTime == null){_txt_openTime = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/openTime");}return _txt_openTime;}}
		#endregion

		// Use this for initialization
		protected override bool OnCreate()
		{
			// The base runs first so its setup, including anything OnCreate in the base needs for
			// m_uiTrans, is in place before the getters below search under it.
			base.OnCreate();
            // Each line reads a button getter, so all twelve button lookups happen here, once per
            // instance; later reads use the cached field.
            btn_tuijianxiangqing.AddClickAction(On_ClickBtn_tuijianxiangqing);
            btn_gonglve.AddClickAction(On_ClickBtn_gonglve);
            btn_shoufang_open.AddClickAction(On_ClickBtn_shoufang_open);
            btn_shoufang_close.AddClickAction(On_ClickBtn_shoufang_close);
            btn_paiming.AddClickAction(On_ClickBtn_paiming);
            btn_jiangli.AddClickAction(On_ClickBtn_jiangli);
            btn_Fight.AddClickAction(On_ClickBtn_Fight);
            btn_zhenrong.AddClickAction(On_ClickBtn_zhenrong);
            btn_shangdian.AddClickAction(On_ClickBtn_shangdian);
            btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_jiacishu.AddClickAction(On_ClickBtn_jiacishu);
			// The value returned by base.OnCreate is discarded, so this override reports true
			// whatever the base returned.
			return true;
		}

		#region Callback Function Area
		/// <summary>
		/// The handlers are bound in OnCreate as method groups on this instance. A delegate made
		/// from a virtual method calls the most-derived override, so a subclass only overrides a
		/// handler, without rebinding it. Declaration order here differs from binding order and has
		/// no effect.
		/// </summary>
		public virtual void On_ClickBtn_jiacishu(GameObject btnGo){}
		public virtual void On_ClickBtn_tuijianxiangqing(GameObject btnGo){}
		public virtual void On_ClickBtn_gonglve(GameObject btnGo){}
		public virtual void On_ClickBtn_shoufang_open(GameObject btnGo){}
		public virtual void On_ClickBtn_shoufang_close(GameObject btnGo){}
		public virtual void On_ClickBtn_paiming(GameObject btnGo){}
		public virtual void On_ClickBtn_jiangli(GameObject btnGo){}
		public virtual void On_ClickBtn_Fight(GameObject btnGo){}
		public virtual void On_ClickBtn_zhenrong(GameObject btnGo){}
		public virtual void On_ClickBtn_shangdian(GameObject btnGo){}
		public virtual void On_ClickBtn_helpbtn(GameObject btnGo){}
		public virtual void On_ClickBtn_back(GameObject btnGo){}
		#endregion
	}
}
