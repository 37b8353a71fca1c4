/*
 * Controller for the guild battle invite window. It sends lobby invites and fetches the guild
 * member list. When the list arrives it broadcasts it and asks the showing UGUI_guildBattleInvView
 * to redraw its rows, with AddConnectCount and SubtractConnectCount placed around the request.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

using protocol;
using ProtoBuf;
using GameModel;
using GameData;

namespace JalreRia
{
    public class UGUI_guildBattleInvCtrl : UGUIController
    {
        public static UGUI_guildBattleInvCtrl Instance
        {
            // Resolved from the UI manager's layer on each access rather than cached.
            get
            {
                return (UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildBattleInvCtrl>());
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

        public void ReqC2SLobbyInviteRequest(Int64 userid)
        {
            // Sends an invite for one user id; the callback is null, so no reply is handled here.
            C2SLobbyInviteRequest request = new C2SLobbyInviteRequest();
            request.invitee_user_id = userid;
            RpcNet.stubLobby.Invite(RpcNet.Instance.SetCallBack(null), request, null);
        }

        public void ReqC2SGuildMemberListRequest()
        {
            // Matched by SubtractConnectCount at the top of the response handler, which runs
            // before any early return.
            AddConnectCount(false);
            C2SGuildMemberListRequest request = new C2SGuildMemberListRequest();
            RpcNet.stubGuild.MemberList(RpcNet.Instance.SetCallBack(OnC2SGuildMemberListResponse), request, null);
        }

        private void OnC2SGuildMemberListResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                // A server error shows its code through the prompt window and skips the redraw.
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowWithArg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildMemberListResponse == null");
                return;
            }
            

            C2SGuildMemberListResponse response = null;
            try
            {
                // A failed cast or broadcast is logged and also skips the redraw.
                response = (C2SGuildMemberListResponse)responseStub;

                Global.Messenger.Broadcast(DgMsgID.msgUISetGuildInvData, response.member_list);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }




            // Redraws only while the view exists and is shown; ShowMember reads guildMyModel's
            // member list, not this response.
            if ((viewer != null) && viewer.IsShow)
            {
                ((viewer as UGUI_guildBattleInvView)).ShowMember();
            }
        }
        
    }
}
