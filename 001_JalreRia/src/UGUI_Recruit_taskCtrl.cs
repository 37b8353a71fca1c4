/*
 * Claims the reward for one task of the time-limited recruit activity. GetTaskReward takes the
 * activity id from the model's limited-time config and sends the claim request. OnGetTaskReward
 * balances the connect count and marks the task in the model. It opens the item dialog when prizes
 * came back, then redraws the task panel.
 */
using protocol;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_Recruit_taskCtrl : UGUIController
    {
        DrawCardModel drawCardModel { get { return ModelLayer.Instance.drawCardModel; } }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }
        public void GetTaskReward(int taskId)
        {
            // The config is dereferenced below without a check, so it must be non-null when a
            // claim is made.
            var activityContent = drawCardModel.GetLimitTimeActivityConf();
            AddConnectCount(false);
            var req = new C2SCardDrawTaskRewardRequest();
            req.task_id = taskId;
            req.activity_id = activityContent.activity_id;
            RpcNet.stubCardDrawS.CardDrawTaskReward(RpcNet.Instance.SetCallBack(OnGetTaskReward, ServerType.Data), req);
        }
        void OnGetTaskReward(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                var err = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UI_Open_Page, "UGUI_Prompt_TipsCtrl", err.code);
                LSLog.LogError("Error :  C2SCardDrawTaskRewardResponse " + err.code.ToString());
            }
            else if (responseStub == null)
            {
                LSLog.LogError("C2SCardDrawTaskRewardResponse responseStub==null");
            }
            else
            {
                C2SCardDrawTaskRewardResponse response = null;
                try
                {
                    response = (C2SCardDrawTaskRewardResponse)responseStub;
                    // The task id comes from the request stub passed back with the reply, not from
                    // a field, so overlapping claims each mark their own task.
                    C2SCardDrawTaskRewardRequest request = (C2SCardDrawTaskRewardRequest)requestStub;
                    drawCardModel.setTaskStatue(request.task_id);
                    // The dialog opens only when at least one prize came back, and the
                    // convert-item list may be passed on as null.
                    if (response != null && response.prize_show_item != null && response.prize_show_item.prize_show_item.Count > 0)
                    {
                        {
                            System.Collections.Generic.List<protocol.ConvertItem> convertItem = null;
                            if (response.prize_show_item.show_convert_items != null)
                            {
                                convertItem = response.prize_show_item.show_convert_items;
                            }
                            Messenger.Broadcast<string, object>(DgMsgID.UI_Open_Page, "UE_Common_ItemDialogCtrl",
                                new object[] { response.prize_show_item.prize_show_item, convertItem, "text_Rewards" });
                        }
                    }
                    ((viewer as UGUI_Recruit_taskPanel)).RefreshView();
                }
                catch (System.Exception ex)
                {
                    LSLog.LogError(ex.Message);
                }
            }
        }
        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
