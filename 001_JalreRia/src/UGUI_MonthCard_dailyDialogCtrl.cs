/*
 * Sends the month card reward request with a card id and handles the reply. On error it turns the
 * code into text and shows it as a tip. On success it broadcasts the updated card list, closes the
 * daily dialog, and shows a reward dialog if there are prize items. It then broadcasts a month
 * card info request so red points refresh.
 */
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::UnityEngine;
using net.Controller;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// 月卡每日领奖控制器
    /// </summary>   
    public class UGUI_MonthCard_dailyDialogCtrl : UGUIController
    {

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

        private void OnMonthCardDailyRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                // The error code is turned into display text here, before the tips panel is shown.
                string infoValue = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW_PARAM, "UGUI_Prompt_TipsCtrl", (object)infoValue);
                return;
            }

            if (responseStub != null)
            {
                C2SMonthCardRewardResponse response = (C2SMonthCardRewardResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.MSG_MONTH_CARD_GET_INFO_RESPONSE, response.card_list);

				// The daily dialog closes before the reward popup opens.
				Global.Messenger.Broadcast(DgMsgID.MSG_UI_CLOSE, "UGUI_MonthCard_dailyDialogCtrl");
				//领取奖励提示
				if (response != null && response.prize_show_item != null && response.prize_show_item.Count > 0)
				{
					// The convert list can be null, and it is passed in the payload as null
					// alongside the "text_Rewards" key.
					List<ConvertItem> convert = null;
					if (response.prize_convert_item != null)
						convert = response.prize_convert_item;
					Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW_PARAM, "UE_Common_ItemDialogCtrl", (object)new object[] { response.prize_show_item, convert, "text_Rewards" });
				}

				//刷新红点
				Global.Messenger.Broadcast(DgMsgID.MSG_MONTH_CARD_GET_INFO_REQUEST);
            }
        }

        public void SendGetMonthCardDailyRewardRequest(int cardId)
        {
            C2SMonthCardRewardRequest request = new C2SMonthCardRewardRequest();
            request.direct_buy_id = cardId;
            // The reply is handled by OnMonthCardDailyRewardResponse, registered through
            // SetCallBack.
            RpcNet.stubActivityS.MonthCardReward(RpcNet.Instance.SetCallBack(OnMonthCardDailyRewardResponse), request);
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
