/*
 * Wraps one row of the recent-teammates list. Its invite button sends a lobby invite to that row's
 * player through the invite controller, and does nothing while no player data is held.
 */
namespace JalreRia
{
    using GameData;
    using GameModel;
    using UEGUI;
    using UnityEngine;
    using Global;
    using protocol;

    // 邀请界面 item
    public partial class UGUI_IvitationItem : UE_Inviteitem
    {
        private CLevelTeamFrinedInfo m_info;

        //邀请
        public override void On_ClickBtn_yaoqing(GameObject btnGo)
        {
            if (m_info == null)
                return;

            UGUI_InvitationCtrl.Instance.ReqC2SLobbyInviteRequest(m_info.userid);
        }

        public UGUI_IvitationItem(GameObject go, UGUI_Invitation parent)
        {
            base.Create(go);
        }

    }
}
