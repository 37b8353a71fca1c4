/*
 * Extends UGUIBase with cached lookups for a screen whose children sit under "safetyarea", grouped
 * into topleft, left, right, center and bottomright. Each property resolves its path against
 * m_uiTrans the first time it is read and keeps the result in its private backing field; a null
 * result is looked up again on the next read. OnCreate runs the base setup, then attaches one
 * empty virtual handler to each of nine buttons, and a subclass supplies the behavior by
 * overriding those handlers. Because OnCreate reads the button properties, m_uiTrans must already
 * refer to the screen's root when it runs.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_ugui_eleTrial : UGUIBase
    {
        private UETMPButton _btn_back;
        /// <summary>
        /// The topleft group holds back, title_s48_t4 and xinxi. OnCreate gives click handlers to
        /// back and xinxi, but not to the title text.
        /// </summary>
        public UETMPButton btn_back => _btn_back != null ? _btn_back : (_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back"));
        private UETMPText _txt_title_s48_t4;
        public UETMPText txt_title_s48_t4 => _txt_title_s48_t4 != null ? _txt_title_s48_t4 : (_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4"));
        private UETMPButton _btn_xinxi;
        public UETMPButton btn_xinxi => _btn_xinxi != null ? _btn_xinxi : (_btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/xinxi"));
        private UETMPText _txt_title_h40_t1;
        public UETMPText txt_title_h40_t1 => _txt_title_h40_t1 != null ? _txt_title_h40_t1 : (_txt_title_h40_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/title_h40_t1"));
        private UEScrollView _scv_ScrollView;
        /// <summary>
        /// Content is reached through ScrollView/Viewport, so cont_Content is a descendant of the
        /// object that scv_ScrollView returns.
        /// </summary>
        public UEScrollView scv_ScrollView => _scv_ScrollView != null ? _scv_ScrollView : (_scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/zuoyeqian01/ScrollView"));
        private UEContainer _cont_Content;
        public UEContainer cont_Content => _cont_Content != null ? _cont_Content : (_cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/ScrollView/Viewport/Content"));
        private UEContainer _cont_eleCopyItem;
        /// <summary>
        /// eleCopyItem is itself a child of Content, so it counts among Content's children for any
        /// code that walks or clears them.
        /// </summary>
        public UEContainer cont_eleCopyItem => _cont_eleCopyItem != null ? _cont_eleCopyItem : (_cont_eleCopyItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/ScrollView/Viewport/Content/eleCopyItem"));
        private UETMPText _txt_zhanli_h30_t1;
        /// <summary>
        /// Four separate texts share the zhanliyaoqiu group, and each one is looked up on its own,
        /// so each can be set independently.
        /// </summary>
        public UETMPText txt_zhanli_h30_t1 => _txt_zhanli_h30_t1 != null ? _txt_zhanli_h30_t1 : (_txt_zhanli_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/zhanli_h30_t1"));
        private UETMPText _txt_zhanlizhi_h30_t1;
        public UETMPText txt_zhanlizhi_h30_t1 => _txt_zhanlizhi_h30_t1 != null ? _txt_zhanlizhi_h30_t1 : (_txt_zhanlizhi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/zhanlizhi_h30_t1"));
        private UETMPText _txt_xvqiuzhanli_h30_t1;
        public UETMPText txt_xvqiuzhanli_h30_t1 => _txt_xvqiuzhanli_h30_t1 != null ? _txt_xvqiuzhanli_h30_t1 : (_txt_xvqiuzhanli_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/xvqiuzhanli_h30_t1"));
        private UETMPText _txt_xvqiu_h30_t1;
        public UETMPText txt_xvqiu_h30_t1 => _txt_xvqiu_h30_t1 != null ? _txt_xvqiu_h30_t1 : (_txt_xvqiu_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/xvqiu_h30_t1"));
        private UETMPButton _btn_BTN_2nd01;
        /// <summary>
        /// The zhenrong group holds BTN_2nd01, two slots eleLayoutItem1 and eleLayoutItem2 with
        /// identical inner layouts, a title text and the tiaojian row.
        /// </summary>
        public UETMPButton btn_BTN_2nd01 => _btn_BTN_2nd01 != null ? _btn_BTN_2nd01 : (_btn_BTN_2nd01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/zhenrong/BTN_2nd01"));
        private UEImage _img_ugui_common_herohead_size90;
        /// <summary>
        /// Properties for eleLayoutItem1 have plain names, and the matching ones for eleLayoutItem2
        /// end in _1. For example, img_headicon reads eleLayoutItem1/head/mask/headicon and
        /// img_headicon_1 reads eleLayoutItem2/head/mask/headicon.
        /// </summary>
        public UEImage img_ugui_common_herohead_size90 => _img_ugui_common_herohead_size90 != null ? _img_ugui_common_herohead_size90 : (_img_ugui_common_herohead_size90 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem1/ugui_common_herohead_size90"));
        private UEImage _img_bg;
        public UEImage img_bg => _img_bg != null ? _img_bg : (_img_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem1/bg"));
        private UETMPButton _btn_add;
        /// <summary>
        /// btn_add and btn_add_1 are the only buttons inside the slots. They are wired to the
        /// separate handlers On_ClickBtn_add and On_ClickBtn_add_1, so a click tells which slot it
        /// came from.
        /// </summary>
        public UETMPButton btn_add => _btn_add != null ? _btn_add : (_btn_add = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/zhenrong/eleLayoutItem1/add"));
        private UEContainer _cont_head;
        public UEContainer cont_head => _cont_head != null ? _cont_head : (_cont_head = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zhenrong/eleLayoutItem1/head"));
        private UEImage _img_headicon;
        /// <summary>
        /// headicon sits under head/mask, one level deeper than starContainer and ele, which are
        /// direct children of head.
        /// </summary>
        public UEImage img_headicon => _img_headicon != null ? _img_headicon : (_img_headicon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem1/head/mask/headicon"));
        private UEContainer _cont_starContainer;
        public UEContainer cont_starContainer => _cont_starContainer != null ? _cont_starContainer : (_cont_starContainer = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zhenrong/eleLayoutItem1/head/starContainer"));
        private UEImage _img_ele;
        public UEImage img_ele => _img_ele != null ? _img_ele : (_img_ele = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem1/head/ele"));
        private UEContainer _cont_weidabiao;
        /// <summary>
        /// weidabiao is a sibling of head inside the slot, not a child of it, so deactivating the
        /// head object leaves cont_weidabiao and its text visible.
        /// </summary>
        public UEContainer cont_weidabiao => _cont_weidabiao != null ? _cont_weidabiao : (_cont_weidabiao = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zhenrong/eleLayoutItem1/weidabiao"));
        private UETMPText _txt_weidabiao_h28_t1;
        public UETMPText txt_weidabiao_h28_t1 => _txt_weidabiao_h28_t1 != null ? _txt_weidabiao_h28_t1 : (_txt_weidabiao_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhenrong/eleLayoutItem1/weidabiao/weidabiao_h28_t1"));
        private UEImage _img_ugui_common_herohead_size90_1;
        /// <summary>
        /// From here through txt_weidabiao_h28_t1_1, every path repeats the eleLayoutItem1 block
        /// with eleLayoutItem2 in its place. A change to one slot's hierarchy needs the matching
        /// change in the other block.
        /// </summary>
        public UEImage img_ugui_common_herohead_size90_1 => _img_ugui_common_herohead_size90_1 != null ? _img_ugui_common_herohead_size90_1 : (_img_ugui_common_herohead_size90_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem2/ugui_common_herohead_size90"));
        private UEImage _img_bg_1;
        public UEImage img_bg_1 => _img_bg_1 != null ? _img_bg_1 : (_img_bg_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem2/bg"));
        private UETMPButton _btn_add_1;
        public UETMPButton btn_add_1 => _btn_add_1 != null ? _btn_add_1 : (_btn_add_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/zhenrong/eleLayoutItem2/add"));
        private UEContainer _cont_head_1;
        public UEContainer cont_head_1 => _cont_head_1 != null ? _cont_head_1 : (_cont_head_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zhenrong/eleLayoutItem2/head"));
        private UEImage _img_headicon_1;
        public UEImage img_headicon_1 => _img_headicon_1 != null ? _img_headicon_1 : (_img_headicon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem2/head/mask/headicon"));
        private UEContainer _cont_starContainer_1;
        public UEContainer cont_starContainer_1 => _cont_starContainer_1 != null ? _cont_starContainer_1 : (_cont_starContainer_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zhenrong/eleLayoutItem2/head/starContainer"));
        private UEImage _img_ele_1;
        public UEImage img_ele_1 => _img_ele_1 != null ? _img_ele_1 : (_img_ele_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/eleLayoutItem2/head/ele"));
        private UEContainer _cont_weidabiao_1;
        public UEContainer cont_weidabiao_1 => _cont_weidabiao_1 != null ? _cont_weidabiao_1 : (_cont_weidabiao_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zhenrong/eleLayoutItem2/weidabiao"));
        private UETMPText _txt_weidabiao_h28_t1_1;
        public UETMPText txt_weidabiao_h28_t1_1 => _txt_weidabiao_h28_t1_1 != null ? _txt_weidabiao_h28_t1_1 : (_txt_weidabiao_h28_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhenrong/eleLayoutItem2/weidabiao/weidabiao_h28_t1"));
        private UETMPText _txt_title_h34_t1;
        public UETMPText txt_title_h34_t1 => _txt_title_h34_t1 != null ? _txt_title_h34_t1 : (_txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhenrong/title_h34_t1"));
        private UEImage _img_cmn_gouxuan;
        /// <summary>
        /// The checkmark's path passes through tiaojian twice (tiaojian/tiaojian/cmn_gouxuan),
        /// while txt_tiaojian_h28_t1 sits directly under the outer tiaojian, so the two are found
        /// at different depths.
        /// </summary>
        public UEImage img_cmn_gouxuan => _img_cmn_gouxuan != null ? _img_cmn_gouxuan : (_img_cmn_gouxuan = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zhenrong/tiaojian/tiaojian/cmn_gouxuan"));
        private UETMPText _txt_tiaojian_h28_t1;
        public UETMPText txt_tiaojian_h28_t1 => _txt_tiaojian_h28_t1 != null ? _txt_tiaojian_h28_t1 : (_txt_tiaojian_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhenrong/tiaojian/tiaojian_h28_t1"));
        private UETMPText _txt_shuoming_h28_t1;
        /// <summary>
        /// BOSSshuoming holds one text. boss_xinxi holds two texts plus the image under its wuxing
        /// child.
        /// </summary>
        public UETMPText txt_shuoming_h28_t1 => _txt_shuoming_h28_t1 != null ? _txt_shuoming_h28_t1 : (_txt_shuoming_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/BOSSshuoming/shuoming_h28_t1"));
        private UETMPText _txt_shilianshoujiang_h28_t4;
        public UETMPText txt_shilianshoujiang_h28_t4 => _txt_shilianshoujiang_h28_t4 != null ? _txt_shilianshoujiang_h28_t4 : (_txt_shilianshoujiang_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/boss_xinxi/shilianshoujiang_h28_t4"));
        private UETMPText _txt_name_s60_t1;
        public UETMPText txt_name_s60_t1 => _txt_name_s60_t1 != null ? _txt_name_s60_t1 : (_txt_name_s60_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/boss_xinxi/name_s60_t1"));
        private UEImage _img_cmn_icon_tu01;
        public UEImage img_cmn_icon_tu01 => _img_cmn_icon_tu01 != null ? _img_cmn_icon_tu01 : (_img_cmn_icon_tu01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/boss_xinxi/wuxing/cmn_icon_tu01"));
        private UETMPButton _btn_kezhi;
        /// <summary>
        /// kezhi is a direct child of right, outside the zhenrong and boss_xinxi groups.
        /// </summary>
        public UETMPButton btn_kezhi => _btn_kezhi != null ? _btn_kezhi : (_btn_kezhi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/kezhi"));
        private UETMPText _txt_zuigaojilu_h34_t1;
        public UETMPText txt_zuigaojilu_h34_t1 => _txt_zuigaojilu_h34_t1 != null ? _txt_zuigaojilu_h34_t1 : (_txt_zuigaojilu_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/zuigaojilu/zuigaojilu_h34_t1"));
        private UEText _txt_paiming_bai_num0_9;
        /// <summary>
        /// This is the only property typed UEText rather than UETMPText, so the object at this path
        /// must carry a UEText component for the lookup to match.
        /// </summary>
        public UEText txt_paiming_bai_num0_9 => _txt_paiming_bai_num0_9 != null ? _txt_paiming_bai_num0_9 : (_txt_paiming_bai_num0_9 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/zuigaojilu/paiming_bai_num0_9"));
        private UETMPText _txt_none;
        /// <summary>
        /// txt_none shares the zuigaojilu group with the two record texts above it.
        /// </summary>
        public UETMPText txt_none => _txt_none != null ? _txt_none : (_txt_none = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/zuigaojilu/txt_none"));
        private UETMPButton _btn_BTN_1st01;
        /// <summary>
        /// bottomright holds three buttons, plus the txt_tiaozhancishu_h30_t1 text under cishu.
        /// </summary>
        public UETMPButton btn_BTN_1st01 => _btn_BTN_1st01 != null ? _btn_BTN_1st01 : (_btn_BTN_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/BTN_1st01"));
        private UETMPButton _btn_jiangli;
        public UETMPButton btn_jiangli => _btn_jiangli != null ? _btn_jiangli : (_btn_jiangli = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/jiangli"));
        private UETMPButton _btn_tansuo;
        public UETMPButton btn_tansuo => _btn_tansuo != null ? _btn_tansuo : (_btn_tansuo = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/tansuo"));
        private UETMPText _txt_tiaozhancishu_h30_t1;
        public UETMPText txt_tiaozhancishu_h30_t1 => _txt_tiaozhancishu_h30_t1 != null ? _txt_tiaozhancishu_h30_t1 : (_txt_tiaozhancishu_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/cishu/tiaozhancishu_h30_t1"));

        /// <summary>
        /// base.OnCreate() runs first and its result is discarded, so this override returns true
        /// even if the base returns false. Each AddClickAction call reads a button property, which
        /// performs that button's path lookup at this point.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Nine handlers are registered: back, xinxi, BTN_2nd01, add, add_1, kezhi, BTN_1st01,
            // jiangli and tansuo. A button added to the layout needs both a property and a line
            // here before it gets a handler.
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            btn_BTN_2nd01.AddClickAction(On_ClickBtn_BTN_2nd01);
            btn_add.AddClickAction(On_ClickBtn_add);
            btn_add_1.AddClickAction(On_ClickBtn_add_1);
            btn_kezhi.AddClickAction(On_ClickBtn_kezhi);
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            btn_jiangli.AddClickAction(On_ClickBtn_jiangli);
            btn_tansuo.AddClickAction(On_ClickBtn_tansuo);
            return true;
        }
        /// <summary>
        /// The handlers below are empty, so clicks do nothing until a subclass overrides them. Each
        /// takes a btnGo parameter that none of them reads here.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_xinxi(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_2nd01(GameObject btnGo)
        {
        }
        /// <summary>
        /// This handles the first slot's add button; On_ClickBtn_add_1 below handles the second
        /// slot's.
        /// </summary>
        public virtual void On_ClickBtn_add(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_add_1(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_kezhi(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_jiangli(GameObject btnGo)
        {
        }
        /// <summary>
        /// This is the last of the nine handlers and, like the others, is virtual and empty.
        /// </summary>
        public virtual void On_ClickBtn_tansuo(GameObject btnGo)
        {
        }
    }
}
