/*
 * Drives the invite pop-up: it opens the pop-up when the ShowInviterUI message arrives and sends
 * the player's accept or decline reply. InitCtrl subscribes to that message and Finalized
 * unsubscribes, so the pop-up opens this way only while the controller is initialized. A reply
 * sends the inviter's user, matchmaking and room ids, then hides the pop-up at once without
 * waiting for the server.
 */
namespace JalreRia
{
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using ProtoBuf;
    using protocol;
    using net;
    using Global;
    using GameData;
    using GameModel;

    // 邀请界面pop
    public class UGUI_InvitationPopCtrl : UGUIController
    {
        //单实例
        public static UGUI_InvitationPopCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_InvitationPopCtrl>();
            }
        }

        public override void InitCtrl()
        {
            Global.Messenger.AddListener(DgMsgID.ShowInviterUI, OnShowThisUI);
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();

            Global.Messenger.RemoveListener(DgMsgID.ShowInviterUI, OnShowThisUI);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        void OnShowThisUI()
        {
            // Opens the pop-up by broadcasting ShowUI with this controller's name, the same route
            // the pop-up uses to hide itself through HideUI.
            Global.Messenger.Broadcast<string>(MessengerEvent.ShowUI, "UGUI_InvitationPopCtrl");
        }

        #region 协议

        void OnC2SLobbyReplyInviteResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Server errors are turned into a localized tip by error code. A reply with no error
            // does nothing beyond the type check below.
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                string strLabel = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(MessengerEvent.ShowTips, "UGUI_Prompt_TipsCtrl", strLabel);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("S2CRecentTeamersResponse responseStub == null");
                return;
            }

            try
            {
                C2SLobbyReplyInviteResponse response = (C2SLobbyReplyInviteResponse)responseStub;
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex);
            }
        }

        //回复邀请
        public void ReqC2SLobbyReplyInviteRequest(InviterInfo info, bool isAgree)
        {
            // A null inviter, as when the pop-up was shown with no invite, sends nothing and
            // leaves the pop-up open.
            if (info == null)
                return;
            C2SLobbyReplyInviteRequest request = new C2SLobbyReplyInviteRequest();
            request.agree = isAgree;
            request.inviter_user_id = info.userID;
            request.matchmaking_id = info.matchmakingID;
            request.room_id = info.roomid;
            RpcNet.stubLobby.ReplyInvite(RpcNet.Instance.SetCallBack(OnC2SLobbyReplyInviteResponse), request, null);

            //发送完移除界面
            Global.Messenger.Broadcast<string>(MessengerEvent.HideUI, "UGUI_InvitationPopCtrl");
        }


        #endregion

    }
}
