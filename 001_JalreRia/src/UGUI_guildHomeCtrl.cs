/*
 * Runs the guild home screen's server traffic: each RPC request method raises the controller's
 * connect count, builds a protobuf request and registers a matching callback through
 * RpcNet.Instance.SetCallBack. Each callback lowers the count first, shows an error code as a tip,
 * logs a null response, and otherwise sends the data out through Messenger broadcasts or writes it
 * into ModelLayer's guild model. It then refreshes the home view if that view is showing. The
 * guild-info reply also switches the window and scene and enters a room, while the quit reply
 * switches back. A member-info sync listener is added in InitCtrl and removed in Finalized, and
 * guild invites go out as chat messages.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameModel;
using GameData;
using protocol;
using ProtoBuf;
using net;
using Global;

namespace JalreRia
{
    /// <summary>
    /// Controller for the guild home panel; whenever it refreshes the screen it casts its viewer to
    /// UGUI_guildHomeView, so the viewer must be of that type.
    /// </summary>
    public class UGUI_guildHomeCtrl : UGUIController
    {
        /// <summary>
        /// Looked up from the UI layer on every access rather than cached, so callers get whichever
        /// controller the layer holds at that moment.
        /// </summary>
        public static UGUI_guildHomeCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildHomeCtrl>();
            }
        }

        /// <summary>
        /// Subscribes to member-info sync before base initialisation; Finalized removes the same
        /// handler, and a call to one without the other would leave the delegate registered or
        /// unbalanced.
        /// </summary>
        public override void InitCtrl()
        {
            Messenger.AddListener(DgMsgID.BIT_32_GUILDMEMBER_INFO, OnSyncGuildMemberInfo);
            base.InitCtrl();
        }

        public override void Finalized()
        {
            // Base teardown runs first, then the sync listener is removed so later broadcasts no
            // longer reach this controller.
            base.Finalized();
            Messenger.RemoveListener(DgMsgID.BIT_32_GUILDMEMBER_INFO, OnSyncGuildMemberInfo);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }


        /// <summary>
        /// Resets the home view to its default layout on a member-info sync, but only while the
        /// viewer exists and is shown; a hidden view is left untouched.
        /// </summary>
        void OnSyncGuildMemberInfo()
        {
            if (viewer != null && viewer.IsShow)
                (viewer as UGUI_guildHomeView).SetDefaultView();
        }

        /// <summary>
        /// Forces the visible home view back to the MainInfo tab; does nothing when the view is
        /// missing or hidden.
        /// </summary>
        public void ReGuildName()
        {
            if (viewer != null && viewer.IsShow)
                (viewer as UGUI_guildHomeView).SetTabType(HomeTabType.MainInfo);
        }
        #region -----------------------------------请求公会信息---------------------------------------
        /// <summary>
        /// Raises the connect count that OnC2SGuildGuildInfoResponse lowers; every callback here
        /// lowers it before any early return, so error and null replies still balance the count.
        /// </summary>
        public void ReqC2SGuildGuildInfoRequest()
        {
            base.AddConnectCount();
            C2SGuildGuildInfoRequest req = new C2SGuildGuildInfoRequest();
            RpcNet.stubGuild.GuildInfo(RpcNet.Instance.SetCallBack(OnC2SGuildGuildInfoResponse), req);
        }
        /// <summary>
        /// Order matters: error tip, null check, then broadcast of the guild info and own title
        /// plus a guild-times update in the pvm model. Only when all of that succeeds does it
        /// switch to the lobby window, change scene and request room entry.
        /// </summary>
        void OnC2SGuildGuildInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildGuildInfoResponse == null");
                return;
            }
            // Declared outside the try so the channel and passports are still in scope for the
            // room request after the catch block.
            C2SGuildGuildInfoResponse response = null;
            try
            {
                // If the stub is another type, as yields null and the next member access throws;
                // the catch logs it and returns, so no window or scene switch happens.
                response = responseStub as C2SGuildGuildInfoResponse;
                Messenger.Broadcast<GuildInfo,int>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDINFO, response.info,response.self_title);
                GameModel.ModelLayer.Instance.pvmModel.UpdateGuildTimesData(response.copy_times_info);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // The lobby window is switched before the scene change, and room entry uses the
            // channel, passport and passport_ex carried by this same response.
            Messenger.Broadcast<string>(DgMsgID.SWITCH_UIWINDOW, "UGUI_guildLobbyCtrl");

            WorldManager.Instance().m_CityGame.SwitchScene(100);
            UGUI_guildMainCtrl.Instance.ReqEnterRoom(eServerChannel.SC_SCENE, response.channel, response.passport, response.passport_ex);
        }
        #endregion
        #region -------------------------------------退出帮派---------------------------------------
        /// <summary>
        /// Sends an empty quit request; the reply decides whether local guild state is cleared.
        /// </summary>
        public void ReqC2SGuildQuitGuildRequest()
        {
            base.AddConnectCount();
            C2SGuildQuitGuildRequest req = new C2SGuildQuitGuildRequest();
            RpcNet.stubGuild.QuitGuild(RpcNet.Instance.SetCallBack(OnC2SGuildQuitGuildResponse), req);
        }
        void OnC2SGuildQuitGuildResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildQuitGuildResponse == null");
                return;
            }
            try
            {
                C2SGuildQuitGuildResponse response = responseStub as C2SGuildQuitGuildResponse;
                // Static flag cleared only on a successful reply; an error or null response keeps
                // the player marked as having a guild.
                GuildMyModelData.bHasGuild = false;
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // After quitting, the home window is reopened and scene 101 loaded, unlike the
            // guild-info path, which loads scene 100.
            Messenger.Broadcast<string>(DgMsgID.SWITCH_UIWINDOW, "UGUI_guildHomeCtrl");

            WorldManager.Instance().m_CityGame.SwitchScene(101);
        }
        #endregion
        #region -------------------------------------请求申请列表-----------------------------------
        /// <summary>
        /// Asks for pending join applications; the list is shown in a separate apply window, not in
        /// this controller's view.
        /// </summary>
        public void ReqC2SGuildAuditListRequest()
        {
            base.AddConnectCount();
            C2SGuildAuditListRequest req = new C2SGuildAuditListRequest();
            RpcNet.stubGuild.AuditList(RpcNet.Instance.SetCallBack(OnC2SGuildAuditListResponse), req);
        }
        void OnC2SGuildAuditListResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildAuditListResponse == null");
                return;
            }
            try
            {
                C2SGuildAuditListResponse response = responseStub as C2SGuildAuditListResponse;
                // Listeners get the audit list before the apply window is opened below, so the
                // window can find its data already delivered.
                Messenger.Broadcast<List<AuditInfo>>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDAUDITLIST, response.audit_list);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // Uses OPEN_UIWINDOW here, while the guild-info and quit replies use SWITCH_UIWINDOW.
            Messenger.Broadcast<string>(DgMsgID.OPEN_UIWINDOW, "UGUI_guildApplyCtrl");
        }
        #endregion
        #region -------------------------------------请求帮派成员列表-------------------------------
        /// <summary>
        /// Fetches the full member list; the reply is broadcast and the members view redrawn.
        /// </summary>
        public void ReqC2SGuildMemberListRequest()
        {
            base.AddConnectCount();
            C2SGuildMemberListRequest req = new C2SGuildMemberListRequest();
            RpcNet.stubGuild.MemberList(RpcNet.Instance.SetCallBack(OnC2SGuildMemberListResponse), req);
        }
        void OnC2SGuildMemberListResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildMemberListResponse == null");
                return;
            }
            try
            {
                C2SGuildMemberListResponse response = responseStub as C2SGuildMemberListResponse;

                // Broadcast first so listeners hold the new list before SetMembersView redraws
                // from it.
                Messenger.Broadcast<List<MemberInfo>>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDMEMBERLIST, response.member_list);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            if (viewer != null && viewer.IsShow)
                (viewer as UGUI_guildHomeView).SetMembersView();
        }
        #endregion
        #region -------------------------------------请求帮派动态信息---------------------------------
        /// <summary>
        /// Fetches guild event records for the feeds view.
        /// </summary>
        public void ReqC2SGuildEventInfoRequest()
        {
            base.AddConnectCount();
            C2SGuildEventInfoRequest req = new C2SGuildEventInfoRequest();
            RpcNet.stubGuild.EventInfo(RpcNet.Instance.SetCallBack(OnC2SGuildEventInfoResponse), req);
        }
        void OnC2SGuildEventInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildEventInfoResponse == null");
                return;
            }
            try
            {
                C2SGuildEventInfoResponse response = responseStub as C2SGuildEventInfoResponse;
                Messenger.Broadcast<List<EventInfo>>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDEVENTLIST, response.events);

            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // Redraw happens only after the broadcast succeeded; a cast or access failure returns
            // early and leaves the feeds view unchanged.
            if (viewer != null && viewer.IsShow)
                (viewer as UGUI_guildHomeView).SetFeedsView();
        }
        #endregion
        #region -------------------------------------请求任命成员---------------------------------
        /// <summary>
        /// playerid picks the member and positiontype is sent as the new title; neither is checked
        /// here, so the server's reply decides the result.
        /// </summary>
        public void ReqC2SGuildAppointMemberRequest(long playerid, int positiontype)
        {
            base.AddConnectCount();
            C2SGuildAppointMemberRequest req = new C2SGuildAppointMemberRequest();
            req.player_id = playerid;
            req.title = positiontype;
            RpcNet.stubGuild.AppointMember(RpcNet.Instance.SetCallBack(OnC2SGuildAppointMemberResponse), req);
        }
        void OnC2SGuildAppointMemberResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildAppointMemberResponse == null");
                return;
            }
            try
            {
                C2SGuildAppointMemberResponse response = responseStub as C2SGuildAppointMemberResponse;
                // The original request is cast back from requestStub to recover which player and
                // title were sent, since those values are read from the request rather than the
                // response.
                C2SGuildAppointMemberRequest recaller = requestStub as C2SGuildAppointMemberRequest;

                // The member's title is updated locally first, then the guild info returned by the
                // server is applied through UpdateData.
                ModelLayer.Instance.guildMyModel._DetailInfo.UpdateMemberTitle(recaller.player_id, recaller.title);
                ModelLayer.Instance.guildMyModel.UpdateData(response.info,false);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            if (viewer != null && viewer.IsShow)
                (viewer as UGUI_guildHomeView).SetMembersView();
        }
        #endregion

        #region -------------------------------------请求帮派转让会长---------------------------------
        /// <summary>
        /// Hands leadership to the given player; on success the local player's own title is lowered
        /// below.
        /// </summary>
        public void ReqC2SGuildTransferLeaderRequest(long playerid)
        {
            base.AddConnectCount();
            C2SGuildTransferLeaderRequest req = new C2SGuildTransferLeaderRequest();
            req.player_id = playerid;

            RpcNet.stubGuild.TransferLeader(RpcNet.Instance.SetCallBack(OnC2SGuildTransferLeaderResponse), req);
        }
        void OnC2SGuildTransferLeaderResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildTransferLeaderResponse == null");
                return;
            }
            try
            {
                C2SGuildTransferLeaderResponse response = responseStub as C2SGuildTransferLeaderResponse;


                // The local title is set to TYPE_MEMBER directly instead of being read from the
                // reply, then the returned guild info is applied.
                ModelLayer.Instance.guildMyModel._SelfTitle = EnPositionType.TYPE_MEMBER;		//自己的职位身份
                ModelLayer.Instance.guildMyModel.UpdateData(response.info,false);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_guildHomeView).SetMembersView();
            }
        }
        #endregion

        #region -------------------------------------请求帮派开除成员---------------------------------
        /// <summary>
        /// Expels the given player; the local member list changes only when the server confirms.
        /// </summary>
        public void ReqC2SGuildDismissMemberRequest(long playerid)
        {
            base.AddConnectCount();
            C2SGuildDismissMemberRequest req = new C2SGuildDismissMemberRequest();
            req.player_id = playerid;

            RpcNet.stubGuild.DismissMember(RpcNet.Instance.SetCallBack(OnC2SGuildDismissMemberResponse), req);
        }
        void OnC2SGuildDismissMemberResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object)(error.code));

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildDismissMemberResponse == null");
                return;
            }
            try
            {
                C2SGuildDismissMemberResponse response = responseStub as C2SGuildDismissMemberResponse;
                // The player id is read back from the echoed request, because the response itself
                // is never read here.
                C2SGuildDismissMemberRequest req = requestStub as C2SGuildDismissMemberRequest;

                // Removes the member from the cached detail info so the members view redrawn below
                // no longer lists them.
                ModelLayer.Instance.guildMyModel._DetailInfo.RemoveMember(req.player_id);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_guildHomeView).SetMembersView();
            }

        }
        #endregion

        /// <summary>
        /// Joins id, name and the default invite prompt with '|'. Example: id 12345 and name Alpha
        /// give "12345|Alpha|" followed by the prompt text.
        /// </summary>
        string GetFormatMsg(long guildguid, string guildName)
        {
            return guildguid.ToString()+"|"+guildName+"|"+PromptData.GetPrompt("GuildInviteDefautDes");
        }

        /// <summary>
        /// Posts a guild invite as a chat message on the social channel with type Guild. No connect
        /// count is used, and the success tip appears right after the send call rather than from a
        /// server reply.
        /// </summary>
        public void ReqGuildInv(long guildguid,string guildName)
        {
            string msg = GetFormatMsg(guildguid,guildName);
            UGUI_ChatCtrl.Instance.SendC2SChatMessageRequest(msg, eServerChannel.SC_SOCIAL, 0, (int) EChatMessageType.Guild, (int) EChatMessageEx.NormalEx);
            string content =  DataLayer.Instance.languageData.GetLanguageText("key_guild_post_success");
            Messenger.Broadcast<string, System.Object>(DgMsgID.TIP, "UGUI_Prompt_TipsCtrl", (System.Object) content);
        }
    }
}
