/*
 * Sends the guild-list and apply-to-guild requests and turns each server reply into UI messages.
 * Each request raises a connection counter with AddConnectCount(false) before sending, and its
 * reply handler lowers it first, so a request and its callback belong together. Both handlers
 * check in the same order: an error stub becomes a tip showing the error code, a null reply is
 * logged, and a reply of the wrong type is logged. Only after those checks does the success path
 * run. A list reply is broadcast as GuildList and then opens the lobby page, while an apply reply
 * either refreshes guild home info or shows a tip.
 */
using System;
using ProtoBuf;
using protocol;
using Global;
using GameModel;
using net;
namespace JalreRia
{
    public class UGUI_guildLobbyCtrl : UGUIController
    {
        /// <summary>
        /// Resolved through the UI manager's current layer on every access; nothing is cached in
        /// this class.
        /// </summary>
        public static UGUI_guildLobbyCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildLobbyCtrl>();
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


        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public void ReqC2SGuildGuildListRequest()
        {
            AddConnectCount(false);

            C2SGuildGuildListRequest client = new C2SGuildGuildListRequest();
            // Only page 0 is requested here.
            client.page = 0;
            // SetCallBack binds the reply handler, which releases the counter raised above.
            RpcNet.stubGuild.GuildList(RpcNet.Instance.SetCallBack(OnC2SGuildGuildListResponse), client); 
        }

        private void OnC2SGuildGuildListResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Lowered before any early return, so error and null replies still release the count
            // the request added.
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                // The error code itself is passed as the tip payload, not a localized text.
                Messenger.Broadcast<string, object>(DgMsgID.ClickPageBtn, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildGuildListResponse == null");
                return;
            }

            C2SGuildGuildListResponse response = null;
            try
            {
                // A direct cast, so a reply of another type throws; the catch logs it and nothing
                // is broadcast.
                response = (C2SGuildGuildListResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
            // The list goes out before the open-page message, so listeners have the data before
            // the lobby page is shown.
            Messenger.Broadcast<C2SGuildGuildListResponse>(DgMsgID.GuildList, response);
            Messenger.Broadcast<string>(DgMsgID.OpenPage, "UGUI_guildLobbyCtrl");


        }



        public void ReqC2SGuildApplyGuildRequest(long guildid)
        {
            AddConnectCount(false);

            C2SGuildApplyGuildRequest client = new C2SGuildApplyGuildRequest();
            client.guild_id = guildid;
            // The same request type carries several operations; this controller only sends the
            // apply variant.
            client.op_type = (int)AgreeJoin.APPLY;  //1申请   2邀请
            RpcNet.stubGuild.ApplyGuild(RpcNet.Instance.SetCallBack(OnC2SGuildApplyGuildResponse), client);
        }

        private void OnC2SGuildApplyGuildResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, object>(DgMsgID.ClickPageBtn, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildApplyGuildResponse == null");
                return;
            }

            C2SGuildApplyGuildResponse response = null;
            try
            {
                response = (C2SGuildApplyGuildResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

		    //是否直接加入
            if (response.is_join)
            {
                // The server reports the player joined at once, so the guild home controller
                // fetches the guild's info.
                UGUI_guildHomeCtrl.Instance.ReqC2SGuildGuildInfoRequest();
            }
            else
            {
                // The application is pending: only a localized confirmation tip is shown and no
                // data is refreshed.
                string text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_apply_success");
                Messenger.Broadcast<string, object>(DgMsgID.ClickPageBtn, "UGUI_Prompt_TipsCtrl", text);
            }
        }


    }
}
