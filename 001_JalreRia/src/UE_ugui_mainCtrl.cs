/*
 * Runs the main screen's controller: it sends the requests made on entering the main screen,
 * stores or rebroadcasts each reply, and passes messenger events on to the main panel. InitCtrl
 * registers five messenger listeners, and Finalized removes the same five. Show calls
 * HandleEnterMainUI first, which disconnects the watch center, sends a notify request, fires the
 * init requests and asks for red points. It then shows the view and runs the announcement check.
 * Static flags on LoginProtocolData make some requests happen only on the first entry of a login.
 * Update ticks the login data and the anti-addiction model every frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameData;

using net.Controller;
using protocol;
using ProtoBuf;
using GameModel;

namespace JalreRia
{
    public class UE_ugui_mainCtrl : UGUIController
    {
        /// <summary>
        /// Looks the controller up through the UI manager's layer on every access rather than
        /// holding a reference.
        /// </summary>
        public static UE_ugui_mainCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UE_ugui_mainCtrl>();
            }
        }

        /// <summary>
        /// Each listener added here is paired with a RemoveListener in Finalized that uses the same
        /// message ID and method. A listener added here without its removal there would stay
        /// registered after the controller is finalized.
        /// </summary>
        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener((int)DgMsgID.EGGUI_REFRESH_REDPOINT, OnRefreshRedPoint);
            Global.Messenger.AddListener((int)DgMsgID.EGGUI_AUTOOPENACTIVITYUI, OnAutoOpenAcitityUI);
            Global.Messenger.AddListener<S2CTopSportsFinalInviteNtf>((int)DgMsgID.EGGUI_TOPSPORTLFINAL_INVITE, TopSportsFinalInvite);
            Global.Messenger.AddListener((int)DgMsgID.EGGUI_REFRESH_MAGICGIFT, OnRefreshMagicGift);
            Global.Messenger.AddListener((int)DgMsgID.OPEN_CHAT, OpenChat);
        }

        /// <summary>
        /// The notification's payload is not read. An invite only triggers a fresh request for the
        /// final's player list, and that reply decides whether the prompt appears.
        /// </summary>
        public void TopSportsFinalInvite(S2CTopSportsFinalInviteNtf ntf)
        { 
            requestTSportsOffLineInfo();
        }

        /// <summary>
        /// Static, so it is shared by every instance of the controller. While it is true, the
        /// auto-open message is ignored.
        /// </summary>
        public static bool bAutoOpenActivity = false;
        int curSubmitMissionId = 0;
        /// <summary>
        /// These properties read through the model and data singletons on each access, so they
        /// always reflect what those layers hold at that moment.
        /// </summary>
        GameData.MainViewData mainButtonData{ get { return DataLayer.Instance.mainButtonData; } }
        GameModel.LoginProtocolData loginProData { get { return ModelLayer.Instance.loginProtocolData; } }

        GameModel.LuckPackData luckData { get { return ModelLayer.Instance.luckPackData; } }

		GameModel.SystemOpenModel SysOpenModel { get { return ModelLayer.Instance.systemOpenModel; } }

        GameModel.MasterModel  masterModel{get{return ModelLayer.Instance.playerModel.m_MasterModel;}}
       
        GameModel.TSportsModel mTSportsData { get { return ModelLayer.Instance.tsportsModel;} }
        /// <summary>
        /// The level-team request is made only while this is false and the team system is open.
        /// </summary>
        bool bLevelTeamReqInfo = false;
        /// <summary>
        /// Set before the evaluation request is sent, so one controller instance asks once however
        /// many times Show runs.
        /// </summary>
        bool bGetEvalutionInfo = false;

        /// <summary>
        /// The entry requests go out before base.Show makes the view visible, and the announcement
        /// check runs after it.
        /// </summary>
        public override void Show(object arg = null)
        {
            HandleEnterMainUI();
            base.Show(arg);
            ReqProtocol();

        }

        /// <summary>
        /// 极限对决离线玩家信息请求
        /// </summary>
        public void requestTSportsOffLineInfo()
        {
            // An empty request; the players arrive in the response.
            var rpc = new C2STopSportsFinalPlayersRequest();
            RpcNet.stubTopSportsFinalS.TopSportsFinalPlayerList(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalPlayersResponse), rpc, null);
        }

        void OnC2STopSportsFinalPlayersResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // On error the code is shown in the tips UI and the model is left unchanged.
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, CMD_NAME.TIPS_UI, resInfo.code);
            }
            else
            {
                if (responseStub == null)
                {
                    LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                    return;
                }
                C2STopSportsFinalPlayersResponse ret = null;
                ret = (C2STopSportsFinalPlayersResponse)responseStub;
                // The players are stored in the model first, and the check below then queries that
                // same model.
                mTSportsData.SetSportPKOffline(ret.players);
                //INVITE
                try
                {
                    string confirm = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_invite_confirm_2", ref confirm);

                        // Only when the model reports a final player is a one-button dialog shown.
                        // Its callback closes the TSPORTS_READY screen and passes false.
                        if (mTSportsData.bTopSportsFinalPlayer())
                        {
                            Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW,
                            CMD_NAME.COMMON_TIPS,
                            new object[]
                            {
                            TipsDialogType.ONE_BTN_DIALOG,
                            new TipsDialogUIData(confirm,new Callback(() =>
                            {
                                Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_CLOSE, CMD_NAME.TSPORTS_READY,new object[] { false });
                            }),null)
                            });
                        }
                       
                    
                }
                catch (Exception ex)
                {
                    // A failure in the text lookup or the broadcast is logged and not rethrown, so
                    // the callback ends quietly.
                    LSLog.LogError(ex.Message);
                }
            }
        }

        public void OnRefreshRedPoint()
        {
            // Each forwarding handler checks that the viewer exists and is shown, so a message
            // that arrives while the main screen is hidden is dropped, not queued.
            if (viewer != null && viewer.IsShow)
            {
                viewer.RefreshUI();
            }
        }

        /// <summary>
        /// Relies on the viewer being a UE_ugui_mainPanel, because the as cast yields null for any
        /// other type.
        /// </summary>
        public void OnRefreshMagicGift()
        {
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UE_ugui_mainPanel).RefreshMagicGift();
            }
        }

        public void OnAutoOpenAcitityUI()
        {
            // Skipped entirely while the static bAutoOpenActivity is set, even if the screen is
            // visible.
            if (!bAutoOpenActivity && viewer != null && viewer.IsShow)
            {
                (viewer as UE_ugui_mainPanel).CheckAutoOpenUI();
            }
        }

        public void OpenChat()
        {
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UE_ugui_mainPanel).ShowChatBar();
            }
        }

        /// <summary> 进入主界面初始化 </summary>
        private void HandleEnterMainUI()
        {
            // The watch-center connection is dropped before the entry requests are sent.
            RpcNet.Instance.DisconnectWatchCenter();
            new _C2SNotifyInfoRequest().Send();
            ReqInitInfo();
            RequestRedPointData();
        }

        void ReqInitInfo()
        {
            // Activity copy open times are requested on every entry, with no flag.
            GetActCopyOpenTimeInfo();

            if (!bLevelTeamReqInfo && ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)protocol.SystemIDDefine.SYS_TEAM))
            {
                GetLevelTeamInfo();
            }

            if(!bGetEvalutionInfo)
            {
                bGetEvalutionInfo = true;
                GetEvalutionInfo();
            }

            //timerward open check
            if (LoginProtocolData.bFirstReqTimeReward)
            {
                // On the first entry the flag is cleared only once the time-reward system is open.
                // While the system is closed the flag stays set, so the check repeats on every
                // later entry until it opens.
                if (SysOpenModel.IsSystemOpen((int)SystemIDDefine.SYS_TIMEREWARD))
                {
                    LoginProtocolData.bFirstReqTimeReward = false;
                    BeginTimeReward();
                }
            }
            else
            {
                // Every entry after the first one refreshes the time reward display instead.
                UpdateTimeReward(true);
            }

            // The login's first entry asks for the month cards; their answer then opens the
            // entry's screens (seven-day login, the card's daily reward, the magic gift).
            if (LoginProtocolData.bFirstReqVipInfo)
            {
                // The flag is cleared before the request is sent, so a failed reply is not retried
                // on later entries in the same login.
                LoginProtocolData.bFirstReqVipInfo = false;
                RpcNet.stubActivityS.MonthCardInfo(RpcNet.Instance.SetCallBack(OnResVipInfo), new C2SMonthCardInfoRequest());
            }

            // Recomputed on every entry, not only the first.
            masterModel.RefreshEntityAttrComp();

            //try request magic
            MagicDataNet.SendRequestInfo();
        }

        public void BeginTimeReward()
        {
        }

        void OnResVipInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                LSLog.LogError(resInfo.code + " OnResVipInfo " + resInfo.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMonthCardInfoResponse responseStub==null");
                return;
            }

            // The card list is broadcast before the auto-open message, so card listeners get it
            // before OnAutoOpenAcitityUI is signalled.
            Global.Messenger.Broadcast(DgMsgID.MSG_MONTH_CARD_GET_INFO_RESPONSE, ((C2SMonthCardInfoResponse)responseStub).card_list);
            Global.Messenger.Broadcast((int)DgMsgID.EGGUI_AUTOOPENACTIVITYUI);
        }

        public void RequestRedPointData()
        {
            var req = new C2SRedPointInfoRequest();
            // The callback refreshes the red points both in the main-button data and through the
            // GETREDPONT message.
            RpcNet.stubRedPoint.RedPointGet(RpcNet.Instance.SetCallBack(OnReqRedInfo), req, null);
        }

        public void OnReqRedInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                // Unlike the other handlers, this one shows the prompt by the controller's name
                // string rather than by a CMD_NAME constant.
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, "UGUI_Prompt_TipsCtrl", resInfo.code);
                LSLog.LogError(resInfo.code + " OnReqNoticeINfo " + resInfo.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerTipsInfoResponse responseStub==null");
                return;
            }

            C2SRedPointInfoResponse ret = null;

            ret = (C2SRedPointInfoResponse)responseStub;

            // The red points are stored in mainButtonData before the broadcast, so listeners can
            // read the stored state as well as the list they receive.
            mainButtonData.RefreshRedPont(ret.red_points);

            Global.Messenger.Broadcast<List<RedPoint>>((int)DgMsgID.GETREDPONT, ret.red_points);
        }

        void OnResBeginTimeReward(IExtensible requestSub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, "UGUI_Prompt_TipsCtrl", resInfo.code);
                LSLog.LogError(resInfo.code + " OnResBeginTimeReward " + resInfo.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SStartTimeResponse responseStub==null");
                return;
            }

            C2SStartTimeResponse ret = null;
            try
            {
                ret = (C2SStartTimeResponse)responseStub;
                // The time info is broadcast first, then the display is refreshed with checkShow
                // set to true.
                Global.Messenger.Broadcast<TimeInfo>((int)DgMsgID.EGGUI_TIMEREWARD_INFO, ret.response);

                UpdateTimeReward(true);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

        void UpdateTimeReward(bool checkShow)
        {
        }
        /// <summary>
        /// 评价奖励
        /// </summary>
        void GetEvalutionInfo()
        {
            var req = new C2SEvalutionInfoRequest();
            RpcNet.stubSignS.EvalutionInfo(RpcNet.Instance.SetCallBack(OnResEvalutionInfo), req, null);
        }

        void OnResEvalutionInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                LSLog.LogError(resInfo.code + " OnResEvalutionInfo " + resInfo.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }

            C2SEvalutionInfoResponse ret = null;

            try
            {
                ret = (C2SEvalutionInfoResponse)responseStub;
                // Only the value 1 counts as the reward already taken; every other value sets the
                // flag to false.
                ConfigData.Instance.bHasGetEvalutionReward = (ret.evalution == 1);

            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 段位赛信息
        /// </summary>
        void GetLevelTeamInfo()
        {
            var rpc = new C2SLevelTeamAllInfoRequest();
            RpcNet.stubDynamicS.LevelTeamAllInfo(RpcNet.Instance.SetCallBack(OnResLevelTeamAllInfo), rpc, null);
        }

        void OnResLevelTeamAllInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                LSLog.LogError(resInfo.code + " OnResLevelTeamAllInfo " + resInfo.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2STeamAllInfoResponse responseStub==null");
                return;
            }

            C2SLevelTeamAllInfoResponse ret = null;

            try
            {
                ret = (C2SLevelTeamAllInfoResponse)responseStub;
                // The level-team info is only broadcast, not stored by this controller.
                Global.Messenger.Broadcast<LevelTeamInfo>((int)DgMsgID.EGGUI_LEVELTAEM_INFO, ret.level_team);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 活动副本开启
        /// </summary>
        void GetActCopyOpenTimeInfo()
        {
            var reqmsg = new C2SGetAllActOpenTimeRequest();
            RpcNet.stubActivityS.GetAllActOpenTime(RpcNet.Instance.SetCallBack(OnActCopyOpenTimeInfo), reqmsg, null);
        }

        void OnActCopyOpenTimeInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                LSLog.LogError(resInfo.code + " OnActCopyOpenTimeInfo " + resInfo.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }

            C2SGetAllActOpenTimeResponse ret = null;

            try
            {
                ret = (C2SGetAllActOpenTimeResponse)responseStub;
                // The whole response is passed to the activity copy model, which extracts the open
                // times itself.
                ModelLayer.Instance.actCopyModel.UpdateActCopyOpenTime(ret);

            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }


        public void ReqProtocol()
        {
            // The static flag is cleared before the broadcast, so the announcement fires once per
            // time the flag is set.
            if (LoginProtocolData.FristLogin)
            {
                LoginProtocolData.FristLogin = false;
                Global.Messenger.Broadcast((int)DgMsgID.ANNOUNCEMENT);
            }
        }

        public override void Update()
        {
            base.Update();
            // Runs every frame after the base update: first the login data tick, then the
            // anti-addiction model.
            loginProData.OnUpdate();
            AntiAddictionUpdate();
        }


        void AntiAddictionUpdate()
        {
            AntiAddictionModel.Get().Update();
        }

        public override void Finalized()
        {
            // The base is finalized first and then the five listeners from InitCtrl are removed.
            base.Finalized();
            Global.Messenger.RemoveListener((int)DgMsgID.EGGUI_REFRESH_REDPOINT, OnRefreshRedPoint);
            Global.Messenger.RemoveListener((int)DgMsgID.EGGUI_AUTOOPENACTIVITYUI, OnAutoOpenAcitityUI);
            Global.Messenger.RemoveListener<S2CTopSportsFinalInviteNtf>((int)DgMsgID.EGGUI_TOPSPORTLFINAL_INVITE, TopSportsFinalInvite);
            Global.Messenger.RemoveListener((int)DgMsgID.EGGUI_REFRESH_MAGICGIFT, OnRefreshMagicGift);
            Global.Messenger.RemoveListener((int)DgMsgID.OPEN_CHAT, OpenChat);
        }
    }
}
