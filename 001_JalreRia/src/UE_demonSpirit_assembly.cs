/*
 * Maps a screen's widgets to typed properties: a right detail panel, a centre scroll view with a
 * sort button and dropdown, and a row of six tab buttons, each paired with a highlight container.
 * Each widget is found on first read by a fixed path under the inherited m_uiTrans and then cached
 * in its private field. OnCreate reads every button and the dropdown, which triggers those lookups
 * at creation, and wires each one to an empty virtual handler. A subclass adds behaviour by
 * overriding the handlers, and the images, texts and containers are left for it to fill.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// m_uiTrans is not declared here and comes from UGUIBase. Every property below reads it, so it
    /// has to be set before any of them is touched.
    /// </summary>
    public class UE_demonSpirit_assembly : UGUIBase
    {
        /// <summary>
        /// Backing fields start null and are filled when the matching property is first read. A
        /// field stays null while its path keeps resolving to null, and each read retries it.
        /// </summary>
        private UEGUI.UEContainer _cont_right;
        private UEGUI.UETMPButton _btn_back;
        private UEGUI.UEContainer _cont_Attr_AddItem_base;
        private UEGUI.UETMPText _txt_shuoming_h34_t1;
        private UEGUI.UEScrollView_Vertical _cont_fushuxingScrollView;
        private UEGUI.UEScrollView_Vertical _cont_shuxingScrollView;
        /// <summary>
        /// These images and the texts beside them only have accessors. OnCreate binds nothing to
        /// them, so filling them is up to the subclass.
        /// </summary>
        private UEGUI.UEImage _img_cmn_xinxi_pinzhi_di03;
        private UEGUI.UEImage _img_icon_yaoling_shui_03_size60;
        private UEGUI.UEImage _img_cmn_icon_mu01_size60;
        private UEGUI.UETMPText _txt_xingji_h44_t1;
        private UEGUI.UETMPText _txt_name_h38_t1;
        private UEGUI.UETMPText _txt_lv_h30_t1;
        private UEGUI.UEContainer _cont_relaNode;
        private UEGUI.UETMPButton _btn_BTN_zhuangpei;
        private UEGUI.UETMPButton _btn_BTN_tihuan;
        private UEGUI.UETMPButton _btn_BTN_duibi;
        private UEGUI.UEScrollView _scv_jiaoseScrollView;
        private UEGUI.UETMPText _txt_tishi_h30_t2;
        private UEGUI.UETMPButton _btn_paixv;
        private UEGUI.UETMPDropdown _drop_Dropdown;
        private UEGUI.UETMPButton _btn_weixuanzhong;
        private UEGUI.UEContainer _cont_highlight;
        private UEGUI.UETMPButton _btn_weixuanzhong_1;
        private UEGUI.UEContainer _cont_highlight_1;
        private UEGUI.UETMPText _txt_xuanzhong_h34_t5;
        private UEGUI.UETMPButton _btn_weixuanzhong_2;
        private UEGUI.UEContainer _cont_highlight_2;
        private UEGUI.UETMPButton _btn_weixuanzhong_3;
        private UEGUI.UEContainer _cont_highlight_3;
        private UEGUI.UETMPButton _btn_weixuanzhong_4;
        private UEGUI.UEContainer _cont_highlight_4;
        private UEGUI.UETMPButton _btn_weixuanzhong_5;
        private UEGUI.UEContainer _cont_highlight_5;
		
        /// <summary>
        /// Each path is relative to m_uiTrans and spells out the hierarchy node by node. Moving or
        /// renaming a node in the UI object means changing the matching string here.
        /// </summary>
        public UEGUI.UEContainer cont_right
        {
            get
            {
                if (_cont_right == null)
                    _cont_right = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right");
                return _cont_right;
            }
        }
        public UEGUI.UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                return _btn_back;
            }
        }
        /// <summary>
        /// This container lives under the same right node that cont_right resolves to, but it is
        /// looked up by its own full path, not through cont_right.
        /// </summary>
        public UEGUI.UEContainer cont_Attr_AddItem_base
        {
            get
            {
                if (_cont_Attr_AddItem_base == null)
                    _cont_Attr_AddItem_base = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/zhushuxing/Attr_AddItem_base");
                return _cont_Attr_AddItem_base;
            }
        }
        public UEGUI.UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/list_title_shuxing/shuoming_h34_t1");
                return _txt_shuoming_h34_t1;
            }
        }
        public UEGUI.UEScrollView_Vertical cont_fushuxingScrollView
        {
            get
            {
                if (_cont_fushuxingScrollView == null)
                    _cont_fushuxingScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_Vertical>("safetyarea/right/fushuxing.ScrollView");
                return _cont_fushuxingScrollView;
            }
        }
        /// <summary>
        /// This is a second vertical scroll view under a different parent from the one above. The
        /// two are separate widgets with separate caches.
        /// </summary>
        public UEGUI.UEScrollView_Vertical cont_shuxingScrollView
        {
            get
            {
                if (_cont_shuxingScrollView == null)
                    _cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_Vertical>("safetyarea/right/xingjixiaoguo/shuxing.ScrollView");
                return _cont_shuxingScrollView;
            }
        }
        public UEGUI.UEImage img_cmn_xinxi_pinzhi_di03
        {
            get
            {
                if (_img_cmn_xinxi_pinzhi_di03 == null)
                    _img_cmn_xinxi_pinzhi_di03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/cmn_xinxi_pinzhi_di03");
                return _img_cmn_xinxi_pinzhi_di03;
            }
        }
        public UEGUI.UEImage img_icon_yaoling_shui_03_size60
        {
            get
            {
                if (_img_icon_yaoling_shui_03_size60 == null)
                    _img_icon_yaoling_shui_03_size60 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/yaoling/icon_yaoling_shui_03_size60");
                return _img_icon_yaoling_shui_03_size60;
            }
        }
        public UEGUI.UEImage img_cmn_icon_mu01_size60
        {
            get
            {
                if (_img_cmn_icon_mu01_size60 == null)
                    _img_cmn_icon_mu01_size60 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/wuxing/cmn_icon_mu01_size60");
                return _img_cmn_icon_mu01_size60;
            }
        }
        public UEGUI.UETMPText txt_xingji_h44_t1
        {
            get
            {
                if (_txt_xingji_h44_t1 == null)
                    _txt_xingji_h44_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xingji/xingji_h44_t1");
                return _txt_xingji_h44_t1;
            }
        }
        public UEGUI.UETMPText txt_name_h38_t1
        {
            get
            {
                if (_txt_name_h38_t1 == null)
                    _txt_name_h38_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/name_h38_t1");
                return _txt_name_h38_t1;
            }
        }
        public UEGUI.UETMPText txt_lv_h30_t1
        {
            get
            {
                if (_txt_lv_h30_t1 == null)
                    _txt_lv_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/lv_h30_t1");
                return _txt_lv_h30_t1;
            }
        }
        public UEGUI.UEContainer cont_relaNode
        {
            get
            {
                if (_cont_relaNode == null)
                    _cont_relaNode = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/zengjia/relaNode");
                return _cont_relaNode;
            }
        }
        public UEGUI.UETMPButton btn_BTN_zhuangpei
        {
            get
            {
                if (_btn_BTN_zhuangpei == null)
                    _btn_BTN_zhuangpei = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/BTN_zhuangpei");
                return _btn_BTN_zhuangpei;
            }
        }
        public UEGUI.UETMPButton btn_BTN_tihuan
        {
            get
            {
                if (_btn_BTN_tihuan == null)
                    _btn_BTN_tihuan = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/BTN_tihuan");
                return _btn_BTN_tihuan;
            }
        }
        public UEGUI.UETMPButton btn_BTN_duibi
        {
            get
            {
                if (_btn_BTN_duibi == null)
                    _btn_BTN_duibi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/BTN_duibi");
                return _btn_BTN_duibi;
            }
        }
        /// <summary>
        /// The centre list is requested as UEScrollView, not the UEScrollView_Vertical type used
        /// for the two right-panel lists. The lookup therefore asks that node for a different
        /// component type.
        /// </summary>
        public UEGUI.UEScrollView scv_jiaoseScrollView
        {
            get
            {
                if (_scv_jiaoseScrollView == null)
                    _scv_jiaoseScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/jiaose.ScrollView");
                return _scv_jiaoseScrollView;
            }
        }
        public UEGUI.UETMPText txt_tishi_h30_t2
        {
            get
            {
                if (_txt_tishi_h30_t2 == null)
                    _txt_tishi_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tishi_h30_t2");
                return _txt_tishi_h30_t2;
            }
        }
        public UEGUI.UETMPButton btn_paixv
        {
            get
            {
                if (_btn_paixv == null)
                    _btn_paixv = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/paixv");
                return _btn_paixv;
            }
        }
        public UEGUI.UETMPDropdown drop_Dropdown
        {
            get
            {
                if (_drop_Dropdown == null)
                    _drop_Dropdown = m_uiTrans.FindUEComponent<UEGUI.UETMPDropdown>("safetyarea/center/Dropdown");
                return _drop_Dropdown;
            }
        }
        /// <summary>
        /// Six tab slots follow, each a button plus a highlight container under a shared parent
        /// node. The unsuffixed pair is the first slot, and the suffixes _1 to _5 are the rest in
        /// declaration order.
        /// </summary>
        public UEGUI.UETMPButton btn_weixuanzhong
        {
            get
            {
                if (_btn_weixuanzhong == null)
                    _btn_weixuanzhong = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/topTab/quanbu/weixuanzhong");
                return _btn_weixuanzhong;
            }
        }
        public UEGUI.UEContainer cont_highlight
        {
            get
            {
                if (_cont_highlight == null)
                    _cont_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/topTab/quanbu/highlight");
                return _cont_highlight;
            }
        }
        public UEGUI.UETMPButton btn_weixuanzhong_1
        {
            get
            {
                if (_btn_weixuanzhong_1 == null)
                    _btn_weixuanzhong_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/topTab/jin/weixuanzhong");
                return _btn_weixuanzhong_1;
            }
        }
        public UEGUI.UEContainer cont_highlight_1
        {
            get
            {
                if (_cont_highlight_1 == null)
                    _cont_highlight_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/topTab/jin/highlight");
                return _cont_highlight_1;
            }
        }
        /// <summary>
        /// Only the second slot's highlight has a text child exposed as a property. The other
        /// highlight containers expose no text.
        /// </summary>
        public UEGUI.UETMPText txt_xuanzhong_h34_t5
        {
            get
            {
                if (_txt_xuanzhong_h34_t5 == null)
                    _txt_xuanzhong_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/topTab/jin/highlight/xuanzhong_h34_t5");
                return _txt_xuanzhong_h34_t5;
            }
        }
        public UEGUI.UETMPButton btn_weixuanzhong_2
        {
            get
            {
                if (_btn_weixuanzhong_2 == null)
                    _btn_weixuanzhong_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/topTab/mu/weixuanzhong");
                return _btn_weixuanzhong_2;
            }
        }
        public UEGUI.UEContainer cont_highlight_2
        {
            get
            {
                if (_cont_highlight_2 == null)
                    _cont_highlight_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/topTab/mu/highlight");
                return _cont_highlight_2;
            }
        }
        public UEGUI.UETMPButton btn_weixuanzhong_3
        {
            get
            {
                if (_btn_weixuanzhong_3 == null)
                    _btn_weixuanzhong_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/topTab/shui/weixuanzhong");
                return _btn_weixuanzhong_3;
            }
        }
        public UEGUI.UEContainer cont_highlight_3
        {
            get
            {
                if (_cont_highlight_3 == null)
                    _cont_highlight_3 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/topTab/shui/highlight");
                return _cont_highlight_3;
            }
        }
        public UEGUI.UETMPButton btn_weixuanzhong_4
        {
            get
            {
                if (_btn_weixuanzhong_4 == null)
                    _btn_weixuanzhong_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/topTab/huo/weixuanzhong");
                return _btn_weixuanzhong_4;
            }
        }
        public UEGUI.UEContainer cont_highlight_4
        {
            get
            {
                if (_cont_highlight_4 == null)
                    _cont_highlight_4 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/topTab/huo/highlight");
                return _cont_highlight_4;
            }
        }
        public UEGUI.UETMPButton btn_weixuanzhong_5
        {
            get
            {
                if (_btn_weixuanzhong_5 == null)
                    _btn_weixuanzhong_5 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/topTab/tu/weixuanzhong");
                return _btn_weixuanzhong_5;
            }
        }
        public UEGUI.UEContainer cont_highlight_5
        {
            get
            {
                if (_cont_highlight_5 == null)
                    _cont_highlight_5 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/topTab/tu/highlight");
                return _cont_highlight_5;
            }
        }

        /// <summary>
        /// Calls base.OnCreate first, then reads each button property, so every button lookup
        /// happens now rather than on first use. Handlers are passed as method groups of virtual
        /// methods, so the delegate calls the most derived override. The return value is true
        /// whatever base.OnCreate returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            this.btn_back.AddClickAction(On_ClickBtn_back);
            this.btn_BTN_zhuangpei.AddClickAction(On_ClickBtn_BTN_zhuangpei);
            this.btn_BTN_tihuan.AddClickAction(On_ClickBtn_BTN_tihuan);
            this.btn_BTN_duibi.AddClickAction(On_ClickBtn_BTN_duibi);
            this.btn_paixv.AddClickAction(On_ClickBtn_paixv);
            // The six tab buttons each get their own handler, so a click on one tab reaches only
            // its own hook, in slot order from the unsuffixed button to _5.
            this.btn_weixuanzhong.AddClickAction(On_ClickBtn_weixuanzhong);
            this.btn_weixuanzhong_1.AddClickAction(On_ClickBtn_weixuanzhong_1);
            this.btn_weixuanzhong_2.AddClickAction(On_ClickBtn_weixuanzhong_2);
            this.btn_weixuanzhong_3.AddClickAction(On_ClickBtn_weixuanzhong_3);
            this.btn_weixuanzhong_4.AddClickAction(On_ClickBtn_weixuanzhong_4);
            this.btn_weixuanzhong_5.AddClickAction(On_ClickBtn_weixuanzhong_5);

            // The dropdown is wired last through AddValueChangedAction. That call hands an int to
            // On_drop_Dropdown instead of the GameObject the button handlers receive.
            this.drop_Dropdown.AddValueChangedAction(On_drop_Dropdown);
            return true;
        }
        /// <summary>
        /// Each handler is an empty virtual hook, so clicks do nothing until a subclass overrides
        /// one. Because OnCreate already registered these methods, an override takes effect with no
        /// extra registration.
        /// </summary>
        public virtual void On_drop_Dropdown(int level){}
        /// <summary>
        /// Receives the GameObject passed by AddClickAction. Like the other button hooks, it must
        /// keep this signature to stay compatible with the registration in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo){}
        public virtual void On_ClickBtn_BTN_zhuangpei(GameObject btnGo){}
        public virtual void On_ClickBtn_BTN_tihuan(GameObject btnGo){}
        public virtual void On_ClickBtn_BTN_duibi(GameObject btnGo){}
        public virtual void On_ClickBtn_paixv(GameObject btnGo){}
        /// <summary>
        /// First tab hook, bound to btn_weixuanzhong. Switching tabs and the matching highlight
        /// container is left entirely to an override.
        /// </summary>
        public virtual void On_ClickBtn_weixuanzhong(GameObject btnGo){}
        public virtual void On_ClickBtn_weixuanzhong_1(GameObject btnGo){}
        public virtual void On_ClickBtn_weixuanzhong_2(GameObject btnGo){}
        public virtual void On_ClickBtn_weixuanzhong_3(GameObject btnGo){}
        public virtual void On_ClickBtn_weixuanzhong_4(GameObject btnGo){}
        /// <summary>
        /// Last of the six tab hooks, bound to btn_weixuanzhong_5. Like the others, it has an empty
        /// body here.
        /// </summary>
        public virtual void On_ClickBtn_weixuanzhong_5(GameObject btnGo){}
    }
}
