/*
 * Sends wipeout (sweep) requests for challenge copies and for the five-trial mode, and applies
 * their results on the client. Each handler turns an error into a translated tip, and on success
 * it closes this controller's dialog and broadcasts the profile and the items gained. It shows the
 * reward dialog when there are items, then raises the local battle or challenge count by the
 * number of runs it requested, which it reads back from requestStub. It ends by broadcasting
 * UpdateBattleTimes so that UGUI_dailyChallengesCtrl can redraw the remaining counts. Neither
 * request changes the connect count.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// 关卡（每日挑战）碾压
    /// </summary>
    public class UGUI_dailyChallengesPassCtrl : UGUIController
    {
        public static UGUI_dailyChallengesPassCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_dailyChallengesPassCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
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

        #region 协议

        // 副本碾压
        private void OnC2SChallengeWipeoutResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // This handler leaves the connect count alone, matching the request, which never calls
            // AddConnectCount.
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code); ;
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SChallengeWipeoutResponse responseStub = null");
                return;
            }

            // The dialog closes only on success, so after an error it stays open while the tip is
            // shown.
            Global.Messenger.Broadcast(DgMsgID.CloseDlg, "UGUI_dailyChallengesPassCtrl");

            protocol.C2SChallengeWipeoutResponse response = responseStub as protocol.C2SChallengeWipeoutResponse;
            // The original request is recovered from requestStub to learn the mode and the number
            // of runs, and the counters below are updated from it locally rather than fetched
            // again.
            protocol.C2SChallengeWipeoutRequest sourceRequest = requestStub as protocol.C2SChallengeWipeoutRequest;

            Global.Messenger.Broadcast(DgMsgID.UpdatePlayerProfile, response.profile);
            Global.Messenger.Broadcast(DgMsgID.CommomItemsGot, response.prize_show_item);

            if (response.prize_show_item != null && response.prize_show_item.Count > 0)
            {
                List<protocol.ConvertItem> lt_convert = null;
                // The convert list is always null here, unlike the perfect-reward handler, which
                // passes prize_convert_item.
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item, lt_convert, "text_Rewards" });
            }

            // Type 1 maps to _treasureInfo, 2 to _fairylandInfo and 9 to _struggleInfo. Any other
            // value changes no counter, but UpdateBattleTimes is still broadcast. For example, a
            // battle_times of 3 with a wipeout_count of 5 becomes 8.
            if (sourceRequest.challenge_type == 1) // 千机
            {
                GameModel.ModelLayer.Instance.challengeModuleData._treasureInfo.battle_times += sourceRequest.wipeout_count;
            }
            else if (sourceRequest.challenge_type == 2) // 仙灵
            {
                GameModel.ModelLayer.Instance.challengeModuleData._fairylandInfo.battle_times += sourceRequest.wipeout_count;
            }
            else if (sourceRequest.challenge_type == 9) // 策略
            {
                GameModel.ModelLayer.Instance.challengeModuleData._struggleInfo.battle_times += sourceRequest.wipeout_count;
            }

            // 刷新主界面结算前可碾压次数
            Global.Messenger.Broadcast(DgMsgID.UpdateBattleTimes);
        }

        /// <summary>
        /// 副本碾压
        /// </summary>
        public void ReqC2SChallengeWipeoutRequest(GameData.eChallengeCopyType eType, int copyid, int times)
        {
            protocol.C2SChallengeWipeoutRequest request = new protocol.C2SChallengeWipeoutRequest();
            // The handler branches on the integer values 1, 2 and 9, so these eChallengeCopyType
            // values must keep matching those numbers.
            request.challenge_type = (int)eType;
            request.copy_id = copyid;
            // times is sent unchecked, and on success the same number is added to the local
            // battle_times.
            request.wipeout_count = times;
            RpcNet.stubChallenge.WipeOut(RpcNet.Instance.SetCallBack(OnC2SChallengeWipeoutResponse), request);
        }


        // 试炼 碾压
        private void OnC2SFiveTrialWipeoutResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code); ;
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SChallengeWipeoutResponse responseStub = null");
                return;
            }

            Global.Messenger.Broadcast(DgMsgID.CloseDlg, "UGUI_dailyChallengesPassCtrl");

            protocol.C2SFiveTrialWipeoutResponse response = responseStub as protocol.C2SFiveTrialWipeoutResponse;
            protocol.C2SFiveTrialWipeoutRequest sourceRequest = requestStub as protocol.C2SFiveTrialWipeoutRequest;

            Global.Messenger.Broadcast(DgMsgID.UpdatePlayerProfile, response.profile);
            Global.Messenger.Broadcast(DgMsgID.CommomItemsGot, response.prize_show_item);

            if (response.prize_show_item != null && response.prize_show_item.Count > 0)
            {
                List<protocol.ConvertItem> lt_convert = null;
                Global.Messenger.Broadcast(DgMsgID.OpenDlg, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item, lt_convert, "text_Rewards" });
            }
            // This is the same local bookkeeping: a challengeTimes of 2 after a wipeout of 3 runs
            // becomes 5, without waiting for the server to send new counts.
            GameModel.ModelLayer.Instance.fiveTrialModel.challengeTimes += sourceRequest.wipeout_count;
            // 刷新主界面结算前可碾压次数
            Global.Messenger.Broadcast(DgMsgID.UpdateBattleTimes);
        }

        /// <summary>
        /// 试炼 碾压
        /// </summary>
        public void ReqC2SFiveTrialWipeoutRequest(int trial_id, int times)
        {
            protocol.C2SFiveTrialWipeoutRequest request = new protocol.C2SFiveTrialWipeoutRequest();
            request.trial_id = trial_id;
            // OnC2SFiveTrialWipeoutResponse reads wipeout_count back from this request to raise
            // fiveTrialModel.challengeTimes.
            request.wipeout_count = times;
            RpcNet.stubChallenge.FiveTrialWipeout(RpcNet.Instance.SetCallBack(OnC2SFiveTrialWipeoutResponse), request);
        }
        #endregion
    }
}
