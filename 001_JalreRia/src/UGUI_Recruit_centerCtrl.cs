/*
 * Fetches card-draw info and draw results from the server and passes each reply on as messenger
 * broadcasts that other pages react to. InitCtrl subscribes ReqRecruitInfo to two int messages,
 * and it subscribes refreshView to a third. ReqRecruitInfo stores the enter type and sends an info
 * request, and OnResLotteryCount then broadcasts the reply and opens the recruit center page with
 * that stored type. RequestRecruitResult and OnResLottery follow the same request-and-callback
 * pattern for an actual draw, and they end by opening the reward page. Finalized removes the same
 * three listeners that InitCtrl added.
 */
using System;
using System.Collections.Generic;
using protocol;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_Recruit_centerCtrl : UGUIController
    {
        /// <summary>
        /// Written by every ReqRecruitInfo call and read only in the reply callback, so if two
        /// requests overlap, the page opens with the enter type of the later one.
        /// </summary>
        RecruitCenterType curEnterType;
        public override void InitCtrl()
        {
            base.InitCtrl();
            // Both this message and the next one route into the same handler, so either of them
            // triggers a fresh info request.
            Messenger.AddListener<int>(DgMsgID.Recruit_ReqInfo, ReqRecruitInfo);
            // the main screen's recruit button asks under this name
            Messenger.AddListener<int>(DgMsgID.InitView_DrawCard, ReqRecruitInfo);
            Messenger.AddListener(DgMsgID.UE_RecruitCenter_RefreshView, refreshView);

        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }
        private void ReqRecruitInfo(int enterType)
        {
            curEnterType = (RecruitCenterType)enterType;
            // Each reply branch in OnResLotteryCount calls SubtractConnectCount first, so this
            // increment is balanced whether the reply is an error, empty or a success.
            AddConnectCount(false);
            var req = new C2SCardDrawInfoRequest();
            RpcNet.stubCardDrawS.CardDrawInfo(
                RpcNet.Instance.SetCallBack(OnResLotteryCount, ServerType.Data), req);
        }

        private void OnResLotteryCount(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                var err = (Error)errorStub;
                // The error code becomes the tips page's argument, and the recruit center page is
                // not opened on this path.
                Messenger.Broadcast<string, object>(DgMsgID.UI_Open_Page, "UGUI_Prompt_TipsCtrl", err.code);
                LSLog.LogError("Error :  C2SCardDrawInfoResponse " + err.code.ToString());
            }
            else if (responseStub == null)
            {
                LSLog.LogError("C2SCardDrawInfoResponse responseStub==null");
            }
            else
            {
                C2SCardDrawInfoResponse response = null;
                try
                {
                    response = (C2SCardDrawInfoResponse)responseStub;
                    // The info is broadcast before the page opens, so OnReceiveRecruitInfo
                    // listeners run first, and the enter type goes to the page wrapped in an
                    // object[].
                    Messenger.Broadcast<C2SCardDrawInfoResponse>(DgMsgID.OnReceiveRecruitInfo, response);
                    Messenger.Broadcast<string, object>(DgMsgID.UI_Open_Page_Immediately, "UGUI_Recruit_centerCtrl", new object[] { curEnterType });
                }
                catch (System.Exception ex)
                {
                    // A failed cast or an exception thrown by any broadcast listener lands here
                    // and is only logged, and the page-open step after the failing line is
                    // skipped.
                    LSLog.LogError(ex.Message);
                }
            }

        }
        /// <summary>
        /// Sends a draw request with the given draw type and activity id, and subType goes to the
        /// server as the uint buy_type.
        /// </summary>
        public void RequestRecruitResult(int draw_type, int activityId, RecruitTimes subType)
        {
            AddConnectCount(false);
            var req = new C2SDrawCardRequest();
            req.draw_type = draw_type;
            req.activity_id = activityId;
            req.buy_type = (uint)subType;
            RpcNet.stubCardDrawS.DrawCard(
                RpcNet.Instance.SetCallBack(OnResLottery, ServerType.Data), req);

        }


        public void OnResLottery(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                var err = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UI_Open_Page, "UGUI_Prompt_TipsCtrl", err.code);
                // Unlike the info callback, this log line records err.info rather than the code.
                LSLog.LogError("Error :  C2SDrawCardResponse  " + err.info);

            }
            else if (responseStub == null)
            {
                LSLog.LogError("C2SDrawCardResponse responseStub == null");

            }
            else
            {
                C2SDrawCardResponse response = null;
                try
                {
                    response = (C2SDrawCardResponse)responseStub;
                    // The four broadcasts run in this order, and the reward page comes last. It
                    // receives the whole prize_show_item wrapper, while the prize broadcast above
                    // sends only its inner list.
                    Messenger.Broadcast<CardDrawInfo>(DgMsgID.OnRecruitResultReceive, response.draw_info);
                    Messenger.Broadcast<List<PrizeShowItem>>(DgMsgID.OnRecruitPrizeReceive,response.prize_show_item.prize_show_item);
                    Messenger.Broadcast<PlayerProfile>(DgMsgID.OnProfileUpdate, response.profile);
                    Messenger.Broadcast<string, object>(DgMsgID.UI_Open_Page_Immediately, "UGUI_Recruit_rewardCtrl", new object[] { response.prize_show_item });
                }
                catch (System.Exception ex)
                {
                    LSLog.LogError(ex.Message);
                }
            }
                
        }

        public override void Update()
        {
            base.Update();
        }
        /// <summary>
        /// Relies on viewer being a UGUI_Recruit_centerPanel, because the as-cast yields null for
        /// any other viewer type.
        /// </summary>
        private void refreshView()
        {
            (viewer as UGUI_Recruit_centerPanel).RefreshView();
        }
        public override void Finalized()
        {
            base.Finalized();
              // These removals mirror the three AddListener calls in InitCtrl one for one.
              Messenger.RemoveListener<int>(DgMsgID.Recruit_ReqInfo, ReqRecruitInfo);
              Messenger.RemoveListener<int>(DgMsgID.InitView_DrawCard, ReqRecruitInfo);
            Messenger.RemoveListener(DgMsgID.UE_RecruitCenter_RefreshView, refreshView);
        }
    }
}
