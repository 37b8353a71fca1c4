/*
 * Handles guild creation and opening the guild lobby. When the OpenGuildLobby message arrives, it
 * checks that the guild system is open, then either shows the not-open notice or asks the lobby
 * controller for the guild list. ReqC2SGuildCreateGuildRequest raises the connect count and sends
 * the create request. The response handler lowers the count, shows errors as a tip, and on success
 * broadcasts the new guild, updates copy-times data, swaps this view for the lobby, switches scene
 * and enters the guild room.
 */
using System;
using ProtoBuf;
using protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using GameData;
using GameModel;

namespace JalreRia
{
public class UGUI_guildCreateCtrl : UGUIController
{
    #region Mono methods

    public static UGUI_guildCreateCtrl Instance
    {
        // Resolved through UIManager on every access, not cached.
        get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildCreateCtrl>(); }
    }

    public override void InitCtrl()
    {
        base.InitCtrl();
        Global.Messenger.AddListener(DgMsgID.OpenGuildLobby, OnOpenGuildLobby);
    }

    public override void Finalized()
    {
        // Removes the listener added in InitCtrl, so the two calls stay paired.
        Global.Messenger.RemoveListener(DgMsgID.OpenGuildLobby, OnOpenGuildLobby);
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
    #endregion

    #region UI response methods

    private void OnOpenGuildLobby()
    {
        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_Guild))
        {
            ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_Guild);
            return;
        }
        UGUI_guildLobbyCtrl.Instance.ReqC2SGuildGuildListRequest();
    }

    #endregion

    #region network
    public void ReqC2SGuildCreateGuildRequest(string guildName, bool isAuto, int playerPower = 0, string notice = "")
    {
        AddConnectCount(false);
        C2SGuildCreateGuildRequest request = new C2SGuildCreateGuildRequest();
        request.nickname = guildName;
        // For example, isAuto true sends check_type 0 and false sends 1, with playerPower going
        // into check_param.
        request.check_type = isAuto ? 0u : 1u;
        request.check_param = playerPower;
        request.announcement = notice;
        RpcNet.stubGuild.CreateGuild(
            RpcNet.Instance.SetCallBack(OnC2SGuildCreateGuildResponse),
            request
        );
    }

    private void OnC2SGuildCreateGuildResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
    {
        // Lowers the connect count before any early return, balancing AddConnectCount in the
        // request.
        SubtractConnectCount();
        if (errorStub != null)
        {
            Error _error = (Error)errorStub;
            Global.Messenger.Broadcast<string, object>(DgMsgID.CreateNotificationShow, "UGUI_Prompt_TipsCtrl", _error.code);
            return;
        }
        if (responseStub == null)
        {
            LSLog.LogError(" C2SGuildCreateGuildResponse == null");
            return;
        }
        C2SGuildCreateGuildResponse response = null;
        // Catching here also covers a failed cast of responseStub. The handler then returns before
        // any view or scene change.
        try
        {
            response = (C2SGuildCreateGuildResponse)responseStub;
            Global.Messenger.Broadcast<GuildDetailInfo>(DgMsgID.UpdateSingleGuild, (response).info);
            ModelLayer.Instance.pvmModel.UpdateGuildTimesData(response.copy_times_info);
        }
        catch (Exception e)
        {
            LSLog.LogError(e.Message);
            return;
        }
        // Order matters: the views swap and the scene switches before the room request uses the
        // channel and passports from the response.
        Global.Messenger.Broadcast<string>(DgMsgID.Hide, "UGUI_guildCreateCtrl");
        Global.Messenger.Broadcast<string>(DgMsgID.Show, "UGUI_guildLobbyCtrl");
        WorldManager.Instance().m_CityGame.SwitchScene(100);
        UGUI_guildMainCtrl.Instance.ReqEnterRoom(eServerChannel.eServerChannelDefault, response.channel, response.passport, response.passport_ex);
    }
    #endregion
}
}
