/*
 * Looks up UI components of one screen lazily by their hierarchy path under m_uiTrans, caches
 * them, and connects its seven buttons to click handlers that subclasses can override. Every
 * property follows one pattern: a private field starts null, and the first read of the getter
 * calls FindUEComponent with a fixed path, stores the result and returns it. Later reads return
 * the stored value while it is non-null. OnCreate reads each button getter and registers the
 * matching virtual handler, whose body here is empty, so clicks do nothing until a subclass
 * overrides it. The texts, containers, scroll views and image are resolved only when other code
 * first reads them.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using TMPro;
namespace JalreRia
{
    /// <summary>
    /// The only state is the cached component references. Every path is relative to m_uiTrans,
    /// which this class does not declare and which must be set before any getter runs.
    /// </summary>
    public class UE_ugui_guildTreasure : UGUIBase
    {
        /// <summary>
        /// Cache for the back button. Null means no lookup has found it yet, and it stays null if
        /// the path below matches nothing.
        /// </summary>
        private UETMPButton _btn_back;
        public UETMPButton btn_back
        {
            get
            {
                // The test is on null, so a lookup that finds nothing is repeated on every read
                // and the getter keeps returning null. Once a component is stored, later reads
                // skip the search.
                if (_btn_back == null)
                {
                    // The path must match the child names in the hierarchy exactly, segment by
                    // segment. Renaming or moving the back object makes this lookup return
                    // nothing.
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        private UETMPText _txt_title_s48_t4;
        public UETMPText txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }
        private UEScrollView _scv_zuoqiei01ScrollView;
        public UEScrollView scv_zuoqiei01ScrollView
        {
            get
            {
                if (_scv_zuoqiei01ScrollView == null)
                {
                    // The two row entries below, itemDist and itemCont, are found through this
                    // scroll view's Viewport/Content, so they must stay children of that Content
                    // node for their paths to resolve.
                    _scv_zuoqiei01ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/zuoyeqian01/zuoqiei01ScrollView");
                }
                return _scv_zuoqiei01ScrollView;
            }
        }
        private UEContainer _cont_Distfenlei_name_highlight;
        public UEContainer cont_Distfenlei_name_highlight
        {
            get
            {
                if (_cont_Distfenlei_name_highlight == null)
                {
                    // This resolves only the node at exactly this path inside itemDist, never
                    // other rows under the same Content.
                    _cont_Distfenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/zuoqiei01ScrollView/Viewport/Content/itemDist/fenlei/Distfenlei_name_highlight");
                }
                return _cont_Distfenlei_name_highlight;
            }
        }
        private UEButton _btn_Distbutton;
        public UEButton btn_Distbutton
        {
            get
            {
                if (_btn_Distbutton == null)
                {
                    _btn_Distbutton = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/zuoyeqian01/zuoqiei01ScrollView/Viewport/Content/itemDist/fenlei/Distbutton");
                }
                return _btn_Distbutton;
            }
        }
        private UETMPText _txt_text;
        public UETMPText txt_text
        {
            get
            {
                if (_txt_text == null)
                {
                    // Both this property and txt_text_1 end in the leaf txt_text and differ only
                    // by parent: itemDist here, itemCont there. The _1 suffix is what keeps the
                    // two C# names apart.
                    _txt_text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/zuoqiei01ScrollView/Viewport/Content/itemDist/txt_text");
                }
                return _txt_text;
            }
        }
        private UEContainer _cont_Contfenlei_name_highlight;
        public UEContainer cont_Contfenlei_name_highlight
        {
            get
            {
                if (_cont_Contfenlei_name_highlight == null)
                {
                    _cont_Contfenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/zuoqiei01ScrollView/Viewport/Content/itemCont/fenlei/Contfenlei_name_highlight");
                }
                return _cont_Contfenlei_name_highlight;
            }
        }
        private UEButton _btn_Contbutton;
        public UEButton btn_Contbutton
        {
            get
            {
                if (_btn_Contbutton == null)
                {
                    _btn_Contbutton = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/zuoyeqian01/zuoqiei01ScrollView/Viewport/Content/itemCont/fenlei/Contbutton");
                }
                return _btn_Contbutton;
            }
        }
        private UETMPText _txt_text_1;
        public UETMPText txt_text_1
        {
            get
            {
                if (_txt_text_1 == null)
                {
                    // Same leaf name as txt_text but under itemCont. Swapping the two paths would
                    // swap which row's text each property returns.
                    _txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/zuoqiei01ScrollView/Viewport/Content/itemCont/txt_text");
                }
                return _txt_text_1;
            }
        }
        private UEImage _img_gonghuibaoxiang_icon_baoxiang_s;
        public UEImage img_gonghuibaoxiang_icon_baoxiang_s
        {
            get
            {
                if (_img_gonghuibaoxiang_icon_baoxiang_s == null)
                {
                    _img_gonghuibaoxiang_icon_baoxiang_s = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/gonghuibaoxiang_icon_baoxiang_s");
                }
                return _img_gonghuibaoxiang_icon_baoxiang_s;
            }
        }
        private UEContainer _cont_gongxian;
        public UEContainer cont_gongxian
        {
            get
            {
                if (_cont_gongxian == null)
                {
                    _cont_gongxian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gongxian");
                }
                return _cont_gongxian;
            }
        }
        private UEScrollView _scv_neirongScrollView;
        public UEScrollView scv_neirongScrollView
        {
            get
            {
                if (_scv_neirongScrollView == null)
                {
                    // The gongxian and fenpei containers each hold a scroll view named
                    // neirongScrollView. This one is under gongxian, and scv_neirongScrollView_1
                    // is the one under fenpei.
                    _scv_neirongScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/gongxian/neirongScrollView");
                }
                return _scv_neirongScrollView;
            }
        }
        private UEContainer _cont_gongxianContent;
        public UEContainer cont_gongxianContent
        {
            get
            {
                if (_cont_gongxianContent == null)
                {
                    // Sits under the Viewport of the gongxian scroll view, unlike the header texts
                    // below, which sit in a separate title node outside the scrolling area.
                    _cont_gongxianContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gongxian/neirongScrollView/Viewport/gongxianContent");
                }
                return _cont_gongxianContent;
            }
        }
        private UETMPText _txt_leibie01_h30_t3;
        public UETMPText txt_leibie01_h30_t3
        {
            get
            {
                if (_txt_leibie01_h30_t3 == null)
                {
                    // Four header texts live under gongxian/title. The fenpei block repeats
                    // leibie01 to leibie03 under its own title, which is why those three members
                    // carry the _1 suffix.
                    _txt_leibie01_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gongxian/title/leibie01_h30_t3");
                }
                return _txt_leibie01_h30_t3;
            }
        }
        private UETMPText _txt_leibie02_h30_t3;
        public UETMPText txt_leibie02_h30_t3
        {
            get
            {
                if (_txt_leibie02_h30_t3 == null)
                {
                    _txt_leibie02_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gongxian/title/leibie02_h30_t3");
                }
                return _txt_leibie02_h30_t3;
            }
        }
        private UETMPText _txt_leibie03_h30_t3;
        public UETMPText txt_leibie03_h30_t3
        {
            get
            {
                if (_txt_leibie03_h30_t3 == null)
                {
                    _txt_leibie03_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gongxian/title/leibie03_h30_t3");
                }
                return _txt_leibie03_h30_t3;
            }
        }
        private UETMPText _txt_leibie04_h30_t3;
        public UETMPText txt_leibie04_h30_t3
        {
            get
            {
                if (_txt_leibie04_h30_t3 == null)
                {
                    // Only gongxian has a fourth header; fenpei has no leibie04 counterpart.
                    _txt_leibie04_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gongxian/title/leibie04_h30_t3");
                }
                return _txt_leibie04_h30_t3;
            }
        }
        private UEContainer _cont_fenpei;
        public UEContainer cont_fenpei
        {
            get
            {
                if (_cont_fenpei == null)
                {
                    _cont_fenpei = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/fenpei");
                }
                return _cont_fenpei;
            }
        }
        private UEScrollView _scv_neirongScrollView_1;
        public UEScrollView scv_neirongScrollView_1
        {
            get
            {
                if (_scv_neirongScrollView_1 == null)
                {
                    // Same leaf name as scv_neirongScrollView, told apart only by the fenpei
                    // segment in the path.
                    _scv_neirongScrollView_1 = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/fenpei/neirongScrollView");
                }
                return _scv_neirongScrollView_1;
            }
        }
        private UEContainer _cont_fenpeiContent;
        public UEContainer cont_fenpeiContent
        {
            get
            {
                if (_cont_fenpeiContent == null)
                {
                    _cont_fenpeiContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/fenpei/neirongScrollView/Viewport/fenpeiContent");
                }
                return _cont_fenpeiContent;
            }
        }
        private UETMPText _txt_leibie01_h30_t3_1;
        public UETMPText txt_leibie01_h30_t3_1
        {
            get
            {
                if (_txt_leibie01_h30_t3_1 == null)
                {
                    // Header text of the fenpei block. Each of these paths ends like its gongxian
                    // counterpart, with only the container segment changed.
                    _txt_leibie01_h30_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fenpei/title/leibie01_h30_t3");
                }
                return _txt_leibie01_h30_t3_1;
            }
        }
        private UETMPText _txt_leibie02_h30_t3_1;
        public UETMPText txt_leibie02_h30_t3_1
        {
            get
            {
                if (_txt_leibie02_h30_t3_1 == null)
                {
                    _txt_leibie02_h30_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fenpei/title/leibie02_h30_t3");
                }
                return _txt_leibie02_h30_t3_1;
            }
        }
        private UETMPText _txt_leibie03_h30_t3_1;
        public UETMPText txt_leibie03_h30_t3_1
        {
            get
            {
                if (_txt_leibie03_h30_t3_1 == null)
                {
                    _txt_leibie03_h30_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fenpei/title/leibie03_h30_t3");
                }
                return _txt_leibie03_h30_t3_1;
            }
        }
        private UETMPText _txt_tishi_h30_t1;
        public UETMPText txt_tishi_h30_t1
        {
            get
            {
                if (_txt_tishi_h30_t1 == null)
                {
                    _txt_tishi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishi/tishi_h30_t1");
                }
                return _txt_tishi_h30_t1;
            }
        }
        private UETMPText _txt_shuoming_h34_t1;
        public UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }
        private UEContainer _cont_01;
        public UEContainer cont_01
        {
            get
            {
                if (_cont_01 == null)
                {
                    _cont_01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxi/01");
                }
                return _cont_01;
            }
        }
        private UETMPText _txt_shuoming_h30_t2;
        public UETMPText txt_shuoming_h30_t2
        {
            get
            {
                if (_txt_shuoming_h30_t2 == null)
                {
                    // xinxi holds two entries, 01 and 02, and each has a shuoming_h30_t2 text.
                    // This is the one in 01; txt_shuoming_h30_t2_1 is the one in 02.
                    _txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/01/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2;
            }
        }
        private UETMPText _txt_shuzhi_h38_t2;
        public UETMPText txt_shuzhi_h38_t2
        {
            get
            {
                if (_txt_shuzhi_h38_t2 == null)
                {
                    // Only entry 01 has this second text. Entry 02 has the chakan button instead.
                    _txt_shuzhi_h38_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/01/shuzhi_h38_t2");
                }
                return _txt_shuzhi_h38_t2;
            }
        }
        private UEContainer _cont_02;
        public UEContainer cont_02
        {
            get
            {
                if (_cont_02 == null)
                {
                    _cont_02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxi/02");
                }
                return _cont_02;
            }
        }
        private UETMPText _txt_shuoming_h30_t2_1;
        public UETMPText txt_shuoming_h30_t2_1
        {
            get
            {
                if (_txt_shuoming_h30_t2_1 == null)
                {
                    _txt_shuoming_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/02/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2_1;
            }
        }
        private UETMPButton _btn_chakan;
        public UETMPButton btn_chakan
        {
            get
            {
                if (_btn_chakan == null)
                {
                    _btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/xinxi/02/chakan");
                }
                return _btn_chakan;
            }
        }
        private UEContainer _cont_huizhang_btn;
        public UEContainer cont_huizhang_btn
        {
            get
            {
                if (_cont_huizhang_btn == null)
                {
                    // The huizhang_btn segment ends with a space, and the two child paths below
                    // repeat it. The hierarchy name must carry that same trailing space for any of
                    // the three lookups to succeed.
                    _cont_huizhang_btn = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/huizhang_btn ");
                }
                return _cont_huizhang_btn;
            }
        }
        private UETMPButton _btn_BTN_xiugaifenpei;
        public UETMPButton btn_BTN_xiugaifenpei
        {
            get
            {
                if (_btn_BTN_xiugaifenpei == null)
                {
                    _btn_BTN_xiugaifenpei = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/huizhang_btn /BTN_xiugaifenpei");
                }
                return _btn_BTN_xiugaifenpei;
            }
        }
        private UETMPButton _btn_BTN_ewaifenpei;
        public UETMPButton btn_BTN_ewaifenpei
        {
            get
            {
                if (_btn_BTN_ewaifenpei == null)
                {
                    _btn_BTN_ewaifenpei = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/huizhang_btn /BTN_ewaifenpei");
                }
                return _btn_BTN_ewaifenpei;
            }
        }
        private UETMPButton _btn_jiangli;
        public UETMPButton btn_jiangli
        {
            get
            {
                if (_btn_jiangli == null)
                {
                    _btn_jiangli = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jiangli");
                }
                return _btn_jiangli;
            }
        }
        /// <summary>
        /// Runs the base creation step, then registers click handlers for all seven buttons.
        /// Returns true regardless of what base.OnCreate returns.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading each getter here performs its lookup during creation, so these seven buttons
            // are cached from this point, while the other members wait for first use. Each button
            // is paired with the handler of the matching name.
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_Distbutton.AddClickAction(On_ClickBtn_Distbutton);
            btn_Contbutton.AddClickAction(On_ClickBtn_Contbutton);
            btn_chakan.AddClickAction(On_ClickBtn_chakan);
            btn_BTN_xiugaifenpei.AddClickAction(On_ClickBtn_BTN_xiugaifenpei);
            btn_BTN_ewaifenpei.AddClickAction(On_ClickBtn_BTN_ewaifenpei);
            btn_jiangli.AddClickAction(On_ClickBtn_jiangli);
            return true;
        }
        /// <summary>
        /// The click handlers are public, virtual and empty, so this class reacts to no click by
        /// itself. The delegates registered in OnCreate dispatch virtually, so a subclass override
        /// runs on click without registering again.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
        /// <summary>
        /// Called for the button inside the itemDist row.
        /// </summary>
        public virtual void On_ClickBtn_Distbutton(GameObject btnGo)
        {
        }
        /// <summary>
        /// Called for the button inside the itemCont row.
        /// </summary>
        public virtual void On_ClickBtn_Contbutton(GameObject btnGo)
        {
        }
        /// <summary>
        /// Receives clicks from the chakan button in xinxi entry 02.
        /// </summary>
        public virtual void On_ClickBtn_chakan(GameObject btnGo)
        {
        }
        /// <summary>
        /// This handler and the next belong to buttons under the huizhang_btn container, so
        /// deactivating that container's GameObject hides both buttons at once.
        /// </summary>
        public virtual void On_ClickBtn_BTN_xiugaifenpei(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_ewaifenpei(GameObject btnGo)
        {
        }
        /// <summary>
        /// Wired to the jiangli button, which sits directly under center rather than in a
        /// sub-container.
        /// </summary>
        public virtual void On_ClickBtn_jiangli(GameObject btnGo)
        {
        }
    }
}
