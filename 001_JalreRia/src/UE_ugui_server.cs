/*
 * Gives typed access to the elements of one screen and routes four of them to input handlers that
 * subclasses can override. Each public property finds its component once, by a slash-separated
 * path under m_uiTrans via FindUEComponent, and keeps it in the matching private field, so later
 * reads skip the search. Every path starts at safetyarea, under which sit three regions: a
 * top-left block with a close button and title, a center block with labels, a refresh button and a
 * server list, and a left block with a toggle-based area list. OnCreate runs the base setup first,
 * then reads four properties to register handlers, which are empty in this class.
 */
namespace JalreRia
{
    /// <summary>
    /// 登录服务器选择界面
    /// </summary>
    public class UE_ugui_server : UGUIBase
    {
        /// <summary>
        /// Backing cache for cont_safetyarea, null until the first read. "safetyarea" is the first
        /// segment of every lookup path in this class, so renaming that node in the hierarchy
        /// breaks all of them.
        /// </summary>
        private UEGUI.UEContainer _cont_safetyarea;
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                // The null check makes the lookup lazy: the first read searches under m_uiTrans
                // and later reads return the cached reference. If the search yields null, nothing
                // is cached and the next read searches again; the same pattern repeats in every
                // property below.
                if (_cont_safetyarea == null)
                {
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }
        /// <summary>
        /// Mask image directly inside the safety area, alongside the topleft, center and left
        /// containers.
        /// </summary>
        private UEGUI.UEImage _img_mask;
        public UEGUI.UEImage img_mask
        {
            get
            {
                if (_img_mask == null)
                {
                    _img_mask = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/mask");
                }
                return _img_mask;
            }
        }
        /// <summary>
        /// Top-left container grouping the close button, the two titleObj images and the title
        /// text.
        /// </summary>
        private UEGUI.UEContainer _cont_topleft;
        public UEGUI.UEContainer cont_topleft
        {
            get
            {
                if (_cont_topleft == null)
                {
                    _cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft");
                }
                return _cont_topleft;
            }
        }
        /// <summary>
        /// OnCreate reads this property to attach On_ClickBtn_close, so this lookup first runs
        /// during OnCreate rather than on demand.
        /// </summary>
        private UEGUI.UETMPButton _btn_close;
        public UEGUI.UETMPButton btn_close
        {
            get
            {
                if (_btn_close == null)
                {
                    _btn_close = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/btn_close");
                }
                return _btn_close;
            }
        }
        /// <summary>
        /// Background image nested inside btn_close, so its path extends the button's path by one
        /// level.
        /// </summary>
        private UEGUI.UEImage _img_Background;
        public UEGUI.UEImage img_Background
        {
            get
            {
                if (_img_Background == null)
                {
                    _img_Background = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/btn_close/Background");
                }
                return _img_Background;
            }
        }
        /// <summary>
        /// Both title images sit under titleObj, an intermediate node with no accessor of its own;
        /// biaoti2 and biaoti are looked up separately.
        /// </summary>
        private UEGUI.UEImage _img_biaoti2;
        public UEGUI.UEImage img_biaoti2
        {
            get
            {
                if (_img_biaoti2 == null)
                {
                    _img_biaoti2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/titleObj/biaoti2");
                }
                return _img_biaoti2;
            }
        }
        private UEGUI.UEImage _img_biaoti;
        public UEGUI.UEImage img_biaoti
        {
            get
            {
                if (_img_biaoti == null)
                {
                    _img_biaoti = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/titleObj/biaoti");
                }
                return _img_biaoti;
            }
        }
        /// <summary>
        /// Title text is a direct child of topleft, not of titleObj like the two images above.
        /// </summary>
        private UEGUI.UETMPText _txt_title;
        public UEGUI.UETMPText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    _txt_title = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title");
                }
                return _txt_title;
            }
        }
        /// <summary>
        /// Center container holding three image and text pairs, the last-server labels, the refresh
        /// button and the server list.
        /// </summary>
        private UEGUI.UEContainer _cont_center;
        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        /// <summary>
        /// Declared alternately with their texts: xianshidian1, tx_full, xianshidian2, tx_smooth,
        /// xianshidian3, tx_mainte. All six are direct children of center.
        /// </summary>
        private UEGUI.UEImage _img_xianshidian1;
        public UEGUI.UEImage img_xianshidian1
        {
            get
            {
                if (_img_xianshidian1 == null)
                {
                    _img_xianshidian1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/xianshidian1");
                }
                return _img_xianshidian1;
            }
        }
        private UEGUI.UETMPText _txt_tx_full;
        public UEGUI.UETMPText txt_tx_full
        {
            get
            {
                if (_txt_tx_full == null)
                {
                    _txt_tx_full = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tx_full");
                }
                return _txt_tx_full;
            }
        }
        private UEGUI.UEImage _img_xianshidian2;
        public UEGUI.UEImage img_xianshidian2
        {
            get
            {
                if (_img_xianshidian2 == null)
                {
                    _img_xianshidian2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/xianshidian2");
                }
                return _img_xianshidian2;
            }
        }
        private UEGUI.UETMPText _txt_tx_smooth;
        public UEGUI.UETMPText txt_tx_smooth
        {
            get
            {
                if (_txt_tx_smooth == null)
                {
                    _txt_tx_smooth = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tx_smooth");
                }
                return _txt_tx_smooth;
            }
        }
        private UEGUI.UEImage _img_xianshidian3;
        public UEGUI.UEImage img_xianshidian3
        {
            get
            {
                if (_img_xianshidian3 == null)
                {
                    _img_xianshidian3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/xianshidian3");
                }
                return _img_xianshidian3;
            }
        }
        private UEGUI.UETMPText _txt_tx_mainte;
        public UEGUI.UETMPText txt_tx_mainte
        {
            get
            {
                if (_txt_tx_mainte == null)
                {
                    _txt_tx_mainte = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tx_mainte");
                }
                return _txt_tx_mainte;
            }
        }
        /// <summary>
        /// Title and name labels are separate siblings under center, looked up independently, so
        /// each can be set on its own.
        /// </summary>
        private UEGUI.UETMPText _txt_tx_lastserver_title;
        public UEGUI.UETMPText txt_tx_lastserver_title
        {
            get
            {
                if (_txt_tx_lastserver_title == null)
                {
                    _txt_tx_lastserver_title = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tx_lastserver_title");
                }
                return _txt_tx_lastserver_title;
            }
        }
        private UEGUI.UETMPText _txt_tx_lastserver_name;
        public UEGUI.UETMPText txt_tx_lastserver_name
        {
            get
            {
                if (_txt_tx_lastserver_name == null)
                {
                    _txt_tx_lastserver_name = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tx_lastserver_name");
                }
                return _txt_tx_lastserver_name;
            }
        }
        /// <summary>
        /// OnCreate attaches On_ClickBtn_refresh to this button.
        /// </summary>
        private UEGUI.UETMPButton _btn_refresh;
        public UEGUI.UETMPButton btn_refresh
        {
            get
            {
                if (_btn_refresh == null)
                {
                    _btn_refresh = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/btn_refresh");
                }
                return _btn_refresh;
            }
        }
        /// <summary>
        /// Label inside btn_refresh. Its name differs from txt_text only in letter case, and the
        /// two point at different objects, so check the path before using either.
        /// </summary>
        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/btn_refresh/Text");
                }
                return _txt_Text;
            }
        }
        /// <summary>
        /// Node named line under center; img_line_1 is a different object, also named line, under
        /// left.
        /// </summary>
        private UEGUI.UEImage _img_line;
        public UEGUI.UEImage img_line
        {
            get
            {
                if (_img_line == null)
                {
                    _img_line = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/line");
                }
                return _img_line;
            }
        }
        /// <summary>
        /// Image under center, beside the ScrollView rather than inside it.
        /// </summary>
        private UEGUI.UEImage _img_di_server_content;
        public UEGUI.UEImage img_di_server_content
        {
            get
            {
                if (_img_di_server_content == null)
                {
                    _img_di_server_content = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/di_server_content");
                }
                return _img_di_server_content;
            }
        }
        /// <summary>
        /// Loop scroll view for the server list. Its Content and item nodes are reached by separate
        /// lookups: Content sits under Viewport, while item is a direct child of ScrollView.
        /// </summary>
        private UEGUI.UELoopScrollView _lscv_ScrollView;
        public UEGUI.UELoopScrollView lscv_ScrollView
        {
            get
            {
                if (_lscv_ScrollView == null)
                {
                    _lscv_ScrollView = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("safetyarea/center/ScrollView");
                }
                return _lscv_ScrollView;
            }
        }
        /// <summary>
        /// Content under the server list's Viewport; cont_Content_1 is the node of the same name in
        /// the left area list.
        /// </summary>
        private UEGUI.UEContainer _cont_Content;
        public UEGUI.UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                    _cont_Content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/ScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        /// <summary>
        /// The item node beside Viewport, holding the server button and its child images and texts.
        /// Every accessor from btn_server through txt_server_num resolves inside it.
        /// </summary>
        private UEGUI.UEContainer _cont_item;
        public UEGUI.UEContainer cont_item
        {
            get
            {
                if (_cont_item == null)
                {
                    _cont_item = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/ScrollView/item");
                }
                return _cont_item;
            }
        }
        /// <summary>
        /// OnCreate attaches On_ClickBtn_server here, and the handler is registered only on the
        /// object found at this fixed path.
        /// </summary>
        private UEGUI.UEButton _btn_server;
        public UEGUI.UEButton btn_server
        {
            get
            {
                if (_btn_server == null)
                {
                    _btn_server = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/ScrollView/item/server");
                }
                return _btn_server;
            }
        }
        /// <summary>
        /// Base image di; di_green and di_red below are nested inside it.
        /// </summary>
        private UEGUI.UEImage _img_di;
        public UEGUI.UEImage img_di
        {
            get
            {
                if (_img_di == null)
                {
                    _img_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/di");
                }
                return _img_di;
            }
        }
        private UEGUI.UEImage _img_di_green;
        public UEGUI.UEImage img_di_green
        {
            get
            {
                if (_img_di_green == null)
                {
                    _img_di_green = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/di/di_green");
                }
                return _img_di_green;
            }
        }
        private UEGUI.UEImage _img_di_red;
        public UEGUI.UEImage img_di_red
        {
            get
            {
                if (_img_di_red == null)
                {
                    _img_di_red = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/di/di_red");
                }
                return _img_di_red;
            }
        }
        /// <summary>
        /// Images dian1 to dian3 are direct children of the server button.
        /// </summary>
        private UEGUI.UEImage _img_dian1;
        public UEGUI.UEImage img_dian1
        {
            get
            {
                if (_img_dian1 == null)
                {
                    _img_dian1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/dian1");
                }
                return _img_dian1;
            }
        }
        private UEGUI.UEImage _img_dian2;
        public UEGUI.UEImage img_dian2
        {
            get
            {
                if (_img_dian2 == null)
                {
                    _img_dian2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/dian2");
                }
                return _img_dian2;
            }
        }
        private UEGUI.UEImage _img_dian3;
        public UEGUI.UEImage img_dian3
        {
            get
            {
                if (_img_dian3 == null)
                {
                    _img_dian3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/dian3");
                }
                return _img_dian3;
            }
        }
        /// <summary>
        /// Each of the three jiaobiao images has its own child named text. The accessors tell them
        /// apart by suffix: txt_text for jiaobiao_full, txt_text_1 for jiaobiao_new and txt_text_2
        /// for jiaobiao_last.
        /// </summary>
        private UEGUI.UEImage _img_jiaobiao_full;
        public UEGUI.UEImage img_jiaobiao_full
        {
            get
            {
                if (_img_jiaobiao_full == null)
                {
                    _img_jiaobiao_full = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/jiaobiao_full");
                }
                return _img_jiaobiao_full;
            }
        }
        private UEGUI.UETMPText _txt_text;
        public UEGUI.UETMPText txt_text
        {
            get
            {
                if (_txt_text == null)
                {
                    _txt_text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/item/server/jiaobiao_full/text");
                }
                return _txt_text;
            }
        }
        private UEGUI.UEImage _img_jiaobiao_new;
        public UEGUI.UEImage img_jiaobiao_new
        {
            get
            {
                if (_img_jiaobiao_new == null)
                {
                    _img_jiaobiao_new = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/jiaobiao_new");
                }
                return _img_jiaobiao_new;
            }
        }
        private UEGUI.UETMPText _txt_text_1;
        public UEGUI.UETMPText txt_text_1
        {
            get
            {
                if (_txt_text_1 == null)
                {
                    _txt_text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/item/server/jiaobiao_new/text");
                }
                return _txt_text_1;
            }
        }
        private UEGUI.UEImage _img_jiaobiao_last;
        public UEGUI.UEImage img_jiaobiao_last
        {
            get
            {
                if (_img_jiaobiao_last == null)
                {
                    _img_jiaobiao_last = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/item/server/jiaobiao_last");
                }
                return _img_jiaobiao_last;
            }
        }
        private UEGUI.UETMPText _txt_text_2;
        public UEGUI.UETMPText txt_text_2
        {
            get
            {
                if (_txt_text_2 == null)
                {
                    _txt_text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/item/server/jiaobiao_last/text");
                }
                return _txt_text_2;
            }
        }
        /// <summary>
        /// Text inside the server button; txt_title_h34_1 is a different object with the same leaf
        /// name in the left area list.
        /// </summary>
        private UEGUI.UETMPText _txt_title_h34;
        public UEGUI.UETMPText txt_title_h34
        {
            get
            {
                if (_txt_title_h34 == null)
                {
                    _txt_title_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/item/server/title_h34");
                }
                return _txt_title_h34;
            }
        }
        /// <summary>
        /// Unlike the other text children of the server button, this node keeps the txt_ prefix in
        /// its own name within the path.
        /// </summary>
        private UEGUI.UETMPText _txt_server_num;
        public UEGUI.UETMPText txt_server_num
        {
            get
            {
                if (_txt_server_num == null)
                {
                    _txt_server_num = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/item/server/txt_server_num");
                }
                return _txt_server_num;
            }
        }
        /// <summary>
        /// The path passes through wu, a node under center that has no accessor here.
        /// </summary>
        private UEGUI.UETMPText _txt_tishi_h34;
        public UEGUI.UETMPText txt_tishi_h34
        {
            get
            {
                if (_txt_tishi_h34 == null)
                {
                    _txt_tishi_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/wu/tishi_h34");
                }
                return _txt_tishi_h34;
            }
        }
        /// <summary>
        /// Left container holding zuoqieyeDi, a line image and the area scroll view.
        /// </summary>
        private UEGUI.UEContainer _cont_left;
        public UEGUI.UEContainer cont_left
        {
            get
            {
                if (_cont_left == null)
                {
                    _cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
                }
                return _cont_left;
            }
        }
        private UEGUI.UEImage _img_zuoqieyeDi;
        public UEGUI.UEImage img_zuoqieyeDi
        {
            get
            {
                if (_img_zuoqieyeDi == null)
                {
                    _img_zuoqieyeDi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieyeDi");
                }
                return _img_zuoqieyeDi;
            }
        }
        private UEGUI.UEImage _img_line_1;
        public UEGUI.UEImage img_line_1
        {
            get
            {
                if (_img_line_1 == null)
                {
                    _img_line_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/line");
                }
                return _img_line_1;
            }
        }
        /// <summary>
        /// The segment area.ScrollView is kept exactly as written. Renaming that object in the
        /// hierarchy means changing this path and every path below that starts with it.
        /// </summary>
        private UEGUI.UELoopScrollView _lscv_areaScrollView;
        public UEGUI.UELoopScrollView lscv_areaScrollView
        {
            get
            {
                if (_lscv_areaScrollView == null)
                {
                    _lscv_areaScrollView = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("safetyarea/left/area.ScrollView");
                }
                return _lscv_areaScrollView;
            }
        }
        private UEGUI.UEContainer _cont_Content_1;
        public UEGUI.UEContainer cont_Content_1
        {
            get
            {
                if (_cont_Content_1 == null)
                {
                    _cont_Content_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/area.ScrollView/Viewport/Content");
                }
                return _cont_Content_1;
            }
        }
        /// <summary>
        /// The area list's item is a toggle, unlike the server list's item, which is a container
        /// with a button inside. OnCreate attaches On_tog_item_1 to it.
        /// </summary>
        private UEGUI.UEToggle _tog_item_1;
        public UEGUI.UEToggle tog_item_1
        {
            get
            {
                if (_tog_item_1 == null)
                {
                    _tog_item_1 = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("safetyarea/left/area.ScrollView/item");
                }
                return _tog_item_1;
            }
        }
        /// <summary>
        /// Both texts sit under area/Checkmark inside the toggle item; area and Checkmark have no
        /// accessors. title_h34_high is a separate sibling object, not a state of title_h34.
        /// </summary>
        private UEGUI.UETMPText _txt_title_h34_1;
        public UEGUI.UETMPText txt_title_h34_1
        {
            get
            {
                if (_txt_title_h34_1 == null)
                {
                    _txt_title_h34_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/area.ScrollView/item/area/Checkmark/title_h34");
                }
                return _txt_title_h34_1;
            }
        }
        private UEGUI.UETMPText _txt_title_h34_high;
        public UEGUI.UETMPText txt_title_h34_high
        {
            get
            {
                if (_txt_title_h34_high == null)
                {
                    _txt_title_h34_high = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/area.ScrollView/item/area/Checkmark/title_h34_high");
                }
                return _txt_title_h34_high;
            }
        }

        /// <summary>
        /// Calls base.OnCreate before reading any property, then registers the four handlers, and
        /// returns true whatever the base call returns. Each registration reads a property, so
        /// these four lookups run here and their results stay cached from then on.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            btn_close.AddClickAction(On_ClickBtn_close);
            btn_refresh.AddClickAction(On_ClickBtn_refresh);
            btn_server.AddClickAction(On_ClickBtn_server);
            tog_item_1.AddToggleAction(On_tog_item_1);
            return true;
        }

        /// <summary>
        /// The handlers have empty bodies here; being virtual, they take effect only through an
        /// override in a derived type.
        /// </summary>
        public virtual void On_ClickBtn_close(UnityEngine.GameObject btnGo)
        { }

        public virtual void On_ClickBtn_refresh(UnityEngine.GameObject btnGo)
        { }

        public virtual void On_ClickBtn_server(UnityEngine.GameObject btnGo)
        { }

        /// <summary>
        /// Receives the bool passed by the toggle registered in OnCreate; does nothing in this
        /// class.
        /// </summary>
        public virtual void On_tog_item_1(bool value)
        { }
    }
}
