/*
 * Controller that turns settings events from the view into notice, account-switch, user-center and
 * prompt actions. InitCtrl subscribes RecieveUIMsg to UE_GameSettingEvent and Finalized
 * unsubscribes it; events are ignored unless the viewer exists and is shown. Account switching can
 * ask for confirmation first, then either logs out through the SDK channel or sends a CloseSession
 * RPC whose reply closes the gate connection and moves the state machine to EV_LOGIN_PREV.
 */
using UnityEngine;
using JalreRia;
using Global;
using protocol;
using GameData;

namespace JalreRia
{
public class UGUI_ugui_GameSettingCtrl : UGUIController
{
    GameModel.NoticeData _noticeModel;

    GameModel.NoticeData noticeData
    {
        get
        {
            if (_noticeModel == null)
            {
                _noticeModel = GameModel.ModelLayer.Instance.noticeData;
            }
            return _noticeModel;
        }
    }
    public override void InitCtrl()
	{
        base.InitCtrl();
        Messenger.AddListener<UEGameSettingEventCommand>((DgMsgID)GMsgName.UE_GameSettingEvent, RecieveUIMsg);
	}

	public override void Finalized(){
        base.Finalized();
        Messenger.RemoveListener<UEGameSettingEventCommand>((DgMsgID)GMsgName.UE_GameSettingEvent, RecieveUIMsg);
	}

    bool IsRecieveUIMSG()
    {
        return viewer != null && viewer.IsShow;
    }

	public  void RecieveUIMsg(UEGameSettingEventCommand  param){
		
		// The listener stays registered while the view is hidden, so such broadcasts are dropped
		// here; event types without a case, such as NONE, do nothing.
		if(IsRecieveUIMSG() == false){
			return;
		}
        switch (param.eventType)
        {
            case UIGameSettingEventType.OPENNOTICE:
                OnGameNoticeBtnClick();
                break;
			case UIGameSettingEventType.CHANGEACCOUNT:
                OnChangeAccountBtnClick(true);
                break;
			case UIGameSettingEventType.GO_USERCENTER:
				OnUserCenterBtnClick();
                break;
            case UIGameSettingEventType.GAME_FUNCTION_OPEN_TYPE:
                Global.Messenger.Broadcast<string, object>((DgMsgID)GMsgID.ShowUIInfo, DgCtrlName.UGUI_Prompt_TipsCtrl, PromptData.GetPrompt("FunctionNotOpen"));
                break;
            case UIGameSettingEventType.CHANGEACCOUNT_DIRECT:
                OnChangeAccountBtnClick(false);
                break;
        }

    }

	private void OnGameNoticeBtnClick()
	{
		// Opens the notice UI only when at least one notice is to be shown; an empty list shows
		// the NoNotice prompt instead.
		if (noticeData.GetShowNoticeList ().Count > 0) {
			Global.Messenger.Broadcast<string> ((DgMsgID)GMsgID.RequestOpenUI, DgCtrlName.UGUI_NoticeCtrl);
		}
		else
		{
			var prompt = PromptData.GetPrompt("NoNotice");
			Global.Messenger.Broadcast<string,object> ((DgMsgID)GMsgID.ShowUIInfo, DgCtrlName.UGUI_Prompt_TipsCtrl, prompt);
		}
    }

    private void OnChangeAccountBtnClick(bool tips = true)
    {
        // On this SDK platform with RegionCode.nNation other than 4, the SDK logout is sent
        // directly and both the dialog and OnConfirmChange are skipped.
        if (GameConfig.strGameSDKConfigPlatForm == "android2_n7659" && RegionCode.nNation != 4)
        {
            Global.Messenger.Broadcast<string, object>((GMsgID)GMsgID.SDKChannel, "logout", null);
            return;
        }
        if (tips)
        {
		    // The ChangeAccount prompt is formatted with nChangeNameMoney and shown in an
		    // OK/Cancel dialog whose confirm callback is OnConfirmChange; cancel has no callback.
		    Global.Messenger.Broadcast<string, object>((DgMsgID)GMsgID.ShowUIInfo, DgCtrlName.UE_Common_tipsDialogCtrl, new object[]{
			    GameModel.TipsDialogType.OkAndCancel, new GameModel.TipsDialogUIData(string.Format(PromptData.GetPrompt("ChangeAccount"), DataLayer.Instance.gameConfigData.nChangeNameMoney), OnConfirmChange, null, PromptData.GetPrompt("TipText")) });
        }
        else
        {
            OnConfirmChange();
        }
    }

    /// <summary>
    /// Without the Ixvovel login, the SDK logs out and the client waits for login. With it, the
    /// gate session is closed through an RPC instead.
    /// </summary>
    private void OnConfirmChange()
    {
        if (GameConfig.bIsUseIxvovelLogin == false)
        {
            Global.Messenger.Broadcast<string, object>((GMsgID)GMsgID.SDKChannel, "logout", null);
            ConfigData.Instance.bWaitForLogin = true;
		}
		else
		{
			OnCloseGateSessionConnect();
        }
		
		Global.Messenger.Broadcast((DgMsgID)DgMsgName.UE_GateMsgDealEvent);
    }

	/// <summary>
	/// Closes the gate connection only if it is open, but sets HttpManager.switchAccount and sends
	/// EV_LOGIN_PREV even when no connection existed.
	/// </summary>
	private void closeConnect()
	{
		if(RpcNet.Instance.IsConnect(ServerType.Gate))
		{
			RpcNet.Instance.Close(ServerType.Gate);
		}
		
		HttpManager.switchAccount = true;
		WorldManager.Instance().ProMsgToState((int)FsmDefine.EV_LOGIN_PREV);
	}
	
	void  OnCloseGateSessionConnect()
	{
		protocol.C2NCloseSessionRequest request = new protocol.C2NCloseSessionRequest ();
		
		RpcNet.stubGateS.CloseSession(RpcNet.Instance.SetCallBack(OnCloseSessionResponse, ServerType.Gate), request);
	}
	
	/// <summary>
	/// An error reply and a non-null response both lead to closeConnect; only a reply with neither
	/// is logged and leaves the connection as it is.
	/// </summary>
	void OnCloseSessionResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub){
		
		if(errorStub != null){
			Error error = (Error)errorStub;
			closeConnect();
		}	
		else{
			
			if (responseStub == null)
			{
				LSLog.LogError("OnReSessionConnectResponse responseStub = null");
			}
			else
			{
				closeConnect();
			}
		}

	}

    void OnUserCenterBtnClick()
    {
        LSLog.Log("Config.m_bUseIxvovelLogin:" + Config.m_bUseIxvovelLogin.ToString());
        LSLog.Log("GameConfig.LoginSDKType:" + GameConfig.LoginSDKType.ToString());
        Global.Messenger.Broadcast<string, object>((GMsgID)GMsgID.SDKChannel, "userCenter", null);
    }

}
}
