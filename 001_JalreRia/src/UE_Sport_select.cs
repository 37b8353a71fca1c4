/*
 * Gives a two-sided selection screen lazy, cached access to its widgets: a portrait panel on each
 * of the left and right sides, a bottom button with its label and a hint text, four scroll views,
 * and two texts in the center time area. Each getter finds its widget by a path relative to the
 * inherited m_uiTrans on first use and keeps it in the matching private field. OnCreate runs the
 * base setup and then wires the bottom button to On_ClickBtn_BTN_1st01, which is empty here and
 * left for a derived class to override.
 */
namespace JalreRia
{
    public class UE_Sport_select : UGUIBase
    {
        /// <summary>
        /// These are cache fields, one per getter below; each stays null until its getter first
        /// finds the widget.
        /// </summary>
        private UEGUI.UERawImage _img_drawing_half_yu;
        private UEGUI.UETMPText _txt_qu_h34_t4;
        private UEGUI.UETMPText _txt_name_h40_t4;
        private UEGUI.UERawImage _img_drawing_half_tieshangongzhu;
        private UEGUI.UETMPText _txt_qu_h34_t4_1;
        private UEGUI.UETMPText _txt_name_h40_t4_1;
        private UEGUI.UETMPButton _btn_BTN_1st01;
        private UEGUI.UETMPText _btn_Text;
        private UEGUI.UETMPText _txt_tishi_h50_t2;
        private UEGUI.UEScrollView _scv_p1ScrollView;
        private UEGUI.UEScrollView _scv_p2ScrollView;
        private UEGUI.UEScrollView _scv_YXchiScrollView;
        private UEGUI.UEScrollView _scv_YXchiScrollView_1;
        private UEGUI.UEText _txt_xixing_num_01_size70;
        private UEGUI.UETMPText _txt_eff_shuzi_daoji;
        public UEGUI.UERawImage img_drawing_half_yu
        {
            get
            {
                if (_img_drawing_half_yu == null)
                {
                    // The lookup runs only while the field is null, so a lookup that yields null
                    // is repeated on every access instead of being cached.
                    _img_drawing_half_yu = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/right/jiaose_size140/drawing_half_yu");
                }
                return _img_drawing_half_yu;
            }
        }

        public UEGUI.UETMPText txt_qu_h34_t4
        {
            get
            {
                if (_txt_qu_h34_t4 == null)
                {
                    _txt_qu_h34_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/qu_h34_t4");
                }
                return _txt_qu_h34_t4;
            }
        }

        public UEGUI.UETMPText txt_name_h40_t4
        {
            get
            {
                if (_txt_name_h40_t4 == null)
                {
                    _txt_name_h40_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/name_h40_t4");
                }
                return _txt_name_h40_t4;
            }
        }

        public UEGUI.UERawImage img_drawing_half_tieshangongzhu
        {
            get
            {
                if (_img_drawing_half_tieshangongzhu == null)
                {
                    _img_drawing_half_tieshangongzhu = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/left/jiaose_size140/drawing_half_tieshangongzhu");
                }
                return _img_drawing_half_tieshangongzhu;
            }
        }

        public UEGUI.UETMPText txt_qu_h34_t4_1
        {
            get
            {
                if (_txt_qu_h34_t4_1 == null)
                {
                    // The left and right panels reuse the same child names, so only the parent
                    // segment differs: txt_qu_h34_t4 reads safetyarea/right/qu_h34_t4, while this
                    // _1 variant reads safetyarea/left/qu_h34_t4.
                    _txt_qu_h34_t4_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/qu_h34_t4");
                }
                return _txt_qu_h34_t4_1;
            }
        }

        public UEGUI.UETMPText txt_name_h40_t4_1
        {
            get
            {
                if (_txt_name_h40_t4_1 == null)
                {
                    _txt_name_h40_t4_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/name_h40_t4");
                }
                return _txt_name_h40_t4_1;
            }
        }

        public UEGUI.UETMPButton btn_BTN_1st01
        {
            get
            {
                if (_btn_BTN_1st01 == null)
                {
                    _btn_BTN_1st01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }
        }

        public UEGUI.UETMPText btn_Text
        {
            get
            {
                if (_btn_Text == null)
                {
                    // The label is a child of the button, so this path is the button's own path
                    // with /Text appended.
                    _btn_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/BTN_1st01/Text");
                }
                return _btn_Text;
            }
        }

        public UEGUI.UETMPText txt_tishi_h50_t2
        {
            get
            {
                if (_txt_tishi_h50_t2 == null)
                {
                    _txt_tishi_h50_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/tishi_h50_t2");
                }
                return _txt_tishi_h50_t2;
            }
        }

        public UEGUI.UEScrollView scv_p1ScrollView
        {
            get
            {
                if (_scv_p1ScrollView == null)
                {
                    // The p1 and p2 views sit directly under safetyarea/center, whereas the YXchi
                    // views are one level deeper, under a and s.
                    _scv_p1ScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/p1ScrollView");
                }
                return _scv_p1ScrollView;
            }
        }

        public UEGUI.UEScrollView scv_p2ScrollView
        {
            get
            {
                if (_scv_p2ScrollView == null)
                {
                    _scv_p2ScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/p2ScrollView");
                }
                return _scv_p2ScrollView;
            }
        }

        public UEGUI.UEScrollView scv_YXchiScrollView
        {
            get
            {
                if (_scv_YXchiScrollView == null)
                {
                    _scv_YXchiScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/a/YXchi.ScrollView");
                }
                return _scv_YXchiScrollView;
            }
        }

        public UEGUI.UEScrollView scv_YXchiScrollView_1
        {
            get
            {
                if (_scv_YXchiScrollView_1 == null)
                {
                    // This has the same leaf name, YXchi.ScrollView, as scv_YXchiScrollView; only
                    // the parent, a versus s, decides which view each getter returns.
                    _scv_YXchiScrollView_1 = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/s/YXchi.ScrollView");
                }
                return _scv_YXchiScrollView_1;
            }
        }

        public UEGUI.UEText txt_xixing_num_01_size70
        {
            get
            {
                if (_txt_xixing_num_01_size70 == null)
                {
                    // This widget is requested as UEText rather than UETMPText, unlike its sibling
                    // under the same time node.
                    _txt_xixing_num_01_size70 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/center/time/xixing_num_01_size70");
                }
                return _txt_xixing_num_01_size70;
            }
        }

        public UEGUI.UETMPText txt_eff_shuzi_daoji
        {
            get
            {
                if (_txt_eff_shuzi_daoji == null)
                {
                    _txt_eff_shuzi_daoji = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/time/eff_shuzi_daoji");
                }
                return _txt_eff_shuzi_daoji;
            }
        }

        protected override bool OnCreate()
        {
            // The base setup runs first; its return value is not used, and this override reports
            // true regardless.
            base.OnCreate();
            // Reading the getter here triggers the first lookup of the button, so m_uiTrans must
            // already point at the screen's root when OnCreate runs.
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            return true;
        }

        /// <summary>
        /// The handler receives the clicked button's GameObject. The body is empty, so a click has
        /// no effect unless a derived class overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_BTN_1st01(UnityEngine.GameObject btnGo)
        {
        }

    }
}
