/*
 * Sends month card purchase, VIP pay and daily reward requests and applies their replies to the
 * month card page. Each public method builds a protobuf request and registers its matching
 * callback through RpcNet. Each callback turns an error code into localized tip text, returns
 * quietly on a missing response, and otherwise updates state or broadcasts messages before calling
 * the viewer's refreshView. The controller listens for MONTHCARD_CHANGE between InitCtrl and
 * Finalized, so any broadcaster of that message refreshes the page in that window.
 */
using System.Collections.Generic;
using DG.Tweening;
using Global;
using GameData;
using GameModel;
using net;
using LitJson;
using UnityEngine.UI;
using ProtoBuf;
using protocol;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_MonthCard_mainCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
            // Registered here and removed in Finalized, so refreshes from this message arrive only
            // between those two calls.
            Messenger.AddListener(DgMsgID.MONTHCARD_CHANGE, RefreshView);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        private void RefreshView()
        {
            // Ignores the message when no viewer is attached.
            if (viewer != null)
            {
                (viewer as UGUI_MonthCard_main).refreshView();
            }
        }


        void OnVipPayResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                // The code is converted to display text here, while the money store controller
                // passes the raw code to the tips view.
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Prompt_TipsCtrl", tips);
            }
            else if (responseStub == null)
            {
                return;
            }
            else
            {
                C2SVipPayResponse res = (C2SVipPayResponse)responseStub;
                string tips = "";
                // Success shows the localized text for key_designation_21_ConditionDesc as a tip
                // and then refreshes the card page.
                DataLayer.Instance.languageData.GetLanguageTextValue("key_designation_21_ConditionDesc", ref tips);
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Prompt_TipsCtrl", tips);
                (viewer as UGUI_MonthCard_main).refreshView();
            }
        }

        public void VIPPay(int directId, int payId)
        {
            C2SVipPayRequest tos = new C2SVipPayRequest();
            tos.direct_id = directId;
            tos.pay_id = payId;
            RpcNet.stubVIPS.VipPay(RpcNet.Instance.SetCallBack(OnVipPayResponse), tos);
        }


        void OnMonthCardDailyRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Prompt_TipsCtrl", tips);
            }
            else if (responseStub == null)
            {
                return;
            }
            else
            {
                C2SMonthCardRewardResponse res = (C2SMonthCardRewardResponse)responseStub;
                // The returned card list is broadcast first; the reward dialog then opens only
                // when prize_show_item has entries, with convert items passed as null when the
                // response has none.
                Messenger.Broadcast<List<MonthCardInfo>>(DgMsgID.UPDATE_PLAYER_VIP_CARD_INFO, res.card_list);
                if (res != null && res.prize_show_item != null)
                {
                    if (res.prize_show_item.Count > 0)
                    {
                        List<ConvertItem> convertItem = null;
                        if (res.prize_convert_item != null)
                        {
                            convertItem = res.prize_convert_item;
                        }
                        Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UE_Common_ItemDialogCtrl", new object[] { res.prize_show_item, convertItem, "text_Rewards" });
                    }
                }
                (viewer as UGUI_MonthCard_main).refreshView();
            }
        }
        

        public void SendGetMonthCardDailyRewardRequest(int cardId)
        {
            C2SMonthCardRewardRequest tos = new C2SMonthCardRewardRequest();
            // The card id travels in the direct_buy_id field.
            tos.direct_buy_id = cardId;
            RpcNet.stubActivityS.MonthCardReward(RpcNet.Instance.SetCallBack(OnMonthCardDailyRewardResponse), tos);
        }
        
        void OnC2SBuyMonthCardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Prompt_TipsCtrl", tips);
            }
            else if (responseStub == null)
            {
                return;
            }
            else
            {
                C2SBuyMonthCardResponse res = (C2SBuyMonthCardResponse)responseStub;
                // A successful purchase broadcasts the new player profile and writes the returned
                // card list into the VIP model; the reward dialog uses the nested prize list, and
                // its convert items are optional.
                Messenger.Broadcast<PlayerProfile>(DgMsgID.NET_PLAYER_PROFILE, res.profile);
                ModelLayer.Instance.vipData.UpdateMonthCardGiftBag(res.card_list);
                List<ConvertItem> convertItem = null;
                if (res.prize_show_item != null && res.prize_show_item.show_convert_items != null)
                {
                    convertItem = res.prize_show_item.show_convert_items;
                }
                if (res.prize_show_item != null)
                {
                    Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UE_Common_ItemDialogCtrl", new object[] { res.prize_show_item.prize_show_item, convertItem, "text_Rewards" });
                }
                (viewer as UGUI_MonthCard_main).refreshView();
            }
        }


        public void MonthCardBuyRequest(int directBuyId)
        {
            C2SBuyMonthCardRequest tos = new C2SBuyMonthCardRequest();
            tos.direct_buy_id = directBuyId;
            RpcNet.stubActivityS.BuyMonthCard(RpcNet.Instance.SetCallBack(OnC2SBuyMonthCardResponse), tos);
        }
        
        public override void Finalized()
        {
            Messenger.RemoveListener(DgMsgID.MONTHCARD_CHANGE, RefreshView);
            base.Finalized();
        }
    }

}
