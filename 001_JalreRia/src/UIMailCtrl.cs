/*
 * Wraps the mail RPCs (list, read, claim reward, delete). Each request method copies mail ids into
 * a protobuf request and sends it through `RpcNet.stubMailS`, with a reply handler registered via
 * `RpcNet.Instance.SetCallBack`. The read, reward and delete handlers share one pattern: an error
 * stub shows the tips prompt with the error code and returns; a null response is logged and
 * returns; otherwise the viewer, cast to `UIMailPanel`, is refreshed and `HIDE_UI` is broadcast
 * for `UICircleCtrl`. The list handler broadcasts the list to listeners and calls the viewer's
 * `initData` instead. Claiming rewards can chain item-use requests, whose replies open
 * `UIRecruitCtrl`.
 */
using System.Collections.Generic;
using UnityEngine;
using protocol;
using Global;
using net.Controller;
using ProtoBuf;
using System;
using GameModel;
using GameData;
using UEGUI;
using JalreRia;

namespace JalreRia
{
    class UIMailCtrl : UGUIController
    {
        /// <summary>
        /// Set by every constructor call, so `Instance` returns the controller built most recently,
        /// or null before any is built.
        /// </summary>
        private static UIMailCtrl m_instance;

        /// <summary>
        /// True after a list response with at least one mail, false after an empty one; left
        /// unchanged on error or null responses.
        /// </summary>
        public bool bGetSystemMail;

        public UIMailCtrl()
        {
            m_instance = this;
        }

        public static UIMailCtrl Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Returns a new clone made by `Instantiate`, not the viewer's own object; returns null
        /// when no viewer is attached.
        /// </summary>
        public GameObject GetObjUI()
        {
            if (viewer == null)
                return null;
            return UnityEngine.Object.Instantiate(viewer.GetUIObj());
        }

        public MailData mailData
        {
            // Reads through to the model layer on every access; nothing is cached here.
            get { return ModelLayer.Instance.mailData; }
        }

        #region 请求邮件列表
        public void ReqMailList()
        {
            C2SMailListRequest req = new C2SMailListRequest();

            RpcNet.stubMailS.MailList(RpcNet.Instance.SetCallBack(OnResMailList), req);
        }

