/*
 * Sends a new guild announcement to the server. On success it stores the text the server returns
 * in the guild model, then calls the guild home controller's ReGuildName and closes the notice
 * page. It uses the same paired connection counter and the same error, null and cast checks as the
 * other guild controllers.
 */
using System;
using ProtoBuf;
using protocol;
using Global;
using GameModel;
namespace JalreRia
{
    public class UGUI_guildNoticeCtrl : UGUIController
    {
        public static UGUI_guildNoticeCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildNoticeCtrl>();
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

        public void ReqC2SGuildChangeAnnouncementRequest(string notice)
        {
            AddConnectCount(false);

            C2SGuildChangeAnnouncementRequest client = new C2SGuildChangeAnnouncementRequest();
            // Sent as typed; neither this method nor the notice view trims or limits it.
            client.announcement = notice;
            RpcNet.stubGuild.ChangeAnnouncement(RpcNet.Instance.SetCallBack(OnC2SGuildChangeAnnouncementResponse), client);
        }

        private void OnC2SGuildChangeAnnouncementResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Lowered before the checks so every reply path releases the request's count.
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, object>(DgMsgID.ClickPageBtn, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildChangeAnnouncementResponse == null");
                return;
            }

            C2SGuildChangeAnnouncementResponse response = null;
            try
            {
                response = (C2SGuildChangeAnnouncementResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // Stores the server's returned text rather than the string that was sent.
            ModelLayer.Instance.guildMyModel._DetailInfo.sAnnounceMent = response.announcement;

            UGUI_guildHomeCtrl.Instance.ReGuildName();

            // The page closes only on success; after an error it stays open and the tip is shown.
            Messenger.Broadcast<string>(DgMsgID.ClosePage, "UGUI_guildNoticeCtrl");
        }


    }
}
