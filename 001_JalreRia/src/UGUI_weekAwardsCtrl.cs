/*
 * Requests a week-activity reward box from the lobby server and applies the reply.
 * ReqC2SPeriodMissionActivationRewardRequest sends one box id with a period type and registers
 * OnC2SPeriodMissionActivationRewardResponse as the lobby callback. On an error reply, the error
 * code becomes a tips prompt. On success, the callback updates the growth-guide model, broadcasts
 * the new profile and opens a reward dialog when items were granted. It then has the view rebuild
 * its rows from the model and broadcasts a growth-guide refresh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using Global;
using GameData;
using UEGUI;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// UGUI_weekAwards控制器
    /// </summary>
    public class UGUI_weekAwardsCtrl : UGUIController
    {
        #region 成员
        /// <summary>
        /// Resolves the controller through the UI manager's layer on every access rather than
        /// holding a reference.
        /// </summary>
        public static UGUI_weekAwardsCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_weekAwardsCtrl>();
            }
        }
        #endregion //成员

        #region 方法
        /// <summary>
        /// 初始化控制器
        /// </summary>
        public override void InitCtrl()
        {
            base.InitCtrl();

        }

        public override void Finalized()
        {
            base.Finalized();

        }

        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();

        }

        #endregion //方法

        #region 回调
        /// <summary>
        /// Server callback for the claim request; the error stub is checked before the response
        /// stub.
        /// </summary>
        private void OnC2SPeriodMissionActivationRewardResponse(ProtoBuf.IExtensible requestStub
                 , ProtoBuf.IExtensible responseStub
                 , ProtoBuf.IExtensible errorStub)
        {
            // On the error path the error code is turned into display text and sent as a UI
            // command to the tips prompt; the model and view stay unchanged.
            if (errorStub != null)
            {
                var error = errorStub as Error;

                var msg = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(
                 DgMsgID.STS_ui_command,
                 "UGUI_Prompt_TipsCtrl", msg);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SPeriodMissionActivationRewardResponse responseStub==null");
                return;
            }

            C2SPeriodMissionActivationRewardResponse resp = null;
            try
            {
                resp = responseStub as C2SPeriodMissionActivationRewardResponse;
                // The model is updated before the view refresh further down, because the view and
                // its rows read their claimed boxes and points from this growth-guide model.
                GameModel.ModelLayer.Instance.growthGuideModel.SetDailyActivitation(resp.activationInfo);

                Global.Messenger.Broadcast<PlayerProfile>(
                   DgMsgID.STC_player_profile,
                   resp.profile);

                // The dialog opens only when at least one item was granted; converts stays null
                // when the response has no conversion list, and the dialog gets items, converts
                // and a text key packed in one object array.
                if (resp.prize_show_item != null && resp.prize_show_item.Count > 0)
                {
                    List<ConvertItem> converts = null;
                    if (resp.prize_convert_item != null)
                        converts = resp.prize_convert_item;

                    Global.Messenger.Broadcast<string, object>(
                         DgMsgID.STS_ui_command,
                         "UE_Common_ItemDialogCtrl",
                         new object[] { resp.prize_show_item, converts, "text_Rewards" });
                }
            }
            catch (System.Exception ex)
            {
                // Any exception on the success path is logged by message only and returns early,
                // which also skips the view refresh.
                LSLog.LogError(ex.Message);
                return;
            }

            // Runs only while the view exists; its rows are redrawn from the updated model, then
            // the growth-guide view message is broadcast.
            if (viewer != null)
            {
                (viewer as UGUI_weekAwardsView).ShowRewards();
                Messenger.Broadcast(DgMsgID.GROWUPGUIDE_VIEW);
            }
        }

        /// <summary>
        /// Each request carries exactly one box id; rows in the week list pass 2 as the period
        /// type.
        /// </summary>
        public void ReqC2SPeriodMissionActivationRewardRequest(int type, int id)
        {
            C2SPeriodMissionActivationRewardRequest request = new C2SPeriodMissionActivationRewardRequest();
            request.period_type = type;
            request.box_ids.Add(id);


            RpcNet.stubPeriodS.ActivationReward(RpcNet.Instance.SetCallBack(OnC2SPeriodMissionActivationRewardResponse, ServerType.Lobby),
                request, null);
        }
        #endregion //回调
    }
}
