/*
 * Controller for the relic rewards window. ReqC2SCollectionTaskRewardRequest sends an empty relic
 * reward request through the collection RPC stub. The callback shows errors as a tip. On success
 * it announces the returned player profile for the level-up prompt, opens the item dialog for any
 * shown prizes, and redraws the rewards view if it is still open. The other overrides only pass
 * through to the base controller.
 */
using System;
using UnityEngine;
using GameData;
using System.Collections.Generic;
using Tableload;
using ProtoBuf;
using protocol;
using GameModel;
namespace JalreRia
{
    public class UGUI_collectionRelicAwardsCtrl : UGUIController
    {
        public static UGUI_collectionRelicAwardsCtrl Instance
        {

            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_collectionRelicAwardsCtrl>(); }
        }

        public override void InitCtrl()
        {

            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(object arg = null)
        {

            base.Show(arg);

        }

        public override void Hide()
        {
            base.Hide();
        }

        void OnC2SCollectionRelicRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // A server error is turned into localized text and shown in the tips popup, and
            // nothing else in the callback runs.
            if (errorStub != null)
            {
                var error = errorStub as Error;  //  这里进行异常处理
                string text = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.MsgIDSwitchSecondSpUI, "UGUI_Prompt_TipsCtrl", text);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPeriodMissionActivationRewardResponse responseStub==null");
                return;
            }

            C2SCollectionRelicRewardResponse response = null;
            try
            {
                // A failed cast or any exception thrown by the broadcasts is logged and returns
                // early, so the view is not redrawn.
                response = (C2SCollectionRelicRewardResponse)responseStub;
                Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.MsgIDHUDLevelUpPrompt, response.profile);
                // The reward dialog opens only when at least one prize item came back. Its
                // argument array is the items, the convert items (null when absent) and the title
                // key.
                if (response.prize_show_item.prize_show_item != null &&
                   response.prize_show_item.prize_show_item.Count > 0)
                {
                    List<ConvertItem> convertItems = null;
                    if (response.prize_show_item.show_convert_items != null)
                    {
                        convertItems = response.prize_show_item.show_convert_items;
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.MsgIDSwitchSecondSpUI, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item.prize_show_item, convertItems, "text_Rewards" });
                }
            }
            catch (System.Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // Redraws only while the view is shown, so its reward rows reflect the new state.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionRelicAwardsView).Show();
            }
        }

        public void ReqC2SCollectionTaskRewardRequest()
        {
            C2SCollectionRelicRewardRequest request = new C2SCollectionRelicRewardRequest();
            RpcNet.stubCollectionS.RelicReward(RpcNet.Instance.SetCallBack(OnC2SCollectionRelicRewardResponse), request);
        }
    }
}
