/*
 * Handles the invite panel's network requests: fetching the players recently teamed with, and
 * inviting one of them to the lobby room. The recent-teamers reply shows errors as a tip.
 * Otherwise it broadcasts the received list and then asks the open panel to redraw through
 * UpdateView.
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

    // 邀请界面
    public class UGUI_InvitationCtrl : UGUIController
    {
        //单实例
        public static UGUI_InvitationCtrl Instance
        {
            get
            {
                // Resolves the controller from the UI manager's current layer on each access,
                // rather than holding it in a static field.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_InvitationCtrl>();
            }
        }

        // 初始化
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        // 析构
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

        #region 协议
        void OnS2CRecentTeamersResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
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
                S2CRecentTeamersResponse response = (S2CRecentTeamersResponse)responseStub;

                // The list is broadcast before UpdateView runs below, and UpdateView reads the
                // friend model's recent-team list.
                Global.Messenger.Broadcast(MessengerEvent.RecentTeamersInfo, response.recent_teamers);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex);
                // Returning here skips the panel refresh when the cast or the broadcast throws.
                return;
            }

            // The panel is refreshed only when this controller has a viewer.
            if (viewer != null)
            {
                (this.viewer as UGUI_Invitation).UpdateView();
            }
        }

        /// <summary>
        /// 请求最近组队过的玩家列表
        /// </summary>
        public void ReqC2SRecentTeamersRequest()
        {
            C2SRecentTeamersRequest request = new C2SRecentTeamersRequest();
            RpcNet.stubSMBS.RecentTeamers(RpcNet.Instance.SetCallBack(OnS2CRecentTeamersResponse), request, null);
        }

        //通过好友id向玩家发起邀请
        public void ReqC2SLobbyInviteRequest(long userid)
        {
            C2SLobbyInviteRequest request = new C2SLobbyInviteRequest();
            request.invitee_user_id = userid;
            // A null callback is registered, so any reply to the invite is not handled here.
            RpcNet.stubLobby.Invite(RpcNet.Instance.SetCallBack(null), request, null);
        }

        #endregion
    }
}
