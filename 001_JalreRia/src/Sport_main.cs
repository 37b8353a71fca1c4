/*
 * Drives the top sports screen: the controller sends either a full-info request or a final-players
 * request, and each callback either shows the error code as a prompt or writes the reply into the
 * shared TSportsModel and then asks the view to redraw. The view picks its mode from the first
 * element of the Show argument, toggles the online or offline panels, and starts the matching
 * request. RefreshUI reads the model into the texts, looks up the copy info, and sets the end time
 * that OnUpdate counts down each frame. The start button depends on that copy info, so RefreshUI
 * must have completed before a battle can be set up.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

using Global;
using GameData;
using GameModel;
using net;
using protocol;
using ProtoBuf;
using LitJson;
using DG.Tweening;


namespace JalreRia
{
    /// <summary>
    /// Controller for the top sports screen; its callbacks fill the model first and then call back
    /// into the view it owns.
    /// </summary>
    public class UGUI_Sport_mainCtrl : UGUIController
    {
        //请求极限竞技信息
        public void requestTSportsAllInfo()
        {
            // The request carries no fields.
            C2STopSportsAllInfoRequest req = new C2STopSportsAllInfoRequest();
            // SetCallBack registers OnResTSportsAllInfo, which runs once the server replies.
            RpcNet.stubDynamicS.TopSportsInfo(RpcNet.Instance.SetCallBack(this.OnResTSportsAllInfo), req);
        }


        //响应极限竞技信息
        private void OnResTSportsAllInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // On error the error code is shown in a tips prompt, and the model and view are left
            // unchanged.
            if (errorStub != null)
            {
                Error errorInfo = (Error)errorStub;
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", errorInfo.code);
            }
            else
            {
                // A null reply without an error is logged and dropped, with no redraw.
                if (responseStub == null)
                {
                    LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                    return;
                }
                C2STopSportsAllInfoResponse rsp = null;
                rsp = (C2STopSportsAllInfoResponse)responseStub;
                // The model is updated before RefreshUI because RefreshUI reads only from the
                // model.
                mTSportsData.SetBaseInfo(rsp);
                UGUI_Sport_main viewermain = viewer as UGUI_Sport_main;
                viewermain.RefreshUI();
            }
        }
        public void requestTSportsOffLineInfo()
        {
            C2STopSportsFinalPlayersRequest req = new C2STopSportsFinalPlayersRequest();
            // The reply is handled by OnC2STopSportsFinalPlayersResponse, which feeds the offline
            // panel.
            RpcNet.stubTopSportsFinalS.TopSportsFinalPlayerList(RpcNet.Instance.SetCallBack(this.OnC2STopSportsFinalPlayersResponse), req);
        }

        //响应极限竞技信息
        private void OnC2STopSportsFinalPlayersResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error errorInfo = (Error)errorStub;
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", errorInfo.code);
            }
            else
            {
                if (responseStub == null)
                {
                    LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                    return;
                }
                C2STopSportsFinalPlayersResponse rsp = null;
                rsp = (C2STopSportsFinalPlayersResponse)responseStub;
                // Only the players list from the reply is stored.
                mTSportsData.SetSportPKOffline(rsp.players);
                UGUI_Sport_main viewermain = viewer as UGUI_Sport_main;
                viewermain.RefreshOffLineUI();
            }
        }
        /// <summary>
        /// Reads the singleton on every access, so the controller and the view share one model
        /// instance.
        /// </summary>
        private TSportsModel mTSportsData { get { return ModelLayer.Instance.tsportsModel; } }
    };

    /// <summary>
    /// View half of the screen: fills the texts from the model and handles the buttons.
    /// </summary>
    public class UGUI_Sport_main : UE_Sport_main
    {

        public override bool Create()
        {
            OnCreate();
            // The player head is built on its container before the base Create runs.
            playerHead.Create(cont_ugui_common_playerHead.gameObject);
            return base.Create();
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
            // The span is computed every frame; the check below keeps negative spans off screen,
            // so once the end time passes the text keeps its last value.
            TimeSpan ts1 = targetRankTime - TimeUtil.ServerNow;
            if (targetRankTime > TimeUtil.ServerNow)
            {
                // Hours is only the hours component. With 1h 5m 30s left, the HH_MM format gets 1
                // and 5; with 45m 10s left, the MM_SS format gets 45 and 10.
                if (ts1.Hours > 0)
                {
                    txt_time_h34_t1.text = string.Format(PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), ts1.Hours, ts1.Minutes);
                }
                else
                {
                    txt_time_h34_t1.text = string.Format(PromptData.GetPrompt("TimeFormat_MM_SS_Lan"), ts1.Minutes, ts1.Seconds);
                }
            }
        }
        //可根据需要，重载基类函数
        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(System.Object arg = null)
        {
            base.Show(arg);

            // If arg is not an object array, or the array is empty, no panel is toggled and no
            // request is sent.
            var values = arg as object[];


            if (values != null && values.Length > 0)
            {
                // Unboxing needs values[0] to be a boxed int.
                int inttype = (int)values[0];

                // Type 1 shows the offline panel and hides the start button; any other value shows
                // the online panel.
                if (inttype == 1)
                {
                    cont_online.Visible(false);
                    cont_onlineTips.Visible(false);
                    btn_BTN_1st01.Visible(false);
                    cont_offline.Visible(true);
                    //请求极限竞技信息
                    (m_ctrl as UGUI_Sport_mainCtrl).requestTSportsOffLineInfo();
                }
                else
                {
                    cont_online.Visible(true);
                    btn_BTN_1st01.Visible(true);
                    cont_onlineTips.Visible(true);
                    cont_offline.Visible(false);
                    //请求极限竞技信息
                    (m_ctrl as UGUI_Sport_mainCtrl).requestTSportsAllInfo();
                }
            }
        }


        public void RefreshOffLineUI()
        {
            // The score text is set to 0 whatever players were received.
            int curScore = 0;
            txt_shuliang_h70_t4.text = curScore.ToString();
        }

        public void RefreshUI()
        {
            //个人信息
            MasterShowInfo MainCharactor = ModelLayer.Instance.playerModel.m_MasterModel.GetMasterShowInfo();
            playerHead.InitView(MainCharactor, this);

            //获取副本信息
            MatchInfo matchInfo = matchData.GetMatchInfoByType(MatchType.TOP_SPORT);
            // The group id comes from the copy id, and the lookup fills copyInfo through ref.
            dirInfo.GetPVPCopyInfo(dirInfo.GetPVPCopyGroupId(matchInfo.m_nCopyId), matchInfo.m_nCopyId, ref copyInfo);
            // A missing copy returns early, so the texts and targetRankTime keep their old values.
            if (copyInfo == null)
            {
                LSLog.LogWarning("配置错误 找不到极限竞技副本id:" + matchInfo.m_nCopyId);
                return;
            }

            //开启时间
            txt_tishi_h34_t1.text = mTSportsData.GetTodayOpenTimeStr();
            //获得炫耀值
            txt_shuliang_h70_t4.text = mTSportsData.curScore.ToString();
            //名次
            if (mTSportsData.curBattleTimes <= 0 || mTSportsData.curRanking <= 0 || mTSportsData.curRanking > mTSportsData.rankMax)
            {
                txt_paiming_bai_num3.Visible(false);
                img_image_tishi.Visible(true);
            }
            else
            {
                txt_paiming_bai_num3.Visible(true);
                txt_paiming_bai_num3.text = mTSportsData.curRanking.ToString();
                img_image_tishi.Visible(false);
            }
            //胜利次数
            txt_shuliang_h34_t2_1.text = mTSportsData.totalWinBattleTimes.ToString();
            //次数
            if (mTSportsData.maxBattleTimes == -1)
            {
                txt_shuliang_h34_t2.text = mTSportsData.curBattleTimes.ToString();
            }
            else
            {
                txt_shuliang_h34_t2.text = string.Concat(mTSportsData.curBattleTimes.ToString(), "/", mTSportsData.maxBattleTimes.ToString());
            }
            //倒计时
            DateTime nowTime = TimeUtil.ServerNow;
            // The target is today at endHour:endMinute server time; if that time has already
            // passed, OnUpdate stops changing the countdown.
            targetRankTime = new DateTime(nowTime.Year, nowTime.Month, nowTime.Day, mTSportsData.endHour, mTSportsData.endMinute, 0);
        }



        public override void Hide()
        {
            base.Hide();
        }

        //排名
        public override void On_ClickBtn_paiming(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_paiming(btnGo);
            // Opens the ranking overview filtered to the top sports type.
            Messenger.Broadcast<string, System.Object>(DgMsgID.OPEN_UICTRLER, "UGUI_RankingOverviewCtrl", GameModel.EnRankType.TOP_SPORT);
        }

        //明人堂 设计暂无此功能
        public override void On_ClickBtn_mingrentang(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_mingrentang(btnGo);
            // This button only shows the FunctionNotOpen prompt.
            Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("FunctionNotOpen"));
        }
        //里程碑 设计暂无此功能
        public override void On_ClickBtn_licheng(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_licheng(btnGo);
            // This button only shows the FunctionNotOpen prompt.
            Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("FunctionNotOpen"));
        }

        //查看
        public override void On_ClickBtn_chakan(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            // Sends the regulation controller name and the top sports regulation type with
            // SHOW_PROMPT.
            Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_RegulationCtrl", GameData.ERegulationType.eRT_TopSports);
        }

        //开始战斗
        public override void On_ClickBtn_BTN_1st01(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_BTN_1st01(btnGo);
            PlayStandardButtonSound(null);

            // Clicks less than one timestamp unit after the last accepted one are ignored.
            if (GameData.TimeUtil.TimeStamp - m_lastMatchTimeStamp < 1)//防止暴力匹配
                return;

            // The stamp is recorded before the attempt and state checks, so a click refused by
            // them still starts a new throttle window.
            m_lastMatchTimeStamp = GameData.TimeUtil.TimeStamp;

            //判断次数
            if (mTSportsData.maxBattleTimes != -1 && mTSportsData.maxBattleTimes - mTSportsData.curBattleTimes <= 0)
            {
                Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("TSportNoCount"));
                return;
            }

            // A battle is prepared only while the state is OnGoing; every other state gets the
            // not-started prompt.
            if (mTSportsData.GetTSportsState() == GameModel.TSportsState.State_OnGoing)
            {

                // Built from copyInfo set in RefreshUI, at level 1, as a PVE battle of the
                // TOP_SPORT match type.
                GameData.sCopyUnit copyUnit = new sCopyUnit();
                copyUnit.nGroupID = copyInfo.nGroupID;
                copyUnit.nCopyID = copyInfo.nCopyID;
                copyUnit.nLevel = 1;
                copyUnit.type = GameState.M_Game_Battle_PVE;
                copyUnit.MatchType = GameData.MatchType.TOP_SPORT;
                copyUnit.ChallengeCopyType = 0;

                // The same group and copy ids, plus the TSport entry flag, are written to pvmModel
                // before OPEN_BATTLE_READY is broadcast.
                pvmModel.m_curGroupId = copyInfo.nGroupID;
                pvmModel.m_curCopyId = copyInfo.nCopyID;
                pvmModel.m_nChallengeType = 0;
                pvmModel.m_eCopyFlag = GameData.eCopyEnterFlag.TSport;
                Messenger.Broadcast<GameData.sCopyUnit>(DgMsgID.OPEN_BATTLE_READY, copyUnit);
            }
            else
            {
                Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("TSportNotStart"));
            }
        }

        //退出
        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);

            // Closes this screen by its controller name.
            Messenger.Broadcast<string>(DgMsgID.CLOSE_UICTRLER, "UGUI_Sport_mainCtrl");
        }

        //选手入口
        public override void On_ClickBtn_jingsairukou(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // When the check returns false only the invite tip is shown; when it returns true the
            // ready screen opens with the flag inside an object array.
            bool flag = mTSportsData.bTopSportsFinalReferee();
            if (!flag)
            {
                Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("key_extreme_player_invite_tip"));
            }
            else //进入选手界面
            {
                Messenger.Broadcast<string, System.Object>(DgMsgID.OPEN_UICTRLER, "UGUI_Sport_ReadyCtrl", new object[]{flag});
            }
        }

        /// <summary>
        /// Each property looks up its singleton on every access.
        /// </summary>
        private MatchModuleData matchData { get { return DataLayer.Instance.matchModuleData; } }
        private TSportsModel mTSportsData { get { return ModelLayer.Instance.tsportsModel; } }
        private PvmModel pvmModel { get { return ModelLayer.Instance.pvmModel; } }
        private SceneDirInfoData dirInfo { get { return DataLayer.Instance.sceneDirInfo; } }

        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        /// <summary>
        /// Starts at 0, so the first click always passes the throttle.
        /// </summary>
        private long m_lastMatchTimeStamp = 0;

        /// <summary>
        /// Stays null until the lookup in RefreshUI fills it.
        /// </summary>
        private sCopyInfo copyInfo = null;
        /// <summary>
        /// The default value is earlier than any server time, so OnUpdate leaves the countdown text
        /// alone until RefreshUI sets it.
        /// </summary>
        private DateTime targetRankTime = new DateTime();
    };



};
