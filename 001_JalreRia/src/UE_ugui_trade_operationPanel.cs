/*
 * Exposes the elements of a trade operation screen as lazily found, cached properties. Each getter
 * searches a path under m_uiTrans on its first read and keeps the component in a private field.
 * The layout holds mainbg, two readouts named goldcoin and yuanbao that each contain bg, icon and
 * num, and a refresh area with a button, price and description. It also holds two list containers,
 * alltradeList and mytradeList, with matching tab buttons, and a back area with help and back
 * buttons. OnCreate attaches five click callbacks, and each one does nothing until a subclass
 * overrides it.
 */
using UEGUI;
namespace JalreRia{
    
    
    public class UE_ugui_trade_operationPanel : UGUIBase
    {

        /// <summary> mainbg </summary>
        private UERawImage _rimg_mainbg;
        public UERawImage rimg_mainbg {
            get{
                if (_rimg_mainbg == null)
                {
                    // mainbg is the only path in this class that does not start at safetyarea, so
                    // it is looked up directly under m_uiTrans.
                    _rimg_mainbg = m_uiTrans.FindUEComponent<UERawImage>("mainbg");
                }
                return _rimg_mainbg;
            }
        }

        /// <summary> line </summary>
        private UEImage _img_line;
        public UEImage img_line {
            get{
                if (_img_line == null)
                {
                    // line sits directly under topright, outside the info readouts and the refresh
                    // area.
                    _img_line = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/line");
                }
                return _img_line;
            }
        }

        /// <summary> bg </summary>
        private UEImage _img_bg;
        public UEImage img_bg {
            get{
                if (_img_bg == null)
                {
                    // bg, icon and num occur under both goldcoin and yuanbao. The unsuffixed
                    // properties point at goldcoin and the _1 properties at yuanbao, so the
                    // suffix, not the name, picks the readout.
                    _img_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/info/goldcoin/bg");
                }
                return _img_bg;
            }
        }

        /// <summary> icon </summary>
        private UEImage _img_icon;
        public UEImage img_icon {
            get{
                if (_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/info/goldcoin/icon");
                }
                return _img_icon;
            }
        }

        /// <summary> num </summary>
        private UETMPText _txt_num;
        public UETMPText txt_num {
            get{
                if (_txt_num == null)
                {
                    _txt_num = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/info/goldcoin/num");
                }
                return _txt_num;
            }
        }

        /// <summary> bg </summary>
        private UEImage _img_bg_1;
        public UEImage img_bg_1 {
            get{
                if (_img_bg_1 == null)
                {
                    // The yuanbao copy of bg; compare its path with img_bg, which differs only in
                    // the goldcoin segment.
                    _img_bg_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/info/yuanbao/bg");
                }
                return _img_bg_1;
            }
        }

        /// <summary> icon </summary>
        private UEImage _img_icon_1;
        public UEImage img_icon_1 {
            get{
                if (_img_icon_1 == null)
                {
                    _img_icon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/info/yuanbao/icon");
                }
                return _img_icon_1;
            }
        }

        /// <summary> num </summary>
        private UETMPText _txt_num_1;
        public UETMPText txt_num_1 {
            get{
                if (_txt_num_1 == null)
                {
                    _txt_num_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/info/yuanbao/num");
                }
                return _txt_num_1;
            }
        }

        /// <summary> refreshBtn </summary>
        private UEButton _btn_refreshBtn;
        public UEButton btn_refreshBtn {
            get{
                if (_btn_refreshBtn == null)
                {
                    // refreshBtn is a UEButton, and its label is a child node. Moving the button
                    // therefore also moves txt_label's path.
                    _btn_refreshBtn = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topright/refresh/refreshBtn");
                }
                return _btn_refreshBtn;
            }
        }

        /// <summary> label </summary>
        private UETMPText _txt_label;
        public UETMPText txt_label {
            get{
                if (_txt_label == null)
                {
                    _txt_label = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/refresh/refreshBtn/label");
                }
                return _txt_label;
            }
        }

        /// <summary> yuanbao </summary>
        private UEImage _img_yuanbao;
        public UEImage img_yuanbao {
            get{
                if (_img_yuanbao == null)
                {
                    // This yuanbao is a different node from the info/yuanbao readout. It sits
                    // under refresh and is the parent of txt_pricelabel.
                    _img_yuanbao = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/refresh/yuanbao");
                }
                return _img_yuanbao;
            }
        }

        /// <summary> pricelabel </summary>
        private UETMPText _txt_pricelabel;
        public UETMPText txt_pricelabel {
            get{
                if (_txt_pricelabel == null)
                {
                    _txt_pricelabel = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/refresh/yuanbao/pricelabel");
                }
                return _txt_pricelabel;
            }
        }

        /// <summary> refreshdes </summary>
        private UETMPText _txt_refreshdes;
        public UETMPText txt_refreshdes {
            get{
                if (_txt_refreshdes == null)
                {
                    // This is the refreshdes under refresh. A second node with the same name under
                    // backbtn is exposed separately as txt_refreshdes_1.
                    _txt_refreshdes = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/refresh/refreshdes");
                }
                return _txt_refreshdes;
            }
        }

        /// <summary> alltradeList </summary>
        private UEContainer _cont_alltradeList;
        public UEContainer cont_alltradeList {
            get{
                if (_cont_alltradeList == null)
                {
                    // alltradeList and mytradeList are both under center. Only the containers are
                    // exposed here, so whatever fills them or switches between them is done by
                    // other code.
                    _cont_alltradeList = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/alltradeList");
                }
                return _cont_alltradeList;
            }
        }

        /// <summary> mytradeList </summary>
        private UEContainer _cont_mytradeList;
        public UEContainer cont_mytradeList {
            get{
                if (_cont_mytradeList == null)
                {
                    _cont_mytradeList = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/mytradeList");
                }
                return _cont_mytradeList;
            }
        }

