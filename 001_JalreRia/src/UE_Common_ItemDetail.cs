/*
 * Exposes the nodes of a UI panel as lazily resolved properties. These are one button at
 * safetyarea/cmn_black9_mask, plus images, texts, containers and a scroll view under
 * safetyarea/center/tips. The tips nodes are split between a baseInfo block and a Scroll View
 * block, whose Viewport/group holds four containers. Each getter looks its node up relative to the
 * inherited m_uiTrans on first read and keeps the result in a private backing field. OnCreate
 * reads only the mask button, so every other component stays unresolved until something reads it,
 * and mask clicks go to an empty virtual handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    public class UE_Common_ItemDetail : UGUIBase
    {
        public UEGUI.UETMPButton btn_cmn_black9_mask
        {
            get
            {
                // Paths are relative to m_uiTrans; this one sits directly under safetyarea,
                // outside the center/tips subtree that every other property here uses.
                if (_btn_cmn_black9_mask == null)
                {
                    _btn_cmn_black9_mask = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/cmn_black9_mask");
                }
                return _btn_cmn_black9_mask;
            }
        }
        public UEGUI.UEImage img_beibao_daojukuang4_big
        {
            get
            {
                // Same pattern as every property below: look up only while the backing field is
                // null, then return the cached reference; a lookup that yields null is retried on
                // the next read.
                if (_img_beibao_daojukuang4_big == null)
                {
                    _img_beibao_daojukuang4_big = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tips/baseInfo/di/beibao_daojukuang4_big");
                }
                return _img_beibao_daojukuang4_big;
            }
        }
        public UEGUI.UETMPText txt_title_leixing
        {
            get
            {
                // Shares the di parent under baseInfo with img_beibao_daojukuang4_big above.
                if (_txt_title_leixing == null)
                {
                    _txt_title_leixing = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/di/title_leixing");
                }
                return _txt_title_leixing;
            }
        }
        public UEGUI.UEImage img_wj_sunwukong_size120
        {
            get
            {
                // Each baseInfo property names its own child group, such as jiaose, mingzi or
                // dengji, and passes the full path string whenever its cache is empty.
                if (_img_wj_sunwukong_size120 == null)
                {
                    _img_wj_sunwukong_size120 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tips/baseInfo/jiaose/wj_sunwukong_size120");
                }
                return _img_wj_sunwukong_size120;
            }
        }
        public UEGUI.UEImage img_cmn_icon_mu01
        {
            get
            {
                if (_img_cmn_icon_mu01 == null)
                {
                    _img_cmn_icon_mu01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tips/baseInfo/mingzi/cmn_icon_mu01");
                }
                return _img_cmn_icon_mu01;
            }
        }
        public UEGUI.UETMPText txt_title_h38_t1
        {
            get
            {
                if (_txt_title_h38_t1 == null)
                {
                    // Shares the mingzi parent with img_cmn_icon_mu01 above.
                    _txt_title_h38_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/mingzi/title_h38_t1");
                }
                return _txt_title_h38_t1;
            }
        }
        public UEGUI.UETMPText txt_jishu_h44_t1
        {
            get
            {
                // Its leaf name repeats under baseInfo/star, where it is bound as
                // txt_jishu_h44_t1_1, so the two properties differ only by the parent segment of
                // the path.
                if (_txt_jishu_h44_t1 == null)
                {
                    _txt_jishu_h44_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/dengji/jishu_h44_t1");
                }
                return _txt_jishu_h44_t1;
            }
        }
        public UEGUI.UETMPText txt_leixing_h30_t1
        {
            get
            {
                if (_txt_leixing_h30_t1 == null)
                {
                    _txt_leixing_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/dengji/leixing_h30_t1");
                }
                return _txt_leixing_h30_t1;
            }
        }
        public UEGUI.UEContainer cont_xiuxing
        {
            get
            {
                // The container and its child text txt_jingjie_h30_t1 are cached separately, so
                // reading the child neither resolves nor requires this container property.
                if (_cont_xiuxing == null)
                {
                    _cont_xiuxing = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/baseInfo/xiuxing");
                }
                return _cont_xiuxing;
            }
        }
        public UEGUI.UETMPText txt_jingjie_h30_t1
        {
            get
            {
                if (_txt_jingjie_h30_t1 == null)
                {
                    _txt_jingjie_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/xiuxing/jingjie_h30_t1");
                }
                return _txt_jingjie_h30_t1;
            }
        }
        public UEGUI.UEContainer cont_pingfen
        {
            get
            {
                // pingfen is the parent of three properties, one image and two texts, each with
                // its own backing field and lookup.
                if (_cont_pingfen == null)
                {
                    _cont_pingfen = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/baseInfo/pingfen");
                }
                return _cont_pingfen;
            }
        }
        public UEGUI.UEImage img_fashu_sign_pingfen01_size80
        {
            get
            {
                if (_img_fashu_sign_pingfen01_size80 == null)
                {
                    _img_fashu_sign_pingfen01_size80 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tips/baseInfo/pingfen/fashu_sign_pingfen01_size80");
                }
                return _img_fashu_sign_pingfen01_size80;
            }
        }
        public UEGUI.UETMPText txt_pingfen_h30_t1
        {
            get
            {
                if (_txt_pingfen_h30_t1 == null)
                {
                    _txt_pingfen_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/pingfen/pingfen_h30_t1");
                }
                return _txt_pingfen_h30_t1;
            }
        }
        public UEGUI.UETMPText txt_title_h30_t1
        {
            get
            {
                if (_txt_title_h30_t1 == null)
                {
                    _txt_title_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/pingfen/title_h30_t1");
                }
                return _txt_title_h30_t1;
            }
        }
        public UEGUI.UEContainer cont_sign
        {
            get
            {
                if (_cont_sign == null)
                {
                    // sign has one text child, bound the same way as xiuxing and its text.
                    _cont_sign = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/baseInfo/sign");
                }
                return _cont_sign;
            }
        }
        public UEGUI.UETMPText txt_yizhuangpei_h30_t4
        {
            get
            {
                if (_txt_yizhuangpei_h30_t4 == null)
                {
                    _txt_yizhuangpei_h30_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/sign/yizhuangpei_h30_t4");
                }
                return _txt_yizhuangpei_h30_t4;
            }
        }
        public UEGUI.UEContainer cont_star
        {
            get
            {
                if (_cont_star == null)
                {
                    // star groups two texts whose leaf names also occur under dengji; the suffixed
                    // properties below keep them apart.
                    _cont_star = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/baseInfo/star");
                }
                return _cont_star;
            }
        }
        public UEGUI.UETMPText txt_jishu_h44_t1_1
        {
            get
            {
                if (_txt_jishu_h44_t1_1 == null)
                {
                    _txt_jishu_h44_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/star/jishu_h44_t1");
                }
                return _txt_jishu_h44_t1_1;
            }
        }
        public UEGUI.UETMPText txt_leixing_h30_t1_2
        {
            get
            {
                // The _2 suffix keeps this distinct from txt_leixing_h30_t1 under dengji; the path
                // differs only in the star parent.
                if (_txt_leixing_h30_t1_2 == null)
                {
                    _txt_leixing_h30_t1_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/star/leixing_h30_t1");
                }
                return _txt_leixing_h30_t1_2;
            }
        }
        public UEGUI.UEContainer cont_xingji_xiao02
        {
            get
            {
                // xingji_xiao02 is both this container and the parent of scv_StarScrollView, so
                // the two properties resolve overlapping parts of the tree independently.
                if (_cont_xingji_xiao02 == null)
                {
                    _cont_xingji_xiao02 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/baseInfo/xingji_xiao02");
                }
                return _cont_xingji_xiao02;
            }
        }
        public UEGUI.UETMPText txt_buwei_h30_t1
        {
            get
            {
                if (_txt_buwei_h30_t1 == null)
                {
                    // A direct child of baseInfo, not inside any of its sub-groups.
                    _txt_buwei_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tips/baseInfo/buwei_h30_t1");
                }
                return _txt_buwei_h30_t1;
            }
        }
        public UEGUI.UEScrollView scv_StarScrollView
        {
            get
            {
                if (_scv_StarScrollView == null)
                {
                    // Found as a child of xingji_xiao02 without going through cont_xingji_xiao02;
                    // its path is the container's path plus StarScrollView.
                    _scv_StarScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/tips/baseInfo/xingji_xiao02/StarScrollView");
                }
                return _scv_StarScrollView;
            }
        }
        public UEGUI.UEContainer cont_ScrollView
        {
            get
            {
                if (_cont_ScrollView == null)
                {
                    // The node name contains a space, and the string must match it exactly for the
                    // lookup to find it.
                    _cont_ScrollView = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/Scroll View");
                }
                return _cont_ScrollView;
            }
        }
        public UEGUI.UEContainer cont_shuxing
        {
            get
            {
                if (_cont_shuxing == null)
                {
                    // The four group containers shuxing, xingji, jineng and shuoming all sit under
                    // Scroll View/Viewport/group, and only their last path segment differs.
                    _cont_shuxing = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/Scroll View/Viewport/group/shuxing");
                }
                return _cont_shuxing;
            }
        }
        public UEGUI.UEContainer cont_xingji
        {
            get
            {
                if (_cont_xingji == null)
                {
                    _cont_xingji = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/Scroll View/Viewport/group/xingji");
                }
                return _cont_xingji;
            }
        }
        public UEGUI.UEContainer cont_jineng
        {
            get
            {
                if (_cont_jineng == null)
                {
                    _cont_jineng = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/Scroll View/Viewport/group/jineng");
                }
                return _cont_jineng;
            }
        }
        public UEGUI.UEContainer cont_shuoming
        {
            get
            {
                if (_cont_shuoming == null)
                {
                    _cont_shuoming = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tips/Scroll View/Viewport/group/shuoming");
                }
                return _cont_shuoming;
            }
        }
        protected override bool OnCreate()
        {
            // base.OnCreate's return value is ignored and true is returned. Reading
            // btn_cmn_black9_mask here forces its lookup, so m_uiTrans has to be set beforehand.
            base.OnCreate();
            // The method is virtual, so the delegate made from it dispatches to a subclass
            // override of On_ClickBtn_cmn_black9_mask.
            btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            return true;
        }
        /// <summary>
        /// Empty here; a click does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
        }
        /// <summary>
        /// Backing caches stay null until their property is first read. Nothing in this class
        /// resets them, so once filled they keep pointing at the same components.
        /// </summary>
        UEGUI.UETMPButton _btn_cmn_black9_mask;
        UEGUI.UEImage _img_beibao_daojukuang4_big;
        UEGUI.UETMPText _txt_title_leixing;
        UEGUI.UEImage _img_wj_sunwukong_size120;
        UEGUI.UEImage _img_cmn_icon_mu01;
        UEGUI.UETMPText _txt_title_h38_t1;
        UEGUI.UETMPText _txt_jishu_h44_t1;
        UEGUI.UETMPText _txt_leixing_h30_t1;
        UEGUI.UEContainer _cont_xiuxing;
        UEGUI.UETMPText _txt_jingjie_h30_t1;
        UEGUI.UEContainer _cont_pingfen;
        UEGUI.UEImage _img_fashu_sign_pingfen01_size80;
        UEGUI.UETMPText _txt_pingfen_h30_t1;
        UEGUI.UETMPText _txt_title_h30_t1;
        UEGUI.UEContainer _cont_sign;
        UEGUI.UETMPText _txt_yizhuangpei_h30_t4;
        UEGUI.UEContainer _cont_star;
        UEGUI.UETMPText _txt_jishu_h44_t1_1;
        UEGUI.UETMPText _txt_leixing_h30_t1_2;
        UEGUI.UEContainer _cont_xingji_xiao02;
        UEGUI.UETMPText _txt_buwei_h30_t1;
        UEGUI.UEScrollView _scv_StarScrollView;
        UEGUI.UEContainer _cont_ScrollView;
        UEGUI.UEContainer _cont_shuxing;
        UEGUI.UEContainer _cont_xingji;
        UEGUI.UEContainer _cont_jineng;
        UEGUI.UEContainer _cont_shuoming;
    }
}
