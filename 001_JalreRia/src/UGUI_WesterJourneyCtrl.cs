/*
 * Drives the Western Journey screen's server requests. ReqC2SLevelTeamAllInfoRequest remembers the
 * requested mode and sends the level-team query. Its callback broadcasts the returned team info
 * and then refreshes the open UGUI_WesterJourneyView in that remembered mode.
 * ReqC2SLobbyQuickJoinLobbyRoomRequest stores the copy id before sending a quick-join. If the join
 * fails, a one-button dialog runs OnHandler, which uses the stored copy id to ask the room
 * controller to create a lobby room instead.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UnityEngine.Events;
using Tableload;
using protocol;

namespace JalreRia
{
    public partial class UGUI_WesterJourneyCtrl : UGUIController
    {

        

        /// <summary>
        /// Looked up from the current UI layer on every read, so it yields whatever controller that
        /// layer holds at the time.
        /// </summary>
        static public UGUI_WesterJourneyCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_WesterJourneyCtrl>();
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


        LevelTeamType _levelTeamType ;

        /// <summary>
        /// The mode is kept in a field because the response callback has no other way to know it; a
        /// second request sent before the first returns overwrites it.
        /// </summary>
        public void ReqC2SLevelTeamAllInfoRequest(LevelTeamType levelTeamType = LevelTeamType.LevelTeamType_Normal )
        {
            _levelTeamType = levelTeamType;
            // 生成请求   
            C2SLevelTeamAllInfoRequest _request = new C2SLevelTeamAllInfoRequest();

            ((C2SDynamicService)RpcNet.stubDynamicS).LevelTeamAllInfo(RpcNet.Instance.SetCallBack(OnC2SLevelTeamAllInfoResponse), _request, null);
        }

        private void OnC2SLevelTeamAllInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // On a server error only the localized error text is shown as a tip; nothing is
            // broadcast and the view is not refreshed.
            if (null != errorStub)
            {
                Error _error = (Error)errorStub;
                string strContent = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(_error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UGUI_Prompt_TipsCtrl.Name, strContent);
                return;
            }
            if (null == responseStub)
            {
                LSLog.LogError("C2SLevelTeamAllInfoResponse is Null");
                return;
            }
            else
            {
                C2SLevelTeamAllInfoResponse _response = (C2SLevelTeamAllInfoResponse)responseStub;
                Global.Messenger.Broadcast<LevelTeamInfo>(DgMsgID.LevelTeamAllInfoRespone, _response.level_team);
                // The broadcast above always happens; the view refresh only runs when the current
                // viewer is a UGUI_WesterJourneyView.
                if (viewer != null && viewer as UGUI_WesterJourneyView != null)
                {
                    (viewer as UGUI_WesterJourneyView).UpdateView(_levelTeamType);
                }
            }


        }
        int m_matchID;
        /// <summary>
        /// Written by ReqC2SLobbyQuickJoinLobbyRoomRequest and read by OnHandler when a quick join
        /// fails.
        /// </summary>
        int m_copyid;

        /// <summary>
        /// Runs from the failed-join dialog. It recomputes the match id from m_copyid with the
        /// fight aiming type and passes the copy's recommended fight score from the copy table to
        /// the create-room request.
        /// </summary>
        void OnHandler()
        {
            int matchID = DataLayer.Instance.matchModuleData.CalculateMatchId(m_copyid,(int) SAimingType.SAimingType_Fight);
            StrucCTblCopy config = tablemgr.Instance.g_oTblCopy.Get(m_copyid);
            UGUI_WesternJourneyRoomCtrl.Instance.ReqC2SLobbyCreateLobbyRoomRequest(config.m_nFightScore, matchID);
        }

        void OnC2SLobbyQuickJoinLobbyRoomResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (null != errorStub)
            {

                Error _error = (Error)errorStub;
                string title_content = DataLayer.Instance.languageData.GetLanguageText("key_joinRoom_Failed");

                // The dialog's single button is bound to OnHandler, so confirming a failed quick
                // join becomes a create-room request for the same copy.
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UE_Common_tipsDialogCtrl.Name, new object[] { TipsDialogType.Button1, new TipsDialogUIData(title_content, OnHandler) });
                return;
            }
            // A successful response needs no further handling here; only a missing response is
            // logged.
            if (null == responseStub)
            {
                LSLog.LogError("C2SLobbyQuickJoinLobbyRoomResponse responseStub == null");
                return;
            }
        }

        public void ReqC2SLobbyQuickJoinLobbyRoomRequest( int matchID ,int copyid )
        {
            // Both ids are stored before sending so the failure callback can rebuild the request
            // from m_copyid.
            m_matchID = matchID;
            m_copyid = copyid;
            // 生成请求   
            C2SLobbyQuickJoinLobbyRoomRequest _request = new C2SLobbyQuickJoinLobbyRoomRequest();
            _request.matchmaking_id = matchID;
            // The room type is always the Western Journey lobby room, whatever copy is passed.
            _request.room_type = (uint) RoomType.RoomType_WestJourney;
            ((C2SLobbyService)RpcNet.stubLobby).QuickJoinLobbyRoom(RpcNet.Instance.SetCallBack(OnC2SLobbyQuickJoinLobbyRoomResponse), _request, null);
        }
    }
}
