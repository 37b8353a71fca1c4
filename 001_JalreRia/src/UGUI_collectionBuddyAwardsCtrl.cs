/*
 * Sends the reward request for one collection task and handles the server reply. On an error it
 * shows the error-tip prompt. Otherwise it marks the task done in the collection model, broadcasts
 * the updated player profile, opens a reward dialog when prize items came back, redraws the awards
 * view if it is showing, and broadcasts a red-point update. Instance fetches the controller
 * registered with the UI layer.
 */
using protocol;
using System;
using ProtoBuf;
using GameData;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_collectionBuddyAwardsCtrl : UGUIController
    {
        public static UGUI_collectionBuddyAwardsCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_collectionBuddyAwardsCtrl>(); }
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

        /// <summary>
        /// Reply callback registered through RpcNet in ReqC2SCollectionTaskRewardRequest. The
        /// request stub is passed back with the reply, so the task id can be read from it.
        /// </summary>
        void OnC2SCollectionTaskRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = (Error)errorStub;
                string message = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UIName.UGUI_Prompt_TipsCtrl, message);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPeriodMissionActivationRewardResponse responseStub==null");
                return;
            }

            C2SCollectionTaskRewardResponse response = null;
            C2SCollectionTaskRewardRequest request = null;
            // The casts and model updates sit inside the try. Any exception is logged and the
            // method returns before the view redraw and the red-point broadcast.
            try
            {
                response = (C2SCollectionTaskRewardResponse)responseStub;
                request = (C2SCollectionTaskRewardRequest)requestStub;
                // The task id comes from the original request. The response supplies only the
                // profile and the prizes.
                ModelLayer.Instance.collectionModel.SetTaskDone(request.task_id);
                //更新资产
                Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerProfileUpdate, response.profile);


                // The dialog opens only when at least one prize item is present. It receives the
                // prize items, the convert items (null when absent) and a text key, packed into
                // one object array.
                if (response.prize_show_item.prize_show_item != null
                    && response.prize_show_item.prize_show_item.Count > 0)
                {
                    System.Collections.Generic.List<ConvertItem> convertItems = null;
                    if (response.prize_show_item.show_convert_items != null)
                    {
                        convertItems = response.prize_show_item.show_convert_items;
                    }
                    //展示面板
                    Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UIName.UE_Common_ItemDialogCtrl, 
                        new object[] { response.prize_show_item.prize_show_item, convertItems, "text_Rewards" });
                }
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // Redraws the rows only while the awards view is on screen, so a claimed row changes
            // to its claimed state.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionBuddyAwardsView).Show();
            }
            Messenger.Broadcast(DgMsgID.CollectionRedPointUpdate);
        }


        public void ReqC2SCollectionTaskRewardRequest(int id)
        {
            C2SCollectionTaskRewardRequest request = new C2SCollectionTaskRewardRequest();
            request.task_id = id;
            // Binds the reply handler through RpcNet.SetCallBack and sends the request.
            RpcNet.stubCollectionS.CollectionTaskReward(RpcNet.Instance.SetCallBack(OnC2SCollectionTaskRewardResponse), request);
        }
    }
}
