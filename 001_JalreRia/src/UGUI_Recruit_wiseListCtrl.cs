/*
 * Sends a player's wish list for one card draw type to the server and handles the reply.
 * SetWishList copies the ids into a request, raises the connect count and registers
 * OnGetTaskReward as the callback. The callback lowers the count again, then either shows the
 * error code as a toast, or updates the card draw model, shows a localized confirmation, refreshes
 * the owning panel and broadcasts CardSystemUpDate. The other overrides only call their base.
 */
using System.Collections.Generic;
using ProtoBuf;
using protocol;
using System;

namespace JalreRia
{
    public class UGUI_Recruit_wiseListCtrl : UGUIController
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

        public void SetWishList(int draw_type, List<int> wish_list)
        {
            // This is paired with SubtractConnectCount, which runs first in the callback before
            // any branch, so both error and success replies lower the count.
            AddConnectCount();
            C2SSetWishListRequest req = new C2SSetWishListRequest();
            req.draw_type = draw_type;
            // The ids are appended in list order; duplicates are sent as given.
            foreach (var item in wish_list)
            {
                req.wish_list.Add(item);
            }

            RpcNet.stubCardDrawS.SetWishList(RpcNet.Instance.SetCallBack(this.OnGetTaskReward), req, null);
        }

        private void OnGetTaskReward(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast(DgMsgID.API_NoticeToast, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError("Error :  C2SSetWishListResponse " + error.code);
            }
            else
            {
                if (responseStub == null)
                {
                    LSLog.LogError("C2SSetWishListResponse responseStub==null");
                    // An empty reply is only logged: no toast, model update or refresh.
                    return;
                }

                C2SSetWishListResponse response = null;
                // The try covers the cast and every step after it, so a failure in a later step
                // leaves an earlier model update applied and only logs the message.
                try
                {
                    response = (C2SSetWishListResponse)responseStub;
                    GameModel.ModelLayer.Instance.drawCardModel.UpdateCardDrawInfo(response.draw_info);
                    string value = "";
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_card_draw_wishlist_setup", ref value);
                    Global.Messenger.Broadcast(DgMsgID.API_NoticeToast, "UGUI_Prompt_TipsCtrl", value);
                    (viewer as UGUI_Recruit_wiseListPanel).RefreshView();
                    Global.Messenger.Broadcast(DgMsgID.CardSystemUpDate);
                }
                catch (Exception e)
                {
                    LSLog.LogError(e.Message);
                }
            }

        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
