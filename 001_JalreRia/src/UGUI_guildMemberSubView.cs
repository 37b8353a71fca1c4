/*
 * Shows the guild member list and the actions a leader or vice leader may take on other members.
 * SetView reads the member list from the guild model, and ShowMember reuses a growing pool of row
 * objects, one nested unit per row. Each unit fills in name, title, contribution, power, activity,
 * head and online status. It also works out, from the viewer's and the member's titles, which
 * action set its button offers, if any. Clicking that button passes the member and action type to
 * ShowSetList, which places a shared popup whose buttons send dismiss, appoint, demote or transfer
 * requests for the stored member.
 */
using GameData;
using GameModel;
using Global;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_guildMemberSubView : UE_guildmembers
    {
        /// <summary>
        /// 对应子页面 _obj 为 ugui_guildHome 中 中间 cont_guildmembers 条目
        /// </summary>
        private UnityEngine.GameObject _obj;

        /// <summary>
        /// 对应 ugui_guildHome
        /// </summary>
        public UGUI_guildHomeView _homeView;

        /// <summary>
        /// Unit i wraps child i of cont_memberContent; units are only appended, never removed.
        /// </summary>
        private List<UGUI_guildMemberUnit> _members = new List<UGUI_guildMemberUnit>();
        //公会成员数据
        private List<GuildMemberData> _memberDatas = new List<GuildMemberData>();

        /// <summary>
        /// 记录当前选择的人物（GuildMemberData）对应数据
        /// </summary>
        private GuildMemberData _memberdata;

        public UGUI_guildMemberSubView(UnityEngine.GameObject obj, UGUI_guildHomeView homeView)
        {
            base.Create(obj);
            _obj = obj;
            _homeView = homeView;
        }

        public void SetView()        //刷新 guild home 下面中间成员页面
        {
            _memberDatas = ModelLayer.Instance.guildMyModel._DetailInfo._MemberListData;

            // A null list returns early, leaving the rows from the previous refresh as they were.
            if (_memberDatas == null)
                return;

            ShowMember();
        }

        private void ShowMember()
        {
            // Same pooling as the event list: only the shortfall is cloned and surplus rows are
            // never deleted. For example, 10 members over 6 existing rows adds 4.
            int inum = this.cont_memberContent.transform.childCount;
            for (int i = 0; i < (_memberDatas.Count - inum); i++)
            {
                GameObject newItem = GameObject.Instantiate(this.cont_guildMemberitem.gameObject);
                // Local position and scale are reset because reparenting keeps the world
                // transform.
                newItem.transform.parent = this.cont_memberContent.transform;
                newItem.transform.localPosition = Vector3.zero;
                newItem.transform.localScale = Vector3.one;
            }
            int im = _members.Count;
            inum = this.cont_memberContent.transform.childCount;
            for (int i = im; i < inum; i++)
            {
                UGUI_guildMemberUnit _guildmemberUnit = new UGUI_guildMemberUnit(this.cont_memberContent.transform.GetChild(i).gameObject, this);
                _members.Add(_guildmemberUnit);
            }

            // Hiding all units, then showing the first Count, leaves surplus rows from a longer
            // earlier list hidden.
            foreach (UGUI_guildMemberUnit memberUnit in _members)
            {
                memberUnit.SetVisible(false);
            }

            for (int i = 0; i < _memberDatas.Count; i++)
            {
                if (i < _members.Count)
                {
                    _members[i].SetVisible(true);
                    _members[i].SetView(_memberDatas[i]);
                }
            }
        }

        #region 9个选择弹出列表

        /// <summary>
        /// 点击 ugui_guildHome 下面 中间的 cont_guildmembers 的占位 button
        /// 设置头像下面的选择按钮
        /// </summary>
        /// <param name="btn">点击占位 button</param>
        public void ShowSetList(GameObject btn, GuildMemberData _currentGuildMember, int dropType = -1)
        {
            // A null member or type -1 means the row offers no actions, so the popup stays closed.
            if (_currentGuildMember == null || dropType == -1)
                return;

            // The stored member is the target of every popup button until the next ShowSetList
            // call.
            _memberdata = _currentGuildMember;

            // All four buttons are made visible first, then hidden by type. Type 0 hides appoint
            // (vice-leader target). Type 1 hides demote (normal-member target). Type 2 hides
            // appoint, demote and transfer, leaving only dismiss. Any other value keeps all four.
            this.btn_appoint.Visible(true);
            this.btn_delete.Visible(true);
            this.btn_transfer.Visible(true);
            this.btn_dismiss.Visible(true);
            if (dropType == 0)            //转让会长 /免职副会长
                this.btn_appoint.Visible(false);
            else if (dropType == 1)       //免职副会长
                this.btn_delete.Visible(false);
            else if (dropType == 2)       //屏蔽 转让会长 / 免职副会长/转让按钮
            {
                this.btn_appoint.Visible(false);
                this.btn_delete.Visible(false);
                this.btn_transfer.Visible(false);
            }
            this.img_SetBtnList.Visible(true);
            this.btn_button.Visible(true);
            // The popup is moved to the clicked button's world position.
            this.img_SetBtnList.transform.position = btn.transform.position;
        }

        /// <summary>
        /// 设置下 盖住整个屏幕的 button
        /// 点击时隐藏选项列表
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_button(GameObject btnGo)
        {
            // Closes the popup without sending any request.
            this.img_SetBtnList.Visible(false);
            this.btn_button.Visible(false);
        }

        //开除
        public override void On_ClickBtn_dismiss(GameObject btnGo)
        {
            // Dismiss, appoint and demote send their request at once; only transfer asks for
            // confirmation first.
            UGUI_guildHomeCtrl.Instance.ReqC2SGuildDismissMemberRequest(_memberdata.nPlayId);
            this.img_SetBtnList.Visible(false);
            this.btn_button.Visible(false);
        }

        public void OnBtnOK()
        {
            // Runs only as the OK callback of the transfer confirmation dialog.
            UGUI_guildHomeCtrl.Instance.ReqC2SGuildTransferLeaderRequest(_memberdata.nPlayId);
        }

        //转让会长
        public override void On_ClickBtn_transfer(GameObject btnGo)
        {
            this.img_SetBtnList.Visible(false);
            this.btn_button.Visible(false);
            Messenger.Broadcast<string, object>(DgMsgID.UiOpenPanelWithArgs, "UE_Common_tipsDialogCtrl",
                new object[] {
                    TipsDialogType.OK_AND_CANCEL,
                    new TipsDialogUIData(DataLayer.Instance.languageData.GetLanguageText("key_guild_transferleader"), OnBtnOK, null)
                });
        }

        //任命副会长
        public override void On_ClickBtn_appoint(GameObject btnGo)
        {
            UGUI_guildHomeCtrl.Instance.ReqC2SGuildAppointMemberRequest(_memberdata.nPlayId, (int)EnPositionType.positionVice);
            this.img_SetBtnList.Visible(false);
            this.btn_button.Visible(false);
        }

        //免职副会长
        public override void On_ClickBtn_delete(GameObject btnGo)
        {
            // Demoting is sent as an appointment to the normal position.
            UGUI_guildHomeCtrl.Instance.ReqC2SGuildAppointMemberRequest(_memberdata.nPlayId, (int)EnPositionType.positionNormal);
            this.img_SetBtnList.Visible(false);
            this.btn_button.Visible(false);
        }

        #endregion

        #region 成员条目

        class UGUI_guildMemberUnit : UE_guildMemberitem
        {
            //顶层对象
            private UnityEngine.GameObject _Unit;

            //上层引用
            private UGUI_guildMemberSubView _memberSubView;

            //该单元对应的成员数据
            private GuildMemberData _guildMember;

            //头像
            private UGUI_Common_playerHead _playerHead;

            /// <summary>
            /// 备份当前条目右边占位 button
            /// 表示点击占位 button 的数据，显示列表的选项，-1 无任何按钮显示,0 转让会长 1 免职副会长 2 其他
            /// </summary>
            private int dropType = -1;

            /// <summary>
            /// Builds the player head on its own child object and hooks the row's dropdown to
            /// OnDropDownIndex.
            /// </summary>
            public UGUI_guildMemberUnit(UnityEngine.GameObject obj, UGUI_guildMemberSubView membersubView)
            {
                base.Create(obj);
                _playerHead = new UGUI_Common_playerHead();
                _playerHead.Create(cont_ugui_common_playerHead.gameObject);
                _Unit = obj;
                _memberSubView = membersubView;
                drop_guildDropdown.AddValueChangedAction(OnDropDownIndex);
            }

            public override void On_ClickBtn_button(GameObject btnGo)
            {
                // Passes the row's current member and action type; ShowSetList ignores the click
                // when dropType is -1.
                _memberSubView.ShowSetList(btnGo, _guildMember, dropType);
            }

            public void SetVisible(bool visible)
            {
                if (_Unit == null)
                    return;
                _Unit.Visible(visible);
            }

            /// <summary>
            /// 点击上层滚动条目右边占位 button，设置下拉条目数据
            /// </summary>
            /// <param name="droplistType"></param>
            private void ShowSetDropList(int droplistType)
            {
                // Option lists by type: 0 gives dismiss, transfer and remove vice; 1 gives
                // dismiss, transfer and appoint vice; any other value gives only dismiss. Existing
                // options are cleared first, so repeated calls do not stack.
                if (drop_guildDropdown == null)
                    return;

                drop_guildDropdown.dropdown.ClearOptions();

                List<string> datalist = new List<string>();

                if (droplistType == 0)
                {
                    datalist.Add(DataLayer.Instance.languageData.GetLanguageText("key_unit_list_dismissal"));
                    datalist.Add(DataLayer.Instance.languageData.GetLanguageText("key_unit_list_transfer_pesident"));
                    datalist.Add(DataLayer.Instance.languageData.GetLanguageText("key_unit_list_off_vicepresident"));
                }
                else if (droplistType == 1)
                {
                    datalist.Add(DataLayer.Instance.languageData.GetLanguageText("key_unit_list_dismissal"));
                    datalist.Add(DataLayer.Instance.languageData.GetLanguageText("key_unit_list_transfer_pesident"));
                    datalist.Add(DataLayer.Instance.languageData.GetLanguageText("key_unit_list_on_vicepresident"));
                }
                else
                {

                    datalist.Add(DataLayer.Instance.languageData.GetLanguageText("key_unit_list_dismissal"));
                }

                drop_guildDropdown.dropdown.AddOptions(datalist);
            }

            /// <summary>
            /// 点击占位 button，回调方法，设置编辑器调用
            /// </summary>
            /// <param name="index"></param>
            private void OnDropDownIndex(int index)
            {
               // Index 0 dismisses and index 1 returns without a request. Any higher index toggles
               // between vice and normal based on the member's current position; a member with
               // another position gets no request.
               if (_guildMember == null)
                    return;

                if(index == 0)            //开除
                {
                    UGUI_guildHomeCtrl.Instance.ReqC2SGuildDismissMemberRequest(_guildMember.nPlayId);
                    return;
                }

                if (index == 1)            //任命副会长/转让会长
                    return;

                if (_guildMember.nPositionType == EnPositionType.positionVice)
                     UGUI_guildHomeCtrl.Instance.ReqC2SGuildAppointMemberRequest(_guildMember.nPlayId, (int)EnPositionType.positionNormal);
                else if(_guildMember.nPositionType == EnPositionType.positionNormal)
                    UGUI_guildHomeCtrl.Instance.ReqC2SGuildAppointMemberRequest(_guildMember.nPlayId, (int)EnPositionType.positionVice);

            }

            public void SetView(GuildMemberData member)       //刷新成员条目
            {
                if (member == null)
                    return;

                // The stored member is what the row's button and dropdown act on.
                _guildMember = member;

                //名字
                txt_name_h30_t2.text = member.sNickName;
                
                //职位
                txt_zhiwu_h34_t2.text = DataLayer.Instance.languageData.GetLanguageText("key_guildauthority_"+ (int)(member.nPositionType) +"_name");
                // Leader titles are shown in yellow, vice leaders in orange-brown, and everyone
                // else in white.
                if (member.nPositionType == EnPositionType.positionLeader)
                    txt_zhiwu_h34_t2.color = new Color(1.0f, 240.0f/255.0f,100.0f/255.0f);
                else if (member.nPositionType == EnPositionType.positionVice)
                    txt_zhiwu_h34_t2.color = new Color(196.0f/255.0f, 90.0f/255.0f, 5.0f/255.0f);
                else
                    txt_zhiwu_h34_t2.color = new Color(1.0f, 1.0f, 1.0f);

                //今日贡献
                txt_gongxian_h34_t2.text = member.nDayContribute.ToString();

                //战力
                txt_zhanli_h34_t2.text = member.nFightScore.ToString();

                //活跃值
                txt_huoyuezhi_h34_t2.text = member.nWeekDonateExp.ToString();

                //头像-名称-等级
                _playerHead.InitView(member._masterShowinfo, _memberSubView._homeView);

                //离线信息
                if (member.nIsOnLine == 1)            //在线
                {
                    // Online members get a fixed text in green; the branch below handles everyone
                    // else.
                    txt_time_h34_t2.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_OnLineSWaitForHandletate_Desc");
                    txt_time_h34_t2.color = new Color(178.0f / 255.0f, 1.0f, 125.0f / 255.0f);
                }
                else    //不在线
                {
                    // Offline time is treated as seconds and shown in the largest whole unit, with
                    // integer division dropping the remainder. For example, 90000 gives 1 day,
                    // 7200 gives 2 hours, 150 gives 2 minutes, and anything under 60 shows only
                    // the offline text.
                    long time = TimeUtil.TimeStamp - member.nLastLogoutTime;
                    txt_time_h34_t2.color = new Color(167.0f / 255.0f, 173.0f / 255.0f, 163.0f / 255.0f);

                    if (time / (24 * 60 * 60) > 0)
                    {
                        string temp = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_DayAgo_Desc");
                        txt_time_h34_t2.text = string.Format("{0}{1}", time / (24 * 60 * 60), temp);
                    }
                    else if (time / (60 * 60) > 0)
                    {
                        string temp = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_HourAgo_Desc");
                        txt_time_h34_t2.text = string.Format("{0}{1}", time / (60 * 60), temp);
                    }
                    else if (time / 60 > 0)
                    {
                        string temp = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_MinAgo_Desc");
                        txt_time_h34_t2.text = string.Format("{0}{1}", time / 60, temp);
                    }
                    else
                    {
                        string temp = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_OffLine_Desc");
                        txt_time_h34_t2.text = string.Format("{0}", temp);
                    }
                }

                //设置下拉列表
                btn_button.Visible(false);               //先关闭占位 button
                
                // dropType and the button are reset on every SetView, since a pooled row may have
                // shown a different member before.
                dropType = -1;

                //不能是自己
                if (member.nPlayId != ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PlayerAttr_PlayerID))                          
                {
                    // For a leader viewer, the button shows for every other member, with type 0
                    // for vice leaders and 1 for normal members; any other position keeps -1, so
                    // clicks do nothing. For a vice viewer, only normal members get the button,
                    // with type 2. Other viewers, and the viewer's own row, get no button.
                    if (ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.positionLeader)              //会长可以任命
                    {
                        btn_button.Visible(true);       //执行免职或者转让操作时，打开点击按钮

                        if (member.nPositionType == EnPositionType.positionVice)               //副会有免职操作 转让按钮
                        {
                            dropType = 0;
                        }
                        else if (member.nPositionType == EnPositionType.positionNormal)        //普通会员无任何操作
                        {
                            dropType = 1;
                        }
                    }
                    else if (ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.positionVice)       //副会长可以开除
                    {
                        if (member.nPositionType == EnPositionType.positionNormal)             //普通会员才能操作 开除
                        {
                            btn_button.Visible(true);         //执行开除操作时，打开点击按钮

                            if (member.nPositionType == EnPositionType.positionNormal)        //普通会员无任何操作
                                dropType = 2;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
