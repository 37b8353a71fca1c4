/*
 * Fetches a player's master info over RPC and republishes it as a UI event named
 * UGUI_playerInfo_Detail_modelAttrCtrl. RequestPlayerInfoData fills and sends
 * C2SGetMasterInfoRequest with OnC2SGetMasterInfoResponse as the callback. That handler routes an
 * error code to UGUI_Prompt_TipsCtrl and ignores a null response or null info. Otherwise it
 * broadcasts the requested type together with the info. Lifecycle overrides just call base.
 */
using GameData;
using GameModel;
using protocol;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace JalreRia
{
  public class UGUI_playerInfo_Detail_modelAttrCtrl : UGUIController
  {
    public static UGUI_playerInfo_Detail_modelAttrCtrl Instance
    {
      get
      {
        return UIManager.Instance().GetLayer().GetUICtrl<UGUI_playerInfo_Detail_modelAttrCtrl>();
      }
    }

    public override void InitCtrl()
    {
      base.InitCtrl();
    }

    public override void Show(object arg = null)
    {
      base.Show(arg);
    }

    public override void Update()
    {
      base.Update();
    }

    public override void Finalized()
    {
      base.Finalized();
    }
   
    public void RequestPlayerInfoData(long uid = 0, PlayerInfo_DetailType curType = PlayerInfo_DetailType.BRIEF)
    {
      C2SGetMasterInfoRequest req = new C2SGetMasterInfoRequest();
      // A uid of 0 stands for the current player, so RequestPlayerInfoData() with no arguments
      // asks for the local PA_USERID with type BRIEF.
      if (uid == 0)
      {
        uid = playerData.GetPlayerAttrInt64(PlayerAttrID.PA_USERID);
      }
      req.user_id = uid;
      req.type = (int)curType;
      RpcNet.stubProfileService.GetMasterInfo(RpcNet.Instance.SetCallBack(OnC2SGetMasterInfoResponse), req, null);
    }

    private void OnC2SGetMasterInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
    {
      if (errorStub != null)
      {
        Error err = (Error)errorStub;
        Global.Messenger.Broadcast<string, object>(DgMsgID.BROADCAST_UI_EVENT, "UGUI_Prompt_TipsCtrl", err.code);
        return;
      }
      if (responseStub == null) return;

      C2SGetMasterInfoResponse msg = null;
      try
      {
        msg = (C2SGetMasterInfoResponse)responseStub;
        C2SGetMasterInfoRequest req = (C2SGetMasterInfoRequest)requestStub;
        if(msg.info == null)
        {
          return;
        }

        // Listeners receive object[] { int type, info }; taking the type from the request stub
        // keeps each reply matched to the call that sent it.
        Global.Messenger.Broadcast<string, object>(DgMsgID.BROADCAST_UI_EVENT, "UGUI_playerInfo_Detail_modelAttrCtrl", new object[] { req.type, msg.info });

      }
      catch (System.Exception ex)
      {
        LSLog.LogException(ex);
      }
    }

    /// <summary>
    /// Caches ModelLayer.Instance.playerModel on first read; a null result is not cached and is
    /// fetched again on the next read.
    /// </summary>
    private PlayerModel playerData
    {
      get
      {
        if (m_playerData != null)
          return m_playerData;
        else
          return m_playerData = ModelLayer.Instance.playerModel;
      }
    }
    private PlayerModel m_playerData;
  }
}