        /// <summary> btnpart2 </summary>
        private UEContainer _cont_btnpart2;
        public UEContainer cont_btnpart2 {
            get{
                if (_cont_btnpart2 == null)
                {
                    // btnpart2 is exposed only as a container, with no properties for its
                    // children. btnpart1 is never exposed itself; its bg and both tab buttons are.
                    _cont_btnpart2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/btnpart2");
                }
                return _cont_btnpart2;
            }
        }

        /// <summary> bg </summary>
        private UEImage _img_bg_2;
        public UEImage img_bg_2 {
            get{
                if (_img_bg_2 == null)
                {
                    _img_bg_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/btnpart1/bg");
                }
                return _img_bg_2;
            }
        }

        /// <summary> alltradeareaBtn </summary>
        private UEButton _btn_alltradeareaBtn;
        public UEButton btn_alltradeareaBtn {
            get{
                if (_btn_alltradeareaBtn == null)
                {
                    // alltradeareaBtn and mytradeareaBtn both have children named nopress and
                    // Text. The unsuffixed properties point into the alltradearea button and the
                    // _1 properties into the mytradearea button.
                    _btn_alltradeareaBtn = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/btnpart1/alltradeareaBtn");
                }
                return _btn_alltradeareaBtn;
            }
        }

        /// <summary> nopress </summary>
        private UEImage _img_nopress;
        public UEImage img_nopress {
            get{
                if (_img_nopress == null)
                {
                    _img_nopress = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/btnpart1/alltradeareaBtn/nopress");
                }
                return _img_nopress;
            }
        }

        /// <summary> Text </summary>
        private UETMPText _txt_Text;
        public UETMPText txt_Text {
            get{
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/btnpart1/alltradeareaBtn/Text");
                }
                return _txt_Text;
            }
        }

        /// <summary> mytradeareaBtn </summary>
        private UEButton _btn_mytradeareaBtn;
        public UEButton btn_mytradeareaBtn {
            get{
                if (_btn_mytradeareaBtn == null)
                {
                    _btn_mytradeareaBtn = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/btnpart1/mytradeareaBtn");
                }
                return _btn_mytradeareaBtn;
            }
        }

        /// <summary> nopress </summary>
        private UEImage _img_nopress_1;
        public UEImage img_nopress_1 {
            get{
                if (_img_nopress_1 == null)
                {
                    // The mytradearea copy of nopress; it differs from img_nopress only in the
                    // button segment of the path.
                    _img_nopress_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/btnpart1/mytradeareaBtn/nopress");
                }
                return _img_nopress_1;
            }
        }

        /// <summary> Text </summary>
        private UETMPText _txt_Text_1;
        public UETMPText txt_Text_1 {
            get{
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/btnpart1/mytradeareaBtn/Text");
                }
                return _txt_Text_1;
            }
        }

        /// <summary> backbg </summary>
        private UEImage _img_backbg;
        public UEImage img_backbg {
            get{
                if (_img_backbg == null)
                {
                    _img_backbg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/backarea/backbg");
                }
                return _img_backbg;
            }
        }

        /// <summary> helpbtn </summary>
        private UEButton _btn_helpbtn;
        public UEButton btn_helpbtn {
            get{
                if (_btn_helpbtn == null)
                {
                    // helpbtn, backbtn and backbg all share the topleft/backarea parent, so a
                    // change to that node affects all three paths.
                    _btn_helpbtn = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/backarea/helpbtn");
                }
                return _btn_helpbtn;
            }
        }

        /// <summary> backbtn </summary>
        private UEButton _btn_backbtn;
        public UEButton btn_backbtn {
            get{
                if (_btn_backbtn == null)
                {
                    _btn_backbtn = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/backarea/backbtn");
                }
                return _btn_backbtn;
            }
        }

        /// <summary> refreshdes </summary>
        private UETMPText _txt_refreshdes_1;
        public UETMPText txt_refreshdes_1 {
            get{
                if (_txt_refreshdes_1 == null)
                {
                    // Same leaf name as txt_refreshdes but a child of backbtn; the _1 suffix only
                    // keeps the property names apart.
                    _txt_refreshdes_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/backarea/backbtn/refreshdes");
                }
                return _txt_refreshdes_1;
            }
        }


        #region ugui function
        protected override bool OnCreate ()
        {
            // base.OnCreate runs first and its result is discarded; this override returns true in
            // every case.
            base.OnCreate();
            // Reading each button property here performs its search at creation. Only these five
            // UEButtons get callbacks; the images, texts and containers are left for other code.
            btn_refreshBtn.AddClickAction(On_btn_refreshBtn);
            btn_alltradeareaBtn.AddClickAction(On_btn_alltradeareaBtn);
            btn_mytradeareaBtn.AddClickAction(On_btn_mytradeareaBtn);
            btn_helpbtn.AddClickAction(On_btn_helpbtn);
            btn_backbtn.AddClickAction(On_btn_backbtn);
            return  true;
        }
        /// <summary>
        /// Default handlers with empty bodies. obj is whatever GameObject AddClickAction passes to
        /// the callback, and a subclass overrides the handler it needs.
        /// </summary>
        public virtual  void On_btn_refreshBtn(UnityEngine.GameObject obj){}
        public virtual  void On_btn_alltradeareaBtn(UnityEngine.GameObject obj){}
        public virtual  void On_btn_mytradeareaBtn(UnityEngine.GameObject obj){}
        public virtual  void On_btn_helpbtn(UnityEngine.GameObject obj){}
        public virtual  void On_btn_backbtn(UnityEngine.GameObject obj){}
        #endregion
        }
}
