/*
 * Fetches a player's profile from the server and routes it to the matching screen.
 * RequestPlayerInfoData sends the request. OnC2SGetMasterInfoResponse stores the returned info in
 * the player model and hands it to openPlayerInfo, which opens the compare dialog, the own-profile
 * panel or the other-player dialog. OpenCompareView sets the openCompare flag and keeps the other
 * player's info, so the next response opens the comparison instead. Two messenger listeners are
 * added in InitCtrl and removed in Finalized; they refresh the panel when player data is marked
 * dirty.
 */
using System;
using UnityEngine;
using protocol;
using DG.Tweening;
using GameModel;
using GameData;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_playerInfo_mainCtrl : UGUIController
    {
        public static UGUI_playerInfo_mainCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_playerInfo_mainCtrl>();
            }
        }

        PlayerModel m_playerData;
        /// <summary>
        /// Reads the model from ModelLayer on first access and caches it; later reads reuse the
        /// cached reference.
        /// </summary>
        PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                    return m_playerData;
                else
                    return m_playerData = ModelLayer.Instance.playerModel;
            }
        }

        /// <summary>
        /// Set by OpenCompareView and cleared by openPlayerInfo, so only the first response after
        /// it is set opens the compare dialog.
        /// </summary>
        private bool openCompare = false;
        private MasterInfo masterInfo;
        

        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener(DgMsgID.PLAYERINFO_DIRTY, RefreshView);
            Global.Messenger.AddListener(DgMsgID.PLAYERSHOW_DIRTY, RefreshPlayerShowView);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }
		
		#region 请求玩家数据3201

        public void RequestPlayerInfoData(long uid = 0)
        {
            C2SGetMasterInfoRequest request = new C2SGetMasterInfoRequest();
            // A uid of 0 means the local player, whose uid is read from the player model.
            if (uid == 0)
            {
                uid = playerData.GetPlayerAttrInt64(PlayerAttrID.player_attr_uid);
            }
            request.user_id = uid;
            RpcNet.stubProfileService.GetMasterInfo(RpcNet.Instance.SetCallBack(OnC2SGetMasterInfoResponse), request);
        }
  
        void OnC2SGetMasterInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // On a server error the error code is shown in the tips dialog, and nothing is stored
            // or opened.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DIALOG_SHOW_UI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
                return;
            C2SGetMasterInfoResponse response = null;
            // A failed cast, or an exception while storing or opening the info, is logged rather
            // than rethrown.
            try
            {
                response = (C2SGetMasterInfoResponse)responseStub;
                playerData.SetPlayerInfo(response.info);
                openPlayerInfo(response.info);
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
            
        }

        /// <summary>
        /// 打开主玩家信息
        /// </summary>
        /// <param name="info"></param>
        public void OpenCompareView(MasterInfo info)
        {            
            openCompare = true;
            masterInfo = info;
            long curUid = 0;
            curUid = playerData.GetPlayerAttrInt64(PlayerAttrID.player_attr_uid);
            playerData.GetPlayerInfo(curUid);
            // Requests the local player's own info; because openCompare is now set, its response
            // opens a comparison of that info against the stored masterInfo.
            RequestPlayerInfoData(curUid);
        }

        private void openPlayerInfo(MasterInfo info)
        {
            if (openCompare)
            {
                openCompare = false;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DIALOG_SHOW_UI, "UGUI_playerInfo_compareCtrl", new object[] { info, masterInfo });
                return;
            }
            // Info whose user_id equals the local uid opens the full profile panel; any other user
            // opens the other-player dialog.
            if (playerData.GetPlayerAttrInt64(PlayerAttrID.player_attr_uid) == info.user_id)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_playerInfo_mainCtrl", new object[] { info });
                return;
            }
            Global.Messenger.Broadcast<string, object>(DgMsgID.DIALOG_SHOW_UI, "UGUI_playerInfo_otherBase_dialogCtrl", new object[] { info });

        }
        #endregion
        public void RefreshView()
        {
            // Skipped when no viewer is attached, so a dirty message received before the view
            // exists does nothing.
            if (viewer != null)
            {
                (viewer as UGUI_playerInfo_mainPanel).RefreshView();
            }
        }
        public void RefreshPlayerShowView()
        {
            if (viewer != null)
            {
                (viewer as UGUI_playerInfo_mainPanel).RefreshPlayerShow();
            }
        }
        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
            // Removes the same handlers that InitCtrl added, so the messenger keeps no callbacks
            // into a finalized controller.
            Global.Messenger.RemoveListener(DgMsgID.PLAYERINFO_DIRTY, RefreshView);
            Global.Messenger.RemoveListener(DgMsgID.PLAYERSHOW_DIRTY, RefreshPlayerShowView);
        }
    }
}