        private void OnResMailList(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {

                Error error = (Error)errorStub;
                // On any error stub the handler returns here, so `HIDE_UI` for the wait indicator
                // is not broadcast on this path.
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", (object)error.code);
                LSLog.LogError(error.code.ToString() + " OnResMailList " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMailGetResponse responseStub==null");
                return;
            }

            C2SMailListResponse response = null;
            try
            {
                response = (C2SMailListResponse)responseStub;
                // The list is broadcast before its count is checked, so listeners also receive
                // empty lists.
                Global.Messenger.Broadcast<List<MailInfo>>(DgMsgID.PLAYER_GETMAILLIST, response.maillist);
                if (response.maillist.Count > 0)
                    bGetSystemMail = true;
                else bGetSystemMail = false;
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // Reached only if the cast and the broadcast succeed; an exception returns early,
            // before this line.
            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UICircleCtrl");

            if (viewer != null)
            {
                viewer.initData(null);
            }
        }
        #endregion

        #region 读取邮件
        public void SendMailReadRequest(List<long> lstMails)
        {
            C2SReadMailRequest req = new C2SReadMailRequest();
            // Ids are copied in order into the repeated field and duplicates pass through
            // unchanged; an empty list sends a request with no ids.
            for (int i = 0; i < lstMails.Count; i++)
            {
                req.mail_id.Add(lstMails[i]);
            }
            RpcNet.stubMailS.ReadMail(RpcNet.Instance.SetCallBack(OnMailReadResponse), req);
        }

        public void OnMailReadResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {

                Error error = (Error)errorStub;

                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", (object)error.code);
                LSLog.LogError(error.code.ToString() + " OnMailReadResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("OnMailReadResponse responseStub==null");
                return;
            }

            C2SReadMailRequest request = null;
            try
            {
                // The read state is refreshed from the ids in the original request, not from the
                // response.
                request = (C2SReadMailRequest)requestStub;
                C2SReadMailResponse response = (C2SReadMailResponse)responseStub;

                if (viewer != null)
                {
                    var varView = (UIMailPanel)viewer;
                    varView.RefreshReadState(request.mail_id);
                }
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UICircleCtrl");
        }
        #endregion

        #region 领取奖励
        public void GetMailRewardRequest(List<long> lstMails)
        {
            C2SGetMailRewardRequest req = new C2SGetMailRewardRequest();
            for (int i = 0; i < lstMails.Count; i++)
            {
                req.mail_id.Add(lstMails[i]);
            }
            RpcNet.stubMailS.GetMailReward(RpcNet.Instance.SetCallBack(OnGetMailRewardResponse), req);
        }
        public void OnGetMailRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {

                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", (object)error.code);
                LSLog.LogError(error.code.ToString() + " OnGetMailRewardResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("OnGetMailRewardResponse responseStub==null");
                return;
            }

            C2SGetMailRewardResponse response = null;
            try
            {
                response = (C2SGetMailRewardResponse)responseStub;

                // Broadcast on every successful claim, before the prize list is checked for
                // emptiness.
                Global.Messenger.Broadcast<List<PrizeShowItem>>(DgMsgID.PLAYER_PRIZESHOWITEM, response.prize_show_item);
                // The dialog opens only when there are prizes. It receives an object array of
                // prizes, the conversion list (null when the server sent none) and a text key.
                if (response.prize_show_item != null && response.prize_show_item.Count > 0)
                {
                    List<ConvertItem> convertlist = null;
                    if (response.prize_convert_item != null)
                    {
                        convertlist = response.prize_convert_item;
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UE_Common_ItemDialogCtrl",
                        new object[] { response.prize_show_item, convertlist, "text_Rewards" });
                }
                // For each granted item whose bag entry has type `RecruitScroll`, one `UseItem`
                // request with count 1 is sent at once. For example, three prizes of which one
                // maps to a scroll send exactly one request.
                for (int j = 0; j < response.prize_show_item.Count; j++)
                {
                    var itemdata = ModelLayer.Instance.bagModel.GetItemDataByItemId(response.prize_show_item[j].item_id);
                    if (itemdata != null && itemdata.m_nType == (int)E_ItemType.RecruitScroll)
                    {
                        C2SItemUseRequest req = new C2SItemUseRequest();
                        req.item_guid = itemdata.guid;
                        // `guid` falls back to the template id when the bag guid is 0, but
                        // `item_guid` keeps the raw guid; `OnResUseItem` looks the item up by
                        // `item_guid`.
                        if (itemdata.guid != 0)
                        {
                            req.guid = (ulong)itemdata.guid;
                        }
                        else
                        {
                            req.guid = (ulong)itemdata.m_nItemID;
                        }
                        req.template_id = itemdata.m_nItemID;
                        req.count = 1;

                        RpcNet.stubItemS.UseItem(RpcNet.Instance.SetCallBack(OnResUseItem), req);
                    }
                }

                if (viewer != null)
                {
                    var varView = (UIMailPanel)viewer;
                    // Refreshes from the ids the server returned in the response.
                    varView.RefreshGetReward(response.mail_id);
                }
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UICircleCtrl");
        }
        #endregion


        #region 删除邮件
        public void DeleteMailRequest(List<long> lstMails)
        {
            C2SDeleteMailRequest req = new C2SDeleteMailRequest();
            for (int i = 0; i < lstMails.Count; i++)
            {
                req.mail_id.Add(lstMails[i]);
            }
            RpcNet.stubMailS.DeleteMail(RpcNet.Instance.SetCallBack(OnDeleteMailResponse), req);
        }
        public void OnDeleteMailResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {

                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", (object)error.code);
                LSLog.LogError(error.code.ToString() + " OnDeleteMailResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("OnDeleteMailResponse responseStub==null");
                return;
            }

            C2SDeleteMailResponse response = null;
            try
            {
                response = (C2SDeleteMailResponse)responseStub;
                if (viewer != null)
                {
                    var varView = (UIMailPanel)viewer;
                    // Deleted rows are removed by the ids the server returned, which may differ
                    // from the ids that were requested.
                    varView.RefreshDeleteMail(response.mail_id);
                }
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UICircleCtrl");
        }
        #endregion

        /// <summary>
        /// Handles replies to the item-use requests chained from reward claims. This handler does
        /// not broadcast `HIDE_UI`, and an exception only gets logged.
        /// </summary>
        private void OnResUseItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {

                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", (object)error.code);
                LSLog.LogError(error.code.ToString() + " OnResUseItem " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SItemUseResponse responseStub==null");
                return;
            }
            C2SItemUseResponse response = null;
            C2SItemUseRequest request = null;
            try
            {
                response = (C2SItemUseResponse)responseStub;
                request = (C2SItemUseRequest)requestStub;

                var itemdata = ModelLayer.Instance.bagModel.GetItemDataByGuid(request.item_guid);
                if (itemdata != null)
                {
                    // Template lookup uses the item's `nActiveBuddy`; if either lookup returns
                    // null, the method does nothing more.
                    var jhdata = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(itemdata.nActiveBuddy);
                    if (jhdata != null)
                    {
                        BuddyJHData data = new BuddyJHData();
                        data.jhData = jhdata;
                        data.nExtra = request.count;
                        // `bExist` is true when the use response granted any prizes.
                        data.bExist = response.prize_show_item.Count > 0;

                        Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UIRecruitCtrl", data);

                        // These three steps run only after the recruit UI has been opened, in this
                        // order: add a team member, broadcast the profile from the level-change
                        // data, then play the sound.
                        WorldManager.Instance().AddTeamMember();
                        Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PLAYER_PROFILE, response.playerlevelchange.profile);
                        LSSingleton<AudioManager>.Instance.PlayAudioByID("RAB_ui_wujiangjihuo", false, 1f);
                    }
                }
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }
    }
}
