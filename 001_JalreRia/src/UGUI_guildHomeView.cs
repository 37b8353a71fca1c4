/*
 * Runs the guild home window. Three left-hand tabs switch between the main info, member list and
 * event log panels, and buttons open the rename, requirement, notice, share, apply-list and quit
 * flows. Create builds the tab items and the three sub views from fixed child objects, and Show
 * always returns to the main info tab. SetTabType sets highlights and panel and button visibility,
 * then either fills the main panel directly or sends a server request for members or events.
 * SetDefaultView and the Set...View methods redraw the current tab's panel from model data.
 */
using GameData;
using GameModel;
using Global;
using UnityEngine;

namespace JalreRia
{
	/// <summary>
	/// Tab button bound to one HomeTabType; clicking it asks the home view to switch to that tab.
	/// </summary>
	public class UGUI_HomeTabItem : UE_guildTabItem0
    {
		private HomeTabType _tabType;
		private UGUI_guildHomeView _homeView;
		private RedPointNode _redNode;

		public override void On_ClickBtn_cmn_btn_left_choose02_weixuanzh(GameObject btnGo)
        {
			_homeView.SetTabType(_tabType);
        }
    
		public UGUI_HomeTabItem(GameObject obj, UGUI_guildHomeView homeView, HomeTabType tabType)
        {
			Create(obj);
			_tabType = tabType;
			_homeView = homeView;
			// Registers this tab's red dot under parent "Guild", with the tab's number as key and
			// the child named "hongdian" as the dot object. No condition is passed here, unlike
			// the apply button's dot.
			_redNode = RedPointManager.Instance().InsertRedPoint("Guild", ((int)_tabType).ToString(), 
				UIExtention.FindChildGO(obj, "hongdian"), null);
		}

		public void SetTabStatus(HomeTabType tabType)
		{
			// The highlight shows only when the tab's own type equals the selected one. Create
			// gives the three tabs distinct types, so calling this on each with the same value
			// leaves exactly one highlighted.
			cont_fenlei_name_highlight.Visible(_tabType == tabType);	// 设置选中状态
			// Without a red point node, only the highlight changes.
			if (_redNode != null)
			{
				_redNode.Refresh();	// 更新红点
			}
		}   
    }
    public class UGUI_guildHomeView : UE_ugui_guildHome
    {
      
        /// <summary>
        /// 主页信息主页面
        /// </summary>
        private UGUI_guildMainSubView _mainGuildInfo;
		/// <summary>
		/// 公会成员视图
		/// </summary>
		private UGUI_guildMemberSubView _memberGuildInfo;
		/// <summary>
		/// 动态信息视图
		/// </summary>
		private UGUI_guildFeedSubView _feedGuildInfo;
	   
		/// <summary>
		/// Fixed at three entries. Create fills entry i from child i of cont_leftContent, with tab
		/// type i.
		/// </summary>
		private UGUI_HomeTabItem[] _homeTabArray = new UGUI_HomeTabItem[3];
		private HomeTabType _tabType;
		private RedPointNode _redNode;

        /// <summary>
        /// 点击申请按钮
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_guildHomeInv(GameObject btnGo)
        {
            UGUI_guildHomeCtrl.Instance.ReqC2SGuildAuditListRequest();
        }

        //主页分享按钮
        public override void On_ClickBtn_guildHomePost(GameObject btnGo)
        {
            UGUI_guildHomeCtrl.Instance.ReqGuildInv(ModelLayer.Instance.guildMyModel._DetailInfo.nGuildId, ModelLayer.Instance.guildMyModel._DetailInfo.sName);
        }

        //会长修改公会信息：名字按钮
        public override void On_ClickBtn_guild_btn(GameObject btnGo)
        {
            // guildSetting shows the settings scroll view and btn_guild_btn, and clicking
            // btn_guild_btn hides both. The name, requirement and notice buttons also hide them
            // after opening their panel.
            this.cont_guildScrollView.Visible(false);
            this.btn_guild_btn.Visible(false);
        }   

        //会长修改公会信息：修改入会条件按钮
        public override void On_ClickBtn_guildSetting(GameObject btnGo)
        {
            this.cont_guildScrollView.Visible(true);
            this.btn_guild_btn.Visible(true);
        }

        public override void On_ClickBtn_guildNameBtn(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.UiOpenPanel, "UGUI_guildRenameCtrl");
            this.cont_guildScrollView.Visible(false);
            this.btn_guild_btn.Visible(false);
        }

