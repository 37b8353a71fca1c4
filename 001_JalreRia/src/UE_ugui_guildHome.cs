/*
 * Binds named nodes of a guild home screen to typed UI components and hooks up the screen's button
 * clicks. Each public property resolves its component on first access by searching m_uiTrans with
 * a fixed hierarchy path, then keeps it in a private field. OnCreate calls the base OnCreate
 * first, then reads every button property, which triggers those lookups at creation time, and
 * registers one click action per button. Each click action is an empty virtual method, so a
 * subclass supplies the behaviour by overriding it. Text, container and dropdown properties are
 * resolved only when some caller first reads them.
 */
namespace JalreRia
{
    /// <summary>
    /// The base class supplies m_uiTrans and the OnCreate lifecycle hook. This class only locates
    /// components and routes clicks, so screen logic belongs in a subclass that overrides the
    /// On_ClickBtn_ methods.
    /// </summary>
    public class UE_ugui_guildHome : UGUIBase
    {
        /// <summary>
        /// Each private field caches one lookup result. Null means the component has not been found
        /// yet, so the matching property will search for it again.
        /// </summary>
        private UEGUI.UEScrollView _scv_leftScrollView;
        public UEGUI.UEScrollView scv_leftScrollView
        {
            get
            {
                // Every property repeats this null check. The search runs only while the cache is
                // null. If the lookup itself yields null, the field stays null and the next read
                // searches again, rather than caching the miss.
                if(_scv_leftScrollView == null)
                {
                    // Paths are relative to m_uiTrans and must match the node names exactly.
                    // Renaming or moving any node along this chain breaks the lookup for this
                    // property and for every property whose path extends it.
                    _scv_leftScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/left/zuoyeqian01/leftScrollView");
                }
                return _scv_leftScrollView;
            }
        }
        private UEGUI.UEContainer _cont_leftContent;
        public UEGUI.UEContainer cont_leftContent
        {
            get
            {
                if(_cont_leftContent == null)
                {
                    _cont_leftContent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent");
                }
                return _cont_leftContent;
            }
        }
        private UEGUI.UETMPButton _btn_cmn_btn_left_choose02_weixuanzh;
        public UEGUI.UETMPButton btn_cmn_btn_left_choose02_weixuanzh
        {
            get
            {
                if(_btn_cmn_btn_left_choose02_weixuanzh == null)
                {
                    _btn_cmn_btn_left_choose02_weixuanzh = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem1/fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
                }
                return _btn_cmn_btn_left_choose02_weixuanzh;
            }
        }
        private UEGUI.UETMPText _txt_text;
        public UEGUI.UETMPText txt_text
        {
            get
            {
                if(_txt_text == null)
                {
                    // The text node named txt_text appears four times in the hierarchy. It sits
                    // under fenlei_name and under fenlei_name_highlight in each of the two tab
                    // items, so txt_text through txt_text_3 differ only by parent path.
                    _txt_text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem1/fenlei/fenlei_name/txt_text");
                }
                return _txt_text;
            }
        }
        private UEGUI.UEContainer _cont_fenlei_name_highlight;
        public UEGUI.UEContainer cont_fenlei_name_highlight
        {
            get
            {
                if(_cont_fenlei_name_highlight == null)
                {
                    _cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem1/fenlei/fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight;
            }
        }
        private UEGUI.UETMPText _txt_text_1;
        public UEGUI.UETMPText txt_text_1
        {
            get
            {
                if(_txt_text_1 == null)
                {
                    _txt_text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem1/fenlei/fenlei_name_highlight/txt_text");
                }
                return _txt_text_1;
            }
        }
        private UEGUI.UETMPButton _btn_cmn_btn_left_choose02_weixuanzh_1;
        public UEGUI.UETMPButton btn_cmn_btn_left_choose02_weixuanzh_1
        {
            get
            {
                if(_btn_cmn_btn_left_choose02_weixuanzh_1 == null)
                {
                    _btn_cmn_btn_left_choose02_weixuanzh_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem2/fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
                }
                return _btn_cmn_btn_left_choose02_weixuanzh_1;
            }
        }
        private UEGUI.UETMPText _txt_text_2;
        public UEGUI.UETMPText txt_text_2
        {
            get
            {
                if(_txt_text_2 == null)
                {
                    _txt_text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem2/fenlei/fenlei_name/txt_text");
                }
                return _txt_text_2;
            }
        }
        private UEGUI.UEContainer _cont_fenlei_name_highlight_1;
        public UEGUI.UEContainer cont_fenlei_name_highlight_1
        {
            get
            {
                if(_cont_fenlei_name_highlight_1 == null)
                {
                    _cont_fenlei_name_highlight_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem2/fenlei/fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight_1;
            }
        }
        private UEGUI.UETMPText _txt_text_3;
        public UEGUI.UETMPText txt_text_3
        {
            get
            {
                if(_txt_text_3 == null)
                {
                    _txt_text_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem2/fenlei/fenlei_name_highlight/txt_text");
                }
                return _txt_text_3;
            }
        }
        private UEGUI.UETMPButton _btn_back;
        public UEGUI.UETMPButton btn_back
        {
            get
            {
                if(_btn_back == null)
                {
                    // The back button lives under the topleft anchor, not inside the left scroll
                    // view.
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        private UEGUI.UETMPText _txt_title_s48_t4;
        public UEGUI.UETMPText txt_title_s48_t4
        {
            get
            {
                if(_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }
        private UEGUI.UEContainer _cont_guildmembers;
        public UEGUI.UEContainer cont_guildmembers
        {
            get
            {
                if(_cont_guildmembers == null)
                {
                    // The center area holds three containers: guildmembers, guildFeed and
                    // guildHomeInfo. They are resolved independently, each only when its property
                    // is first read.
                    _cont_guildmembers = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/guildmembers");
                }
                return _cont_guildmembers;
            }
        }
        private UEGUI.UEContainer _cont_guildFeed;
        public UEGUI.UEContainer cont_guildFeed
        {
            get
            {
                if(_cont_guildFeed == null)
                {
                    _cont_guildFeed = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/guildFeed");
                }
                return _cont_guildFeed;
            }
        }
        private UEGUI.UEContainer _cont_guildHomeInfo;
        public UEGUI.UEContainer cont_guildHomeInfo
        {
            get
            {
                if(_cont_guildHomeInfo == null)
                {
                    _cont_guildHomeInfo = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/guildHomeInfo");
                }
                return _cont_guildHomeInfo;
            }
        }
        private UEGUI.UETMPButton _btn_guildHomeExit;
        public UEGUI.UETMPButton btn_guildHomeExit
        {
            get
            {
                if(_btn_guildHomeExit == null)
                {
                    // The exit button is the only component bound under the bottomleft anchor.
                    _btn_guildHomeExit = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomleft/guildHomeExit");
                }
                return _btn_guildHomeExit;
            }
        }
        private UEGUI.UETMPButton _btn_guildHomePost;
        public UEGUI.UETMPButton btn_guildHomePost
        {
            get
            {
                if(_btn_guildHomePost == null)
                {
                    _btn_guildHomePost = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/guildHomePost");
                }
                return _btn_guildHomePost;
            }
        }
        private UEGUI.UETMPButton _btn_guildHomeInv;
        public UEGUI.UETMPButton btn_guildHomeInv
        {
            get
            {
                if(_btn_guildHomeInv == null)
                {
                    _btn_guildHomeInv = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/guildHomeInv");
                }
                return _btn_guildHomeInv;
            }
        }
        private UEGUI.UETMPDropdown _drop_guildDropdown;
        public UEGUI.UETMPDropdown drop_guildDropdown
        {
            get
            {
                if(_drop_guildDropdown == null)
                {
                    // The dropdown is read as UETMPDropdown. Its two Label texts below are
                    // resolved as separate components.
                    _drop_guildDropdown = m_uiTrans.FindUEComponent<UEGUI.UETMPDropdown>("safetyarea/bottomright/guildDropdown");
                }
                return _drop_guildDropdown;
            }
        }
        private UEGUI.UETMPText _txt_Label;
        public UEGUI.UETMPText txt_Label
        {
            get
            {
                if(_txt_Label == null)
                {
                    // This Label is the dropdown's direct child.
                    _txt_Label = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/guildDropdown/Label");
                }
                return _txt_Label;
            }
        }
        private UEGUI.UETMPText _txt_Label_1;
        public UEGUI.UETMPText txt_Label_1
        {
            get
            {
                if(_txt_Label_1 == null)
                {
                    _txt_Label_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/guildDropdown/ScrollView/Viewport/Content/DropdownItem/Label");
                }
                return _txt_Label_1;
            }
        }
        private UEGUI.UETMPButton _btn_guild_btn;
        public UEGUI.UETMPButton btn_guild_btn
        {
            get
            {
                if(_btn_guild_btn == null)
                {
                    _btn_guild_btn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/guild_btn");
                }
                return _btn_guild_btn;
            }
        }
        private UEGUI.UEContainer _cont_guildScrollView;
        public UEGUI.UEContainer cont_guildScrollView
        {
            get
            {
                if(_cont_guildScrollView == null)
                {
                    _cont_guildScrollView = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/guildScrollView");
                }
                return _cont_guildScrollView;
            }
        }
        private UEGUI.UETMPButton _btn_guildNameBtn;
        public UEGUI.UETMPButton btn_guildNameBtn
        {
            get
            {
                if(_btn_guildNameBtn == null)
                {
                    // guildNameBtn, guildRequire and guildNotice are children of this scroll
                    // view's Content. Each has a Label text resolved by its own property
                    // (txt_Label_2 to txt_Label_4).
                    _btn_guildNameBtn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/guildScrollView/Viewport/Content/guildNameBtn");
                }
                return _btn_guildNameBtn;
            }
        }
        private UEGUI.UETMPText _txt_Label_2;
        public UEGUI.UETMPText txt_Label_2
        {
            get
            {
                if(_txt_Label_2 == null)
                {
                    _txt_Label_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/guildScrollView/Viewport/Content/guildNameBtn/Label");
                }
                return _txt_Label_2;
            }
        }
        private UEGUI.UETMPButton _btn_guildRequire;
        public UEGUI.UETMPButton btn_guildRequire
        {
            get
            {
                if(_btn_guildRequire == null)
                {
                    _btn_guildRequire = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/guildScrollView/Viewport/Content/guildRequire");
                }
                return _btn_guildRequire;
            }
        }
        private UEGUI.UETMPText _txt_Label_3;
        public UEGUI.UETMPText txt_Label_3
        {
            get
            {
                if(_txt_Label_3 == null)
                {
                    _txt_Label_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/guildScrollView/Viewport/Content/guildRequire/Label");
                }
                return _txt_Label_3;
            }
        }
        private UEGUI.UETMPButton _btn_guildNotice;
        public UEGUI.UETMPButton btn_guildNotice
        {
            get
            {
                if(_btn_guildNotice == null)
                {
                    _btn_guildNotice = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/guildScrollView/Viewport/Content/guildNotice");
                }
                return _btn_guildNotice;
            }
        }
        private UEGUI.UETMPText _txt_Label_4;
        public UEGUI.UETMPText txt_Label_4
        {
            get
            {
                if(_txt_Label_4 == null)
                {
                    _txt_Label_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/guildScrollView/Viewport/Content/guildNotice/Label");
                }
                return _txt_Label_4;
            }
        }
        private UEGUI.UETMPButton _btn_guildSetting;
        public UEGUI.UETMPButton btn_guildSetting
        {
            get
            {
                if(_btn_guildSetting == null)
                {
                    // guildSetting is bound directly under bottomright, outside guildScrollView,
                    // unlike the three buttons above it.
                    _btn_guildSetting = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/guildSetting");
                }
                return _btn_guildSetting;
            }
        }
        /// <summary>
        /// Runs the base creation first, so m_uiTrans is used only after the base class has had its
        /// turn. It then returns true once every click action is registered.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading each button property here performs its lookup now. Registration order
            // follows this list, and every one of the eleven button properties gets exactly one
            // action.
            btn_cmn_btn_left_choose02_weixuanzh.AddClickAction(On_ClickBtn_cmn_btn_left_choose02_weixuanzh);
            btn_cmn_btn_left_choose02_weixuanzh_1.AddClickAction(On_ClickBtn_cmn_btn_left_choose02_weixuanzh_1);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_guildHomeExit.AddClickAction(On_ClickBtn_guildHomeExit);
            btn_guildHomePost.AddClickAction(On_ClickBtn_guildHomePost);
            btn_guildHomeInv.AddClickAction(On_ClickBtn_guildHomeInv);
            btn_guild_btn.AddClickAction(On_ClickBtn_guild_btn);
            btn_guildNameBtn.AddClickAction(On_ClickBtn_guildNameBtn);
            btn_guildRequire.AddClickAction(On_ClickBtn_guildRequire);
            btn_guildNotice.AddClickAction(On_ClickBtn_guildNotice);
            btn_guildSetting.AddClickAction(On_ClickBtn_guildSetting);
            return true;
        }
        /// <summary>
        /// Left empty so that a click does nothing unless a subclass overrides it. The parameter is
        /// the GameObject that AddClickAction passes for the clicked button.
        /// </summary>
        public virtual void On_ClickBtn_cmn_btn_left_choose02_weixuanzh(UnityEngine.GameObject btnGo)
        { }
        public virtual void On_ClickBtn_cmn_btn_left_choose02_weixuanzh_1(UnityEngine.GameObject btnGo)
        { }
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        { }
        /// <summary>
        /// Handler for the bottomleft exit button.
        /// </summary>
        public virtual void On_ClickBtn_guildHomeExit(UnityEngine.GameObject btnGo)
        { }
        public virtual void On_ClickBtn_guildHomePost(UnityEngine.GameObject btnGo)
        { }
        public virtual void On_ClickBtn_guildHomeInv(UnityEngine.GameObject btnGo)
        { }
        /// <summary>
        /// Handler for guild_btn, which is bound directly under bottomright beside the dropdown.
        /// </summary>
        public virtual void On_ClickBtn_guild_btn(UnityEngine.GameObject btnGo)
        { }
        /// <summary>
        /// Handlers from here to guildNotice serve the buttons inside guildScrollView's Content.
        /// </summary>
        public virtual void On_ClickBtn_guildNameBtn(UnityEngine.GameObject btnGo)
        { }
        public virtual void On_ClickBtn_guildRequire(UnityEngine.GameObject btnGo)
        { }
        public virtual void On_ClickBtn_guildNotice(UnityEngine.GameObject btnGo)
        { }
        public virtual void On_ClickBtn_guildSetting(UnityEngine.GameObject btnGo)
        { }
    }
}
