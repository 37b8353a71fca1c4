using GameModel;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// A guild member in the guild battle invitation list: name, level, power and online state,
    /// and the invite button, which rests for InviteCoolDown seconds after each invitation.
    /// </summary>
    public class UGUI_guildBattleInvItem : UE_Inviteitem
    {
        /// <summary>Seconds before the same member may be invited again.</summary>
        public const float InviteCoolDown = 10f;

        private readonly GameObject m_obj;
        private readonly UGUI_guildBattleInvView m_view;
        private GuildMemberData m_member;
        private float m_coolDown;

        public UGUI_guildBattleInvItem(GameObject obj, UGUI_guildBattleInvView view)
        {
            m_obj = obj;
            m_view = view;
            Create(obj);
        }

        public void SetVisible(bool visible)
        {
            m_obj.Visible(visible);
        }

        public void SetView(GuildMemberData member)
        {
            if (m_member == null || member == null || m_member.nPlayId != member.nPlayId)
                m_coolDown = 0;
            m_member = member;
            if (member == null)
                return;
            txt_name_h34.text = member.sNickName;
            txt_zhanli_h38.text = member.nFightScore.ToString();
            txt_zaixian_h30.Visible(member.nIsOnLine != 0);
            img_wifi.Visible(member.nIsOnLine != 0);
            btn_yaoqing.SetGray(m_coolDown > 0);
        }

        public override void On_ClickBtn_yaoqing(GameObject btnGo)
        {
            if (m_member == null || m_coolDown > 0 || UGUI_guildBattleInvCtrl.Instance == null)
                return;
            UGUI_guildBattleInvCtrl.Instance.ReqC2SLobbyInviteRequest(m_member.nPlayId);
            m_coolDown = InviteCoolDown;
            btn_yaoqing.SetGray(true);
        }

        /// <summary>The frame's tick: the invite button comes back when its rest is over.</summary>
        public void Update()
        {
            if (m_coolDown <= 0)
                return;
            m_coolDown -= Time.deltaTime;
            if (m_coolDown <= 0)
                btn_yaoqing.SetGray(false);
        }
    }
}
