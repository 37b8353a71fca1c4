/*
 * Binds the widgets of the guildDonate view to typed properties and forwards their events to
 * overridable handlers. Each property looks up its component by a slash-separated path under
 * m_uiTrans on first read and caches it in a private field, so a search that succeeds runs only
 * once. The paths split the layout into regions: topleft holds the back button and title, right
 * holds two scroll views with content containers, bottomright holds two buttons with their cost
 * displays plus a tequan section, and left holds a label and a slider. OnCreate resolves the six
 * buttons and the slider and attaches empty virtual handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_guildDonate : UGUIBase
    {
        /// <summary>
        /// Every backing field is null until its property is first read, and it stays null if the
        /// lookup finds no matching component.
        /// </summary>
        private UETMPButton _btn_back;
        private UETMPText _txt_title_s48_t4;
        private UEScrollView _scv_normalScrollView;
        private UEContainer _cont_normalContent;
        private UETMPText _txt_title_h34_t1;
        /// <summary>
        /// Field and property keep the spelling specail, which matches the node name in the path.
        /// The container inside that node is named specialContent, and each string must match its
        /// own node exactly as written.
        /// </summary>
        private UEScrollView _scv_specailScrollView;
        private UEContainer _cont_specialContent;
        private UETMPText _txt_title_h34_t1_1;
        private UETMPButton _btn_BTN_putongqifu;
        /// <summary>
        /// cont_xiaohaoxinxi and cont_xiaohaoxinxi_1 share a leaf name: the first is under
        /// putongqifu and the second under gaojiqifu. The same split applies to txt_shuzhi_h34_t2
        /// and its _1 twin, and to the two images beside them.
        /// </summary>
        private UEContainer _cont_xiaohaoxinxi;
        private UETMPText _txt_shuzhi_h34_t2;
        private UEImage _img_7_size50;
        private UETMPButton _btn_BTN_gaojiqifu;
        private UEContainer _cont_sign;
        private UETMPText _txt_shuangbei_h30_t4;
        private UEContainer _cont_xiaohaoxinxi_1;
        private UETMPText _txt_shuzhi_h34_t2_1;
        private UEImage _img_6_size50;
        private UETMPText _txt_tishixinxi_h30_t4;
        private UETMPText _txt_shuoming_h28_t4;
        private UETMPButton _btn_tequan;
        private UETMPButton _btn_qianwang;
        private UETMPButton _btn_tiaozhengzhenrong;
        private UETMPText _txt_gongneng_h34_t1;
        private UESlider _slider_jingyan_Slider;

        public UETMPButton btn_back
        {
            get
            {
                // The lookup runs only while the field is null, so later reads reuse the cached
                // component. Renaming a node in the hierarchy requires editing the matching path
                // string here.
                if (_btn_back == null)
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");

                return _btn_back;
            }
        }

        public UETMPText txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");

                return _txt_title_s48_t4;
            }
        }

        public UEScrollView scv_normalScrollView
        {
            get
            {
                if (_scv_normalScrollView == null)
                    _scv_normalScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/qifubide/normalScrollView");

                return _scv_normalScrollView;
            }
        }

        public UEContainer cont_normalContent
        {
            get
            {
                // The container is found by its own full path through Viewport rather than through
                // scv_normalScrollView, so it resolves even if the scroll view property has never
                // been read.
                if (_cont_normalContent == null)
                    _cont_normalContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/qifubide/normalScrollView/Viewport/normalContent");

                return _cont_normalContent;
            }
        }

        public UETMPText txt_title_h34_t1
        {
            get
            {
                // title_h34_t1 appears under both qifubide/title and suijihuode/title. This
                // property takes the first one, and txt_title_h34_t1_1 takes the second.
                if (_txt_title_h34_t1 == null)
                    _txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifubide/title/title_h34_t1");

                return _txt_title_h34_t1;
            }
        }

        public UEScrollView scv_specailScrollView
        {
            get
            {
                if (_scv_specailScrollView == null)
                    _scv_specailScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/suijihuode/specailScrollView");

                return _scv_specailScrollView;
            }
        }

        public UEContainer cont_specialContent
        {
            get
            {
                if (_cont_specialContent == null)
                    _cont_specialContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/suijihuode/specailScrollView/Viewport/specialContent");

                return _cont_specialContent;
            }
        }

        public UETMPText txt_title_h34_t1_1
        {
            get
            {
                if (_txt_title_h34_t1_1 == null)
                    _txt_title_h34_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/suijihuode/title/title_h34_t1");

                return _txt_title_h34_t1_1;
            }
        }

        public UETMPButton btn_BTN_putongqifu
        {
            get
            {
                if (_btn_BTN_putongqifu == null)
                    _btn_BTN_putongqifu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/putongqifu/BTN_putongqifu");

                return _btn_BTN_putongqifu;
            }
        }

        public UEContainer cont_xiaohaoxinxi
        {
            get
            {
                if (_cont_xiaohaoxinxi == null)
                    _cont_xiaohaoxinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright/putongqifu/xiaohaoxinxi");

                return _cont_xiaohaoxinxi;
            }
        }

        public UETMPText txt_shuzhi_h34_t2
        {
            get
            {
                if (_txt_shuzhi_h34_t2 == null)
                    _txt_shuzhi_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/putongqifu/xiaohaoxinxi/shuzhi_h34_t2");

                return _txt_shuzhi_h34_t2;
            }
        }

        public UEImage img_7_size50
        {
            get
            {
                if (_img_7_size50 == null)
                    _img_7_size50 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/putongqifu/xiaohaoxinxi/7_size50");

                return _img_7_size50;
            }
        }

        public UETMPButton btn_BTN_gaojiqifu
        {
            get
            {
                if (_btn_BTN_gaojiqifu == null)
                    _btn_BTN_gaojiqifu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/gaojiqifu/BTN_gaojiqifu");

                return _btn_BTN_gaojiqifu;
            }
        }

        public UEContainer cont_sign
        {
            get
            {
                // cont_sign and its text child txt_shuangbei_h30_t4 are only exposed here. No
                // handler in this class reads or changes them, so showing or filling them is left
                // to callers.
                if (_cont_sign == null)
                    _cont_sign = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright/gaojiqifu/sign");

                return _cont_sign;
            }
        }

        public UETMPText txt_shuangbei_h30_t4
        {
            get
            {
                if (_txt_shuangbei_h30_t4 == null)
                    _txt_shuangbei_h30_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/gaojiqifu/sign/shuangbei_h30_t4");

                return _txt_shuangbei_h30_t4;
            }
        }

        public UEContainer cont_xiaohaoxinxi_1
        {
            get
            {
                if (_cont_xiaohaoxinxi_1 == null)
                    _cont_xiaohaoxinxi_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright/gaojiqifu/xiaohaoxinxi");

                return _cont_xiaohaoxinxi_1;
            }
        }

        public UETMPText txt_shuzhi_h34_t2_1
        {
            get
            {
                if (_txt_shuzhi_h34_t2_1 == null)
                    _txt_shuzhi_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/gaojiqifu/xiaohaoxinxi/shuzhi_h34_t2");

                return _txt_shuzhi_h34_t2_1;
            }
        }

        public UEImage img_6_size50
        {
            get
            {
                if (_img_6_size50 == null)
                    _img_6_size50 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/gaojiqifu/xiaohaoxinxi/6_size50");

                return _img_6_size50;
            }
        }

        public UETMPText txt_tishixinxi_h30_t4
        {
            get
            {
                // The tequan section exposes two texts and two buttons, tequan and qianwang, and
                // each button gets its own handler in OnCreate.
                if (_txt_tishixinxi_h30_t4 == null)
                    _txt_tishixinxi_h30_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/tequan/tishixinxi_h30_t4");

                return _txt_tishixinxi_h30_t4;
            }
        }

        public UETMPText txt_shuoming_h28_t4
        {
            get
            {
                if (_txt_shuoming_h28_t4 == null)
                    _txt_shuoming_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/tequan/shuoming_h28_t4");

                return _txt_shuoming_h28_t4;
            }
        }

        public UETMPButton btn_tequan
        {
            get
            {
                if (_btn_tequan == null)
                    _btn_tequan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/tequan/tequan");

                return _btn_tequan;
            }
        }

        public UETMPButton btn_qianwang
        {
            get
            {
                if (_btn_qianwang == null)
                    _btn_qianwang = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/tequan/qianwang");

                return _btn_qianwang;
            }
        }

        public UETMPButton btn_tiaozhengzhenrong
        {
            get
            {
                if (_btn_tiaozhengzhenrong == null)
                    _btn_tiaozhengzhenrong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/tiaozhengzhenrong");

                return _btn_tiaozhengzhenrong;
            }
        }

        public UETMPText txt_gongneng_h34_t1
        {
            get
            {
                if (_txt_gongneng_h34_t1 == null)
                    _txt_gongneng_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/gongneng_h34_t1");

                return _txt_gongneng_h34_t1;
            }
        }

        public UESlider slider_jingyan_Slider
        {
            get
            {
                // This is the only non-button widget with a handler: OnCreate registers
                // On_slider_jingyan_Slider for its value changes.
                if (_slider_jingyan_Slider == null)
                    _slider_jingyan_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/left/jingyan_Slider");

                return _slider_jingyan_Slider;
            }
        }

        protected override bool OnCreate()
        {
            // The base setup runs first, and its result is ignored, so OnCreate returns true
            // whatever base.OnCreate reports.
            base.OnCreate();

            // Each call reads a property, so these seven lookups happen at creation. The scroll
            // views, containers, texts and images stay unresolved until some caller first reads
            // them.
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_BTN_putongqifu.AddClickAction(On_ClickBtn_BTN_putongqifu);
            btn_BTN_gaojiqifu.AddClickAction(On_ClickBtn_BTN_gaojiqifu);
            btn_tequan.AddClickAction(On_ClickBtn_tequan);
            btn_qianwang.AddClickAction(On_ClickBtn_qianwang);
            btn_tiaozhengzhenrong.AddClickAction(On_ClickBtn_tiaozhengzhenrong);
            slider_jingyan_Slider.AddValueChangedAction(On_slider_jingyan_Slider);

            return true;
        }

        /// <summary>
        /// Hook for the topleft back button. It is empty, so clicking it does nothing unless a
        /// derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }

        /// <summary>
        /// The putongqifu and gaojiqifu buttons get separate handlers, so each can act on its own
        /// cost display under its own xiaohaoxinxi node.
        /// </summary>
        public virtual void On_ClickBtn_BTN_putongqifu(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_BTN_gaojiqifu(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_tequan(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_qianwang(GameObject btnGo)
        {
        }

        /// <summary>
        /// Hook for the tiaozhengzhenrong button, which sits directly under bottomright rather than
        /// inside a section.
        /// </summary>
        public virtual void On_ClickBtn_tiaozhengzhenrong(GameObject btnGo)
        {
        }

        /// <summary>
        /// value is the float reported through AddValueChangedAction for jingyan_Slider; this hook
        /// is empty by default.
        /// </summary>
        public virtual void On_slider_jingyan_Slider(float value)
        {
        }
    }
}
