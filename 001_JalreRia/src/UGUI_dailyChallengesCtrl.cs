/*
 * Runs the daily challenge screen's server calls and keeps its view current. Each Req method
 * builds a protocol request and sends it through RpcNet.stubChallenge, with SetCallBack routing
 * the reply to the matching private handler. The handlers store the reply's data in
 * challengeModuleData or rebroadcast it through Global.Messenger, and then refresh the view only
 * when it exists and is showing. The Contest, Fairyland, Treasure and perfect-reward calls raise
 * the connect count before sending and lower it when the reply arrives; the Visit call does
 * neither. Remaining battle counts are refreshed through an UpdateBattleTimes message, which this
 * controller listens for from InitCtrl until Finalized.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// 关卡（每日挑战）
    /// </summary>
    public class UGUI_dailyChallengesCtrl : UGUIController
    {
        /// <summary>
        /// The controller is looked up on UIManager's layer on every access and is not cached, so
        /// it returns whatever instance the layer holds at that moment.
        /// </summary>
        public static UGUI_dailyChallengesCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_dailyChallengesCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();

            // UGUI_dailyChallengesPassCtrl broadcasts UpdateBattleTimes after each successful
            // wipeout, and this is how the shown view learns that its counts changed.
            Global.Messenger.AddListener(DgMsgID.UpdateBattleTimes, OnUpdateBattleTimes);
        }

        public override void Finalized()
        {
            // The delegate removed here must be the same handler that InitCtrl added, or the
            // listener would stay registered after the controller is finalized.
            Global.Messenger.RemoveListener(DgMsgID.UpdateBattleTimes, OnUpdateBattleTimes);
            base.Finalized();
        }

        /// <summary>
        /// 显示
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        public override void Hide()
        {
            base.Hide();
        }

        private void OnUpdateBattleTimes()
        {
            // A viewer that is missing or hidden is skipped without error, and the cast assumes
            // the viewer is a UGUI_dailyChallengesView.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyChallengesView).SetBattleLeftTime();
            }
        }

        #region 协议
        // 策略灵殊所有Data
        private void OnC2SContestAllInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // The decrement comes before any early return, so every reply balances the
            // AddConnectCount of its request, whether it is an error, a null reply or a success.
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                // The raw error code goes to the tips dialog here, while the Visit handler turns
                // the code into a string with GetErrorString first.
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SContestAllInfoResponse: responseStub == null");
                return;
            }

            protocol.C2SContestAllInfoResponse response = responseStub as protocol.C2SContestAllInfoResponse;
            // The model is updated before ShowCopyView so the view reads the new data, and the
            // update happens even when the view is hidden.
            GameModel.ModelLayer.Instance.challengeModuleData.UpdateStruggleData(response.info);
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyChallengesView).ShowCopyView();
            }
        }

        /// <summary>
        /// 策略灵殊所有Data
        /// </summary>
        public void ReqC2SContestAllInfoRequest()
        {
            // This increment is balanced by SubtractConnectCount at the top of
            // OnC2SContestAllInfoResponse.
            AddConnectCount();
            protocol.C2SContestAllInfoRequest request = new protocol.C2SContestAllInfoRequest();
            // SetCallBack binds the handler to this call, and the reply is handled later in
            // OnC2SContestAllInfoResponse rather than inside this method.
            RpcNet.stubChallenge.ContestInfo(RpcNet.Instance.SetCallBack(OnC2SContestAllInfoResponse), request);
        }

        // 仙灵福地所有Data
        private void OnC2SFairylandAllInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SFairylandAllInfoResponse: responseStub == null");
                return;
            }

            protocol.C2SFairylandAllInfoResponse response = responseStub as protocol.C2SFairylandAllInfoResponse;
            // This follows the Contest flow, but the reply goes into the fairyland data through
            // UpdateFairylandData.
            GameModel.ModelLayer.Instance.challengeModuleData.UpdateFairylandData(response.info);
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyChallengesView).ShowCopyView();
            }
        }

        /// <summary>
        /// 仙灵福地所有Data
        /// </summary>
        public void ReqC2SFairylandAllInfoRequest()
        {
            AddConnectCount();

            protocol.C2SFairylandAllInfoRequest request = new protocol.C2SFairylandAllInfoRequest();
            RpcNet.stubChallenge.FairylandInfo(RpcNet.Instance.SetCallBack(OnC2SFairylandAllInfoResponse), request);
        }

        // 机云玲珑阵所有Data
        private void OnC2STreasureAllInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2STreasureAllInfoResponse: responseStub == null");
                return;
            }

            protocol.C2STreasureAllInfoResponse response = responseStub as protocol.C2STreasureAllInfoResponse;
            // This follows the Contest flow, but the reply goes into the treasure data through
            // UpdateTreasureData.
            GameModel.ModelLayer.Instance.challengeModuleData.UpdateTreasureData(response.info);
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyChallengesView).ShowCopyView();
            }
        }

        /// <summary>
        /// 机云玲珑阵所有Data
        /// </summary>
        public void ReqC2STreasureAllInfoRequest()
        {
            AddConnectCount();
    
            protocol.C2STreasureAllInfoRequest request = new protocol.C2STreasureAllInfoRequest();
            RpcNet.stubChallenge.TreasureInfo(RpcNet.Instance.SetCallBack(OnC2STreasureAllInfoResponse), request);
        }

        // 挑战完美通关奖励领取
        private void OnC2SChallengePerfectRewardResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SChallengePerfectRewardResponse: responseStub == null");
                return;
            }

            var response = responseStub as protocol.C2SChallengePerfectRewardResponse;

            // The profile and item messages are broadcast whenever the reply is not null, even
            // when prize_show_item is null or empty.
            Global.Messenger.Broadcast(DgMsgID.UpdatePlayerProfile, response.profile);
            Global.Messenger.Broadcast(DgMsgID.CommomItemsGot, response.prize_show_item);

            // The reward dialog opens only when at least one item is shown, and a null
            // prize_convert_item is passed on as null.
            if(response.prize_show_item != null && response.prize_show_item.Count > 0)
            {
                List<protocol.ConvertItem> lt_convert = null;

                if(response.prize_convert_item != null)
                {
                    lt_convert = response.prize_convert_item;
                }
                // The dialog arguments go in a fixed order: the shown items, the convert list
                // (which may be null), and then the text key.
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item, lt_convert, "text_Rewards" });
            }

            // 更新UI
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyChallengesView).UpdatePerfectStatus();
            }
        }

        /// <summary>
        /// 挑战完美通关奖励领取
        /// </summary>
        public void ReqC2SChallengePerfectRewardRequest(int copyid)
        {
            AddConnectCount();
            protocol.C2SChallengePerfectRewardRequest request = new protocol.C2SChallengePerfectRewardRequest();
            // The reply does not use copyid, and the view refreshes all perfect states through
            // UpdatePerfectStatus.
            request.copyid = copyid;
            RpcNet.stubChallenge.ChallengePerfectReward(RpcNet.Instance.SetCallBack(OnC2SChallengePerfectRewardResponse), request);
        }

        // 挑战浏览
        private void OnC2SChallengeVisitResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Unlike the other handlers, this one leaves the connect count alone, which matches
            // ReqC2SChallengeVisitRequest never raising it.
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                // GetErrorString turns the code into display text before it is broadcast, so this
                // tips dialog receives a string rather than a code.
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code); ;
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SChallengeVisitResponse responseStub = null");
                return;
            }

            protocol.C2SChallengeVisitResponse response = responseStub as protocol.C2SChallengeVisitResponse;
            // Only the visited list is stored here, and no view refresh follows.
            GameModel.ModelLayer.Instance.challengeModuleData.SetChallengeVisist(response.visited_challenges);
        }

        /// <summary>
        /// 挑战浏览
        /// </summary>
        public void ReqC2SChallengeVisitRequest(GameData.eChallengeCopyType challengeType)
        {
            protocol.C2SChallengeVisitRequest request = new protocol.C2SChallengeVisitRequest();
            // The enum is sent as its integer value, so the server-side numbering must match
            // eChallengeCopyType.
            request.challenge_type = (int)challengeType;
            RpcNet.stubChallenge.Visit(RpcNet.Instance.SetCallBack(OnC2SChallengeVisitResponse), request);
        }



        #endregion
    }
}
