using UnityEngine;
using UnityEngine.Events;
using System;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Holds lazily resolved references to the widgets of one list entry under a single root
    /// transform, and registers a handler on every button and slider it exposes. Each handler is an
    /// empty virtual method, so a subclass overrides the ones it needs. Create (or SetObjUI) must
    /// run before any widget property is read, because every lookup goes through m_uiTrans.
    /// </summary>
    public class UE_heroswarListitem : IMsgPipe
    {
        /// <summary>
        /// The GameObject that SetObjUI last accepted. A null argument to SetObjUI never overwrites
        /// it, so it keeps its previous value.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Root that every widget path below is resolved against. It is assigned together with
        /// m_objUI, so the two always refer to the same object after a successful SetObjUI.
        /// </summary>
        protected Transform m_uiTrans;
        /// <summary>
        /// Backing field for the lazy property below. Every widget in this class follows the same
        /// pattern: a private cache field plus a public getter that fills it on first read.
        /// </summary>
        private UETMPButton _btn_cmn_panel_list01;
        public UETMPButton btn_cmn_panel_list01
        {
            get
            {
                // The lookup runs only while the cache is null. A found component is reused on
                // every later read without searching again. A lookup that yields null leaves the
                // cache empty, so the search is repeated on the next read.
                if (_btn_cmn_panel_list01 == null)
                {
                    // Paths are relative to m_uiTrans and use "/" between hierarchy levels. Here
                    // "list/cmn_panel_list01" means the child cmn_panel_list01 of the child list
                    // of the root.
                    _btn_cmn_panel_list01 = m_uiTrans.FindUEComponent<UETMPButton>("list/cmn_panel_list01");
                }
                return _btn_cmn_panel_list01;
            }
        }

        /// <summary>
        /// This image and the next one both live under the paimingxinxi child, so renaming or
        /// moving that node affects both lookups.
        /// </summary>
        private UEImage _img_paiming_numdibg;
        public UEImage img_paiming_numdibg
        {
            get
            {
                if (_img_paiming_numdibg == null)
                {
                    _img_paiming_numdibg = m_uiTrans.FindUEComponent<UEImage>("paimingxinxi/paiming_numdibg");
                }
                return _img_paiming_numdibg;
            }
        }

        private UEImage _img_paiming_num;
        public UEImage img_paiming_num
        {
            get
            {
                if (_img_paiming_num == null)
                {
                    _img_paiming_num = m_uiTrans.FindUEComponent<UEImage>("paimingxinxi/paiming_num");
                }
                return _img_paiming_num;
            }
        }

        /// <summary>
        /// Parent node of the three head slots below: "ugui_common_herohead", "ugui_common_herohead
        /// (1)" and "ugui_common_herohead (2)". Each slot has the same subtree under root_node.
        /// </summary>
        private UEContainer _cont_heroPt;
        public UEContainer cont_heroPt
        {
            get
            {
                if (_cont_heroPt == null)
                {
                    _cont_heroPt = m_uiTrans.FindUEComponent<UEContainer>("heroPt");
                }
                return _cont_heroPt;
            }
        }

        /// <summary>
        /// First head slot, the one without a numeric suffix. The unsuffixed properties that follow
        /// (cmn_daojukuang3, zengjia, role_xinxi, xingji and so on) all resolve inside this slot.
        /// </summary>
        private UEContainer _cont_ugui_common_herohead;
        public UEContainer cont_ugui_common_herohead
        {
            get
            {
                if (_cont_ugui_common_herohead == null)
                {
                    _cont_ugui_common_herohead = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead");
                }
                return _cont_ugui_common_herohead;
            }
        }

        /// <summary>
        /// Paths for this slot go through root_node. For example, this one resolves heroPt →
        /// ugui_common_herohead → root_node → cmn_daojukuang3.
        /// </summary>
        private UEImage _img_cmn_daojukuang3;
        public UEImage img_cmn_daojukuang3
        {
            get
            {
                if (_img_cmn_daojukuang3 == null)
                {
                    _img_cmn_daojukuang3 = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead/root_node/cmn_daojukuang3");
                }
                return _img_cmn_daojukuang3;
            }
        }

        /// <summary>
        /// Button inside the first slot. OnCreate wires its click to On_ClickBtn_zengjia.
        /// </summary>
        private UETMPButton _btn_zengjia;
        public UETMPButton btn_zengjia
        {
            get
            {
                if (_btn_zengjia == null)
                {
                    _btn_zengjia = m_uiTrans.FindUEComponent<UETMPButton>("heroPt/ugui_common_herohead/root_node/zengjia");
                }
                return _btn_zengjia;
            }
        }

        private UEContainer _cont_role_xinxi;
        public UEContainer cont_role_xinxi
        {
            get
            {
                if (_cont_role_xinxi == null)
                {
                    _cont_role_xinxi = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead/root_node/role_xinxi");
                }
                return _cont_role_xinxi;
            }
        }

        /// <summary>
        /// Nested one level deeper, under role_xinxi. Its path is therefore valid only while that
        /// container keeps the same name and parent.
        /// </summary>
        private UETMPButton _btn_wj_sunwukong;
        public UETMPButton btn_wj_sunwukong
        {
            get
            {
                if (_btn_wj_sunwukong == null)
                {
                    _btn_wj_sunwukong = m_uiTrans.FindUEComponent<UETMPButton>("heroPt/ugui_common_herohead/root_node/role_xinxi/wj_sunwukong");
                }
                return _btn_wj_sunwukong;
            }
        }

        /// <summary>
        /// Image inside role_xinxi, next to btn_wj_sunwukong and img_cmn_icon_quality. Only the
        /// path links them; no code here relates their contents.
        /// </summary>
        private UEImage _img_cmn_icon_huo;
        public UEImage img_cmn_icon_huo
        {
            get
            {
                if (_img_cmn_icon_huo == null)
                {
                    _img_cmn_icon_huo = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead/root_node/role_xinxi/cmn_icon_huo");
                }
                return _img_cmn_icon_huo;
            }
        }

        private UEImage _img_cmn_icon_quality;
        public UEImage img_cmn_icon_quality
        {
            get
            {
                if (_img_cmn_icon_quality == null)
                {
                    _img_cmn_icon_quality = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead/root_node/role_xinxi/cmn_icon_quality");
                }
                return _img_cmn_icon_quality;
            }
        }

        /// <summary>
        /// StarScrollView below is a child of this xingji container, so both depend on the xingji
        /// node name.
        /// </summary>
        private UEContainer _cont_xingji;
        public UEContainer cont_xingji
        {
            get
            {
                if (_cont_xingji == null)
                {
                    _cont_xingji = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead/root_node/xingji");
                }
                return _cont_xingji;
            }
        }

        private UEContainer _cont_StarScrollView;
        public UEContainer cont_StarScrollView
        {
            get
            {
                if (_cont_StarScrollView == null)
                {
                    _cont_StarScrollView = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead/root_node/xingji/StarScrollView");
                }
                return _cont_StarScrollView;
            }
        }

        private UEContainer _cont_yishangzhen;
        public UEContainer cont_yishangzhen
        {
            get
            {
                if (_cont_yishangzhen == null)
                {
                    _cont_yishangzhen = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead/root_node/yishangzhen");
                }
                return _cont_yishangzhen;
            }
        }

        /// <summary>
        /// Slider in the first slot. OnCreate routes its value changes to On_slider_xue_slider,
        /// which receives the new float value.
        /// </summary>
        private UESlider _slider_xue_slider;
        public UESlider slider_xue_slider
        {
            get
            {
                if (_slider_xue_slider == null)
                {
                    _slider_xue_slider = m_uiTrans.FindUEComponent<UESlider>("heroPt/ugui_common_herohead/root_node/xue_slider");
                }
                return _slider_xue_slider;
            }
        }

        /// <summary>
        /// chaxuan and gouxuan are sibling containers under root_node. This class only looks them
        /// up and attaches no handlers to them.
        /// </summary>
        private UEContainer _cont_chaxuan;
        public UEContainer cont_chaxuan
        {
            get
            {
                if (_cont_chaxuan == null)
                {
                    _cont_chaxuan = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead/root_node/chaxuan");
                }
                return _cont_chaxuan;
            }
        }

        private UEContainer _cont_gouxuan;
        public UEContainer cont_gouxuan
        {
            get
            {
                if (_cont_gouxuan == null)
                {
                    _cont_gouxuan = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead/root_node/gouxuan");
                }
                return _cont_gouxuan;
            }
        }

        /// <summary>
        /// Second head slot. The node name includes a space and "(1)", and the lookup string must
        /// match it exactly. Properties ending in _1 all resolve inside this slot.
        /// </summary>
        private UEContainer _cont_ugui_common_herohead1;
        public UEContainer cont_ugui_common_herohead1
        {
            get
            {
                if (_cont_ugui_common_herohead1 == null)
                {
                    _cont_ugui_common_herohead1 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (1)");
                }
                return _cont_ugui_common_herohead1;
            }
        }

        /// <summary>
        /// Same relative path as img_cmn_daojukuang3, but under "ugui_common_herohead (1)". The _1
        /// suffix on the property tracks the "(1)" in the node name.
        /// </summary>
        private UEImage _img_cmn_daojukuang3_1;
        public UEImage img_cmn_daojukuang3_1
        {
            get
            {
                if (_img_cmn_daojukuang3_1 == null)
                {
                    _img_cmn_daojukuang3_1 = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead (1)/root_node/cmn_daojukuang3");
                }
                return _img_cmn_daojukuang3_1;
            }
        }

        /// <summary>
        /// Click on this button is wired to On_ClickBtn_zengjia_1, separate from the first slot's
        /// handler, so an override can tell the slots apart.
        /// </summary>
        private UETMPButton _btn_zengjia_1;
        public UETMPButton btn_zengjia_1
        {
            get
            {
                if (_btn_zengjia_1 == null)
                {
                    _btn_zengjia_1 = m_uiTrans.FindUEComponent<UETMPButton>("heroPt/ugui_common_herohead (1)/root_node/zengjia");
                }
                return _btn_zengjia_1;
            }
        }

        private UEContainer _cont_role_xinxi_1;
        public UEContainer cont_role_xinxi_1
        {
            get
            {
                if (_cont_role_xinxi_1 == null)
                {
                    _cont_role_xinxi_1 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (1)/root_node/role_xinxi");
                }
                return _cont_role_xinxi_1;
            }
        }

        /// <summary>
        /// Wired to On_ClickBtn_wj_sunwukong_1 in OnCreate.
        /// </summary>
        private UETMPButton _btn_wj_sunwukong_1;
        public UETMPButton btn_wj_sunwukong_1
        {
            get
            {
                if (_btn_wj_sunwukong_1 == null)
                {
                    _btn_wj_sunwukong_1 = m_uiTrans.FindUEComponent<UETMPButton>("heroPt/ugui_common_herohead (1)/root_node/role_xinxi/wj_sunwukong");
                }
                return _btn_wj_sunwukong_1;
            }
        }

        private UEImage _img_cmn_icon_huo_1;
        public UEImage img_cmn_icon_huo_1
        {
            get
            {
                if (_img_cmn_icon_huo_1 == null)
                {
                    _img_cmn_icon_huo_1 = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead (1)/root_node/role_xinxi/cmn_icon_huo");
                }
                return _img_cmn_icon_huo_1;
            }
        }

        private UEImage _img_cmn_icon_quality_1;
        public UEImage img_cmn_icon_quality_1
        {
            get
            {
                if (_img_cmn_icon_quality_1 == null)
                {
                    _img_cmn_icon_quality_1 = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead (1)/root_node/role_xinxi/cmn_icon_quality");
                }
                return _img_cmn_icon_quality_1;
            }
        }

        private UEContainer _cont_xingji_1;
        public UEContainer cont_xingji_1
        {
            get
            {
                if (_cont_xingji_1 == null)
                {
                    _cont_xingji_1 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (1)/root_node/xingji");
                }
                return _cont_xingji_1;
            }
        }

        private UEContainer _cont_StarScrollView_1;
        public UEContainer cont_StarScrollView_1
        {
            get
            {
                if (_cont_StarScrollView_1 == null)
                {
                    _cont_StarScrollView_1 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (1)/root_node/xingji/StarScrollView");
                }
                return _cont_StarScrollView_1;
            }
        }

        private UEContainer _cont_yishangzhen_1;
        public UEContainer cont_yishangzhen_1
        {
            get
            {
                if (_cont_yishangzhen_1 == null)
                {
                    _cont_yishangzhen_1 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (1)/root_node/yishangzhen");
                }
                return _cont_yishangzhen_1;
            }
        }

        /// <summary>
        /// Value changes go to On_slider_xue_slider_1.
        /// </summary>
        private UESlider _slider_xue_slider_1;
        public UESlider slider_xue_slider_1
        {
            get
            {
                if (_slider_xue_slider_1 == null)
                {
                    _slider_xue_slider_1 = m_uiTrans.FindUEComponent<UESlider>("heroPt/ugui_common_herohead (1)/root_node/xue_slider");
                }
                return _slider_xue_slider_1;
            }
        }

        private UEContainer _cont_chaxuan_1;
        public UEContainer cont_chaxuan_1
        {
            get
            {
                if (_cont_chaxuan_1 == null)
                {
                    _cont_chaxuan_1 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (1)/root_node/chaxuan");
                }
                return _cont_chaxuan_1;
            }
        }

        private UEContainer _cont_gouxuan_1;
        public UEContainer cont_gouxuan_1
        {
            get
            {
                if (_cont_gouxuan_1 == null)
                {
                    _cont_gouxuan_1 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (1)/root_node/gouxuan");
                }
                return _cont_gouxuan_1;
            }
        }

        /// <summary>
        /// Third head slot, named "ugui_common_herohead (2)". Properties ending in _2 resolve
        /// inside it and mirror the first slot one for one.
        /// </summary>
        private UEContainer _cont_ugui_common_herohead2;
        public UEContainer cont_ugui_common_herohead2
        {
            get
            {
                if (_cont_ugui_common_herohead2 == null)
                {
                    _cont_ugui_common_herohead2 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (2)");
                }
                return _cont_ugui_common_herohead2;
            }
        }

        /// <summary>
        /// For example, this resolves heroPt → "ugui_common_herohead (2)" → root_node →
        /// cmn_daojukuang3.
        /// </summary>
        private UEImage _img_cmn_daojukuang3_2;
        public UEImage img_cmn_daojukuang3_2
        {
            get
            {
                if (_img_cmn_daojukuang3_2 == null)
                {
                    _img_cmn_daojukuang3_2 = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead (2)/root_node/cmn_daojukuang3");
                }
                return _img_cmn_daojukuang3_2;
            }
        }

        /// <summary>
        /// Wired to On_ClickBtn_zengjia_2.
        /// </summary>
        private UETMPButton _btn_zengjia_2;
        public UETMPButton btn_zengjia_2
        {
            get
            {
                if (_btn_zengjia_2 == null)
                {
                    _btn_zengjia_2 = m_uiTrans.FindUEComponent<UETMPButton>("heroPt/ugui_common_herohead (2)/root_node/zengjia");
                }
                return _btn_zengjia_2;
            }
        }

        private UEContainer _cont_role_xinxi_2;
        public UEContainer cont_role_xinxi_2
        {
            get
            {
                if (_cont_role_xinxi_2 == null)
                {
                    _cont_role_xinxi_2 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (2)/root_node/role_xinxi");
                }
                return _cont_role_xinxi_2;
            }
        }

        /// <summary>
        /// Wired to On_ClickBtn_wj_sunwukong_2.
        /// </summary>
        private UETMPButton _btn_wj_sunwukong_2;
        public UETMPButton btn_wj_sunwukong_2
        {
            get
            {
                if (_btn_wj_sunwukong_2 == null)
                {
                    _btn_wj_sunwukong_2 = m_uiTrans.FindUEComponent<UETMPButton>("heroPt/ugui_common_herohead (2)/root_node/role_xinxi/wj_sunwukong");
                }
                return _btn_wj_sunwukong_2;
            }
        }

        private UEImage _img_cmn_icon_huo_2;
        public UEImage img_cmn_icon_huo_2
        {
            get
            {
                if (_img_cmn_icon_huo_2 == null)
                {
                    _img_cmn_icon_huo_2 = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead (2)/root_node/role_xinxi/cmn_icon_huo");
                }
                return _img_cmn_icon_huo_2;
            }
        }

        private UEImage _img_cmn_icon_quality_2;
        public UEImage img_cmn_icon_quality_2
        {
            get
            {
                if (_img_cmn_icon_quality_2 == null)
                {
                    _img_cmn_icon_quality_2 = m_uiTrans.FindUEComponent<UEImage>("heroPt/ugui_common_herohead (2)/root_node/role_xinxi/cmn_icon_quality");
                }
                return _img_cmn_icon_quality_2;
            }
        }

        private UEContainer _cont_xingji_2;
        public UEContainer cont_xingji_2
        {
            get
            {
                if (_cont_xingji_2 == null)
                {
                    _cont_xingji_2 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (2)/root_node/xingji");
                }
                return _cont_xingji_2;
            }
        }

        private UEContainer _cont_StarScrollView_2;
        public UEContainer cont_StarScrollView_2
        {
            get
            {
                if (_cont_StarScrollView_2 == null)
                {
                    _cont_StarScrollView_2 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (2)/root_node/xingji/StarScrollView");
                }
                return _cont_StarScrollView_2;
            }
        }

        private UEContainer _cont_yishangzhen_2;
        public UEContainer cont_yishangzhen_2
        {
            get
            {
                if (_cont_yishangzhen_2 == null)
                {
                    _cont_yishangzhen_2 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (2)/root_node/yishangzhen");
                }
                return _cont_yishangzhen_2;
            }
        }

        /// <summary>
        /// Value changes go to On_slider_xue_slider_2.
        /// </summary>
        private UESlider _slider_xue_slider_2;
        public UESlider slider_xue_slider_2
        {
            get
            {
                if (_slider_xue_slider_2 == null)
                {
                    _slider_xue_slider_2 = m_uiTrans.FindUEComponent<UESlider>("heroPt/ugui_common_herohead (2)/root_node/xue_slider");
                }
                return _slider_xue_slider_2;
            }
        }

        private UEContainer _cont_chaxuan_2;
        public UEContainer cont_chaxuan_2
        {
            get
            {
                if (_cont_chaxuan_2 == null)
                {
                    _cont_chaxuan_2 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (2)/root_node/chaxuan");
                }
                return _cont_chaxuan_2;
            }
        }

        private UEContainer _cont_gouxuan_2;
        public UEContainer cont_gouxuan_2
        {
            get
            {
                if (_cont_gouxuan_2 == null)
                {
                    _cont_gouxuan_2 = m_uiTrans.FindUEComponent<UEContainer>("heroPt/ugui_common_herohead (2)/root_node/gouxuan");
                }
                return _cont_gouxuan_2;
            }
        }

        /// <summary>
        /// From here on, paths start directly at the root instead of under heroPt. This text node
        /// is a different node from txt_zhanlizhi_h38_t4, which sits under zhuli.
        /// </summary>
        private UETMPText _txt_zhanlizhi_h38_t5;
        public UETMPText txt_zhanlizhi_h38_t5
        {
            get
            {
                if (_txt_zhanlizhi_h38_t5 == null)
                {
                    _txt_zhanlizhi_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("zhanlizhi_h38_t5");
                }
                return _txt_zhanlizhi_h38_t5;
            }
        }

        /// <summary>
        /// This text, the image below and txt_name_h34_t5 are direct children of the root. None of
        /// them gets a handler.
        /// </summary>
        private UETMPText _txt_gonghuiname_h34_t5;
        public UETMPText txt_gonghuiname_h34_t5
        {
            get
            {
                if (_txt_gonghuiname_h34_t5 == null)
                {
                    _txt_gonghuiname_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("gonghuiname_h34_t5");
                }
                return _txt_gonghuiname_h34_t5;
            }
        }

        private UEImage _img_icon_gonghui_szie30;
        public UEImage img_icon_gonghui_szie30
        {
            get
            {
                if (_img_icon_gonghui_szie30 == null)
                {
                    _img_icon_gonghui_szie30 = m_uiTrans.FindUEComponent<UEImage>("icon_gonghui_szie30");
                }
                return _img_icon_gonghui_szie30;
            }
        }

        private UETMPText _txt_name_h34_t5;
        public UETMPText txt_name_h34_t5
        {
            get
            {
                if (_txt_name_h34_t5 == null)
                {
                    _txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("name_h34_t5");
                }
                return _txt_name_h34_t5;
            }
        }

        /// <summary>
        /// Button at the root. Its click is wired to On_ClickBtn_BTN_tiaozhan.
        /// </summary>
        private UETMPButton _btn_BTN_tiaozhan;
        public UETMPButton btn_BTN_tiaozhan
        {
            get
            {
                if (_btn_BTN_tiaozhan == null)
                {
                    _btn_BTN_tiaozhan = m_uiTrans.FindUEComponent<UETMPButton>("BTN_tiaozhan");
                }
                return _btn_BTN_tiaozhan;
            }
        }

        /// <summary>
        /// Text that is a child of the BTN_tiaozhan button, resolved through the path
        /// "BTN_tiaozhan/txt". Renaming the button node breaks both this lookup and
        /// btn_BTN_tiaozhan.
        /// </summary>
        private UETMPText _txt;
        public UETMPText txt
        {
            get
            {
                if (_txt == null)
                {
                    _txt = m_uiTrans.FindUEComponent<UETMPText>("BTN_tiaozhan/txt");
                }
                return _txt;
            }
        }

        /// <summary>
        /// Two separate root-level images whose names differ only in the trailing 01 and 02. Each
        /// has its own cache.
        /// </summary>
        private UEImage _img_paimingkuang01;
        public UEImage img_paimingkuang01
        {
            get
            {
                if (_img_paimingkuang01 == null)
                {
                    _img_paimingkuang01 = m_uiTrans.FindUEComponent<UEImage>("paimingkuang01");
                }
                return _img_paimingkuang01;
            }
        }

        private UEImage _img_paimingkuang02;
        public UEImage img_paimingkuang02
        {
            get
            {
                if (_img_paimingkuang02 == null)
                {
                    _img_paimingkuang02 = m_uiTrans.FindUEComponent<UEImage>("paimingkuang02");
                }
                return _img_paimingkuang02;
            }
        }

        /// <summary>
        /// Container whose child text is exposed as txt_zhanlizhi_h38_t4 below.
        /// </summary>
        private UEContainer _cont_zhuli;
        public UEContainer cont_zhuli
        {
            get
            {
                if (_cont_zhuli == null)
                {
                    _cont_zhuli = m_uiTrans.FindUEComponent<UEContainer>("zhuli");
                }
                return _cont_zhuli;
            }
        }

        private UETMPText _txt_zhanlizhi_h38_t4;
        public UETMPText txt_zhanlizhi_h38_t4
        {
            get
            {
                if (_txt_zhanlizhi_h38_t4 == null)
                {
                    _txt_zhanlizhi_h38_t4 = m_uiTrans.FindUEComponent<UETMPText>("zhuli/zhanlizhi_h38_t4");
                }
                return _txt_zhanlizhi_h38_t4;
            }
        }

        /// <summary>
        /// buff1 and buff2 each pair an image at the root with a text inside it, for example
        /// "buff1/txt_buff1".
        /// </summary>
        private UEImage _img_buff1;
        public UEImage img_buff1
        {
            get
            {
                if (_img_buff1 == null)
                {
                    _img_buff1 = m_uiTrans.FindUEComponent<UEImage>("buff1");
                }
                return _img_buff1;
            }
        }

        private UETMPText _txt_buff1;
        public UETMPText txt_buff1
        {
            get
            {
                if (_txt_buff1 == null)
                {
                    _txt_buff1 = m_uiTrans.FindUEComponent<UETMPText>("buff1/txt_buff1");
                }
                return _txt_buff1;
            }
        }

        private UEImage _img_buff2;
        public UEImage img_buff2
        {
            get
            {
                if (_img_buff2 == null)
                {
                    _img_buff2 = m_uiTrans.FindUEComponent<UEImage>("buff2");
                }
                return _img_buff2;
            }
        }

        private UETMPText _txt_buff2;
        public UETMPText txt_buff2
        {
            get
            {
                if (_txt_buff2 == null)
                {
                    _txt_buff2 = m_uiTrans.FindUEComponent<UETMPText>("buff2/txt_buff2");
                }
                return _txt_buff2;
            }
        }

        /// <summary>
        /// Root-level button whose node name matches the property name. Its click goes to
        /// On_ClickBtn_button.
        /// </summary>
        private UETMPButton _btn_button;
        public UETMPButton btn_button
        {
            get
            {
                if (_btn_button == null)
                {
                    _btn_button = m_uiTrans.FindUEComponent<UETMPButton>("btn_button");
                }
                return _btn_button;
            }
        }

        /// <summary>
        /// Binds this item to a UI object. Call it before any widget property, because every getter
        /// resolves through m_uiTrans. It does not clear the cached widget fields, so components
        /// already looked up keep pointing into the hierarchy that was bound earlier.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // The two fields are assigned only for a non-null argument. m_uiTrans is taken from
            // the same object, so the two stay consistent.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // On null, only an error is logged. m_objUI and m_uiTrans keep their previous
                // values, and no exception is thrown.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// 创建（需要传objUI）
        /// </summary>
        /// <param name="objUI">Object user interface.</param>
        public virtual bool Create(GameObject objUI)
        {
            // Binds the object first so that the getters called inside OnCreate have a root to
            // search. Then it returns OnCreate's result. OnCreate is called even when objUI was
            // null and SetObjUI only logged an error.
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Reading each button and slider property here triggers its lookup, so these twelve
        /// widgets are resolved during creation. Images, containers and texts are resolved only on
        /// first read. A subclass that overrides this without calling base leaves all twelve
        /// handlers unregistered.
        /// </summary>
        protected virtual bool OnCreate()
        {
            // Buttons are passed to AddClickAction with a handler that takes the clicked
            // GameObject. Each slot uses its own handler name, so the three head slots stay
            // distinguishable.
            btn_cmn_panel_list01.AddClickAction(On_ClickBtn_cmn_panel_list01);
            btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
            btn_wj_sunwukong.AddClickAction(On_ClickBtn_wj_sunwukong);
            // Sliders use AddValueChangedAction instead, and their handlers take the new value as
            // a float.
            slider_xue_slider.AddValueChangedAction(On_slider_xue_slider);
            btn_zengjia_1.AddClickAction(On_ClickBtn_zengjia_1);
            btn_wj_sunwukong_1.AddClickAction(On_ClickBtn_wj_sunwukong_1);
            slider_xue_slider_1.AddValueChangedAction(On_slider_xue_slider_1);
            btn_zengjia_2.AddClickAction(On_ClickBtn_zengjia_2);
            btn_wj_sunwukong_2.AddClickAction(On_ClickBtn_wj_sunwukong_2);
            slider_xue_slider_2.AddValueChangedAction(On_slider_xue_slider_2);
            btn_BTN_tiaozhan.AddClickAction(On_ClickBtn_BTN_tiaozhan);
            btn_button.AddClickAction(On_ClickBtn_button);
            // This base version has no failing path and returns true, which Create passes back to
            // its caller.
            return true;
        }

        /// <summary>
        /// Every handler from here down is empty, so a click or value change does nothing until a
        /// subclass overrides the matching method. The btnGo parameter is whatever the button
        /// wiring passes in.
        /// </summary>
        public virtual void On_ClickBtn_cmn_panel_list01(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_zengjia(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_wj_sunwukong(GameObject btnGo)
        {
        }

        /// <summary>
        /// Receives the first slot's slider value. It does nothing here; overriding it is the way
        /// to react to that slider.
        /// </summary>
        public virtual void On_slider_xue_slider(float value)
        {
        }

        public virtual void On_ClickBtn_zengjia_1(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_wj_sunwukong_1(GameObject btnGo)
        {
        }

        public virtual void On_slider_xue_slider_1(float value)
        {
        }

        public virtual void On_ClickBtn_zengjia_2(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_wj_sunwukong_2(GameObject btnGo)
        {
        }

        public virtual void On_slider_xue_slider_2(float value)
        {
        }

        /// <summary>
        /// Handler for the root-level BTN_tiaozhan button, independent of the three head slots.
        /// </summary>
        public virtual void On_ClickBtn_BTN_tiaozhan(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for btn_button, the last handler wired in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_button(GameObject btnGo)
        {
        }
    }
}
