/*
 * Sends a guild member's reply to a pending join application and handles the server's answer. On
 * success it removes that player from the guild model's pending list and, if the apply view is
 * showing, rebuilds its rows. Server errors are shown as a tip instead.
 */
namespace JalreRia
{
    public class UGUI_guildApplyCtrl : UGUIController
    {
        /// <summary>
        /// Looked up from the UI manager's current layer on each access rather than stored.
        /// </summary>
        public static UGUI_guildApplyCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildApplyCtrl>();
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
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }
        public override void Hide()
        {
            base.Hide();
        }


        #region 
        //审核
        public void ReqC2SGuildReplyApplyRequest(long playerid, int agree=1)
        {
            // Paired with SubtractConnectCount at the top of the response handler, so each request
            // raises the counter once and each callback lowers it once, whatever the outcome.
            AddConnectCount(false);
            protocol.C2SGuildReplyApplyRequest request = new protocol.C2SGuildReplyApplyRequest();
            request.player_id = playerid;
            // agree defaults to 1; the row's reject button passes 0 and its approve button relies
            // on the default.
            request.agree = agree;
            RpcNet.stubGuild.ReplyApply(RpcNet.Instance.SetCallBack(this.OnC2SGuildReplyApplyResponse), request);
        }
        private void OnC2SGuildReplyApplyResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                // Only the server's error code is shown through the tips UI; the pending list and
                // the view are left unchanged.
                Global.Messenger.Broadcast(DgMsgID.NotifyTipsUI, "UGUI_Prompt_TipsCtrl", error.code);
            }
            else if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildReplyApplyResponse == null");
            }
            else
            {
                protocol.C2SGuildReplyApplyRequest response = null;

                // Either cast failing throws into the catch, which logs and returns before the
                // view refresh.
                try
                {
                    protocol.C2SGuildReplyApplyResponse reply = (protocol.C2SGuildReplyApplyResponse)responseStub;
                    response = (protocol.C2SGuildReplyApplyRequest)requestStub;
                    // The player id is read from the original request stub, not the reply, so the
                    // entry removed is the one this client answered.
                    GameModel.ModelLayer.Instance.guildMyModel.RemoveHandlData(response.player_id);
                }
                catch (System.Exception ex)
                {
                    LSLog.LogError(ex.Message);
                    return;
                }  
                // When no view is showing, the model change is picked up later because the view's
                // Show rebuilds the list.
                if (viewer != null&& viewer.IsShow)
                {
                    (viewer as UGUI_guildApplyView).ShowApplyMembers();
                }
            }
        }
        #endregion
    }
}
