/*
 * Room screen for the western journey. The back button asks the room controller to leave the lobby
 * room. The start button packs the current match id and the battle room id held in the match
 * module model into a start parameter and broadcasts it.
 */
using GameModel;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_WesternJourneyRoom : UE_ugui_westernJourney_room
	{
		public override bool Create()
		{			
			return base.Create();
		}
		
		public override void Destroy()
		{
			base.Destroy();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		public override void Hide()
		{
			base.Hide();
		}
		
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            UGUI_WesternJourneyRoomCtrl.Instance.ReqC2SLobbyLeaveLobbyRoomRequest();
        }
        
        public override void On_ClickBtn_kaizhan(GameObject btnGo)
        {
           // The room controller's create room response fills both ids read here, along with the
           // match info.
           LobbyStartFightParam Param = new LobbyStartFightParam();
           Param.matchmaking_id = ModelLayer.Instance.matchModuleModel.m_curMatchInfo.m_nMatchId;
           Param.room_id = ModelLayer.Instance.matchModuleModel.m_battle_server_room_unique_id;
           Param.room_type = LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY;
           
           Global.Messenger.Broadcast(DgMsgID.MSG_LOBBY_START_MATCH, Param);
        }

        private void ShowBtnStatus()
        {
        }
	}
}