        public override void On_ClickBtn_guildRequire(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.UiOpenPanel, "UGUI_guildRequirementsCtrl");
            this.cont_guildScrollView.Visible(false);
            this.btn_guild_btn.Visible(false);
        }

        public override void On_ClickBtn_guildNotice(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.UiOpenPanel, "UGUI_guildNoticeCtrl");
            this.cont_guildScrollView.Visible(false);
            this.btn_guild_btn.Visible(false);
        }

        private void OnDropDownIndex(int index)
        {
            // Index 0, 1 and 2 open the rename, requirement and notice panels; any other index
            // does nothing.
            switch (index)
            {
                case 0:
                    Messenger.Broadcast<string>(DgMsgID.UiOpenPanel, "UGUI_guildRenameCtrl");
                    break;
                case 1:
                    Messenger.Broadcast<string>(DgMsgID.UiOpenPanel, "UGUI_guildRequirementsCtrl");
                    break;
                case 2:
                    Messenger.Broadcast<string>(DgMsgID.UiOpenPanel, "UGUI_guildNoticeCtrl");
                    break;
            }
        }

        //退出公会窗口回调
        public void OnBtnOK()
        {
            UGUI_guildHomeCtrl.Instance.ReqC2SGuildQuitGuildRequest();
        }

        //退出公会
        public override void On_ClickBtn_guildHomeExit(GameObject btnGo)
        {
            // Quitting is confirmed first. OnBtnOK is the dialog's OK callback, so the quit
            // request is sent only when the player confirms.
            Messenger.Broadcast<string, object>(DgMsgID.UiOpenPanelWithArgs, "UE_Common_tipsDialogCtrl",
                new object[] {
                    TipsDialogType.OK_AND_CANCEL,
                    new TipsDialogUIData(DataLayer.Instance.languageData.GetLanguageText("key_guild_exit"), OnBtnOK, null)
                });
        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.CloseCtrl, "UGUI_guildHomeCtrl");
        }

        public override bool Create()
        {
			// Needs at least three children under cont_leftContent, ordered like the HomeTabType
			// values, since child i becomes tab type i.
			for (int i = 0; i < _homeTabArray.Length; ++i)
			{
				var item = cont_leftContent.transform.GetChild(i).gameObject;
				_homeTabArray[i] = new UGUI_HomeTabItem(item, this, (HomeTabType)i);
			}
			_mainGuildInfo = new UGUI_guildMainSubView(cont_guildHomeInfo.gameObject, this);
			_memberGuildInfo = new UGUI_guildMemberSubView(cont_guildmembers.gameObject, this);
			_feedGuildInfo = new UGUI_guildFeedSubView(cont_guildFeed.gameObject, this);

            //下拉回调修改公会信息
            drop_guildDropdown.AddValueChangedAction(OnDropDownIndex);

			// The apply button's red dot sits under the path "Guild.<main tab number>" with key
			// ApplyBtn, and is driven by a GuildMemApplyCondition for the main tab.
			_redNode = RedPointManager.Instance().InsertRedPoint("Guild" + "."
				+ ((int)HomeTabType.MainInfo).ToString(), "ApplyBtn",
				UIExtention.FindChildGO(btn_guildHomeInv.transform, "hongdian"), new GuildMemApplyCondition((int)HomeTabType.MainInfo));

			return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Every opening resets to the main tab, then refreshes the apply button's red dot
            // created in Create.
            SetTabType(HomeTabType.MainInfo);
            _redNode.Refresh();
        }

        public override void Hide()
        {
            base.Hide();
        }

		public void SetTabType(HomeTabType tabType)
		{
			foreach (var item in _homeTabArray)
            {
				item.SetTabStatus(tabType);
            }
			_tabType = tabType;
			// For a valid tab type, exactly one of the three panels stays visible.
			cont_guildFeed.Visible(tabType == HomeTabType.FeedList);
			cont_guildHomeInfo.Visible(tabType == HomeTabType.MainInfo);
			cont_guildmembers.Visible(tabType == HomeTabType.MemberList);

			btn_guildHomeExit.Visible(tabType == HomeTabType.MainInfo);		//公会主页显示退出

			// The apply-list button needs the main tab and a leader or vice-leader title. The
			// settings button needs the main tab and the leader title.
			btn_guildHomeInv.Visible((int)tabType == (int)HomeTabType.MainInfo &&
                                     (ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.positionLeader ||
                                      ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.positionVice));   //会长或副会长显示申请按钮

            btn_guildHomePost.Visible(tabType == HomeTabType.MainInfo);     //公会主页显示分享

            btn_guildSetting.Visible((int)tabType == (int)HomeTabType.MainInfo && ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.positionLeader);    //会长才有修改按钮 根据类型显示

			// Only the main panel is filled here. The member and event tabs send a request, and
			// their rows are drawn once SetMembersView or SetFeedsView is called.
			switch (tabType)
			{
				case HomeTabType.MainInfo:
					_mainGuildInfo.SetView();
					break;
				case HomeTabType.MemberList:
					UGUI_guildHomeCtrl.Instance.ReqC2SGuildMemberListRequest();
					break;
				case HomeTabType.FeedList:
					UGUI_guildHomeCtrl.Instance.ReqC2SGuildEventInfoRequest();
					break;
			}
		}

        public void SetDefaultView()
        {
            // Redraws whichever tab SetTabType last selected, without sending a request.
            switch (_tabType)
            {
				case HomeTabType.MainInfo:
					_mainGuildInfo.SetView();
					break;
				case HomeTabType.MemberList:
					SetMembersView();
					break;
				case HomeTabType.FeedList:
					SetFeedsView();
					break;
            }
        }


		public void SetMembersView()                  //刷新成员信息界面 
		{
			// Skips the redraw when the member panel's object is inactive, so a refresh while
			// another tab is shown changes nothing.
			if (!this.cont_guildmembers.gameObject.activeSelf)
				return;

			_memberGuildInfo.SetView();
		}

        public void SetFeedsView()                    //刷新动态信息界面
        {
            // Same guard for the event panel.
            if (!this.cont_guildFeed.gameObject.activeSelf)
                return;

            _feedGuildInfo.SetView();
        }
    }
}
