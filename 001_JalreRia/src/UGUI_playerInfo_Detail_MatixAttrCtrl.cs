/*
 * Asks the profile service for a player's master info and forwards the reply as a UI broadcast.
 * RequestPlayerInfoData builds the request and registers OnC2SGetMasterInfoResponse as the
 * callback. That handler sends a server error code to UGUI_Prompt_TipsCtrl, and sends valid info,
 * paired with the requested type, under this controller's own name. The lifecycle overrides only
 * defer to the base class.
 */
using GameData;
using GameModel;
using protocol;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace JalreRia
{
  public class UGUI_playerInfo_Detail_MatixAttrCtrl : UGUIController
  {
    public static UGUI_playerInfo_Detail_MatixAttrCtrl Instance
    {
      get
      {
        return UIManager.Instance().GetLayer().GetUICtrl<UGUI_playerInfo_Detail_MatixAttrCtrl>();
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
      // 0 means the local player: a uid of 0 becomes the PA_USERID attribute, while any other
      // value is sent unchanged.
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
        // The type is read back from the request stub, not kept in a field, so overlapping
        // requests each report their own type; a failed cast lands in the catch and is logged.
        C2SGetMasterInfoRequest req = (C2SGetMasterInfoRequest)requestStub;
        if(msg.info == null)
        {
          return;
        }

        Global.Messenger.Broadcast<string, object>(DgMsgID.BROADCAST_UI_EVENT, "UGUI_playerInfo_Detail_MatixAttrCtrl", new object[] { req.type, msg.info });

      }
      catch (System.Exception ex)
      {
        LSLog.LogException(ex);
      }
    }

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
