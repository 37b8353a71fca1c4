/*
 * Sends a new guild name to the server. On success it replaces the guild model's data with the
 * info the server returns, calls the guild home controller's ReGuildName, and closes the rename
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
    public class UGUI_guildRenameCtrl : UGUIController
    {
        public static UGUI_guildRenameCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildRenameCtrl>();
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

        public void ReqC2SGuildChangeNameRequest(string guildname)
        {
            AddConnectCount(false);

            C2SGuildChangeNameRequest client = new C2SGuildChangeNameRequest();
            // The new name travels in the request's nickname field.
            client.nickname = guildname;
            RpcNet.stubGuild.GuildChangeName(RpcNet.Instance.SetCallBack(OnC2SGuildChangeNameResponse), client);
        }

        private void OnC2SGuildChangeNameResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Lowered first so error and null replies also release the count added by the request.
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, object>(DgMsgID.ClickPageBtn, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" OnC2SGuildChangeNameResponse == null");
                return;
            }

            C2SGuildChangeNameResponse response = null;
            try
            {
                response = (C2SGuildChangeNameResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
            // The whole returned info is passed to UpdateData, not just the name.
            ModelLayer.Instance.guildMyModel.UpdateData(response.info);

            //改名成功回调
            UGUI_guildHomeCtrl.Instance.ReGuildName();

            // Closed only after a successful reply; on error the dialog remains open with the tip.
            Messenger.Broadcast<string>(DgMsgID.ClosePage, "UGUI_guildRenameCtrl");
        }


    }
}
