/*
 * One row in the western journey lobby list. It wraps a game object and shows a room's name, fight
 * score limit and first member's avatar. Its join button sends a join request for the room it last
 * displayed.
 */
using GameData;
using GameModel;
using protocol;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_WesternLobbyRoomItem:UE_westernitem1
	{
		private GameObject m_obj;
		private UGUI_WestJourneyLobbyView m_parent;

		private LobbyRoomUnitInfo unitInfo;
		
		public override void On_ClickBtn_jiaru(GameObject btnGo)
		{
			// Clicking before SetView has stored a room does nothing.
			if (unitInfo == null) return;
			UGUI_WesternJourneyRoomCtrl.Instance.ReqC2SLobbyJoinLobbyRoomRequest(unitInfo.room_id, unitInfo.match_id);
		}

		public UGUI_WesternLobbyRoomItem(GameObject go,UGUI_WestJourneyLobbyView parent)
		{
			Create(go);
			m_obj = go;
			m_parent = parent;
		}

		public void SetView(LobbyRoomUnitInfo roominfo)
		{
			// A null room leaves the previous text and the stored room unchanged.
			if (roominfo == null) return;
			unitInfo = roominfo;
			this.txt_fangjian_h34.text = string.Format(DataExtension.GetLanguageStr("key_FreeFight_DefaultRoomName"),unitInfo.room_name);
			this.txt_zhanli_h38.text = unitInfo.fight_score_limit.ToString();

			// The avatar is set from the first member's current entity only when members exist;
			// otherwise the previous image stays.
			if (roominfo.members_info != null && roominfo.members_info.Count>0)
			{
				HeroTplData hero = DataLayer.Instance.entityTempData.GetheroTempData(roominfo.members_info[0].cur_entity);
				m_parent.SetSprite(this.img_Role01,"characteravatar_atlas", hero.stricon, false);
			}
			
		}

		public void Show()
		{
			if (m_obj == null)
			{
				return;
			}
			m_obj.Visible(true);
		}

		public void Hide()
		{
			if (m_obj == null)
			{
				return;
			}
			m_obj.Visible(false);
		}
	}
}
