using GameModel;

namespace JalreRia
{
    public partial class UGUI_IvitationItem
    {
        /// <summary>Binds a recent teammate: name, level, power and whether he is online.</summary>
        public void SetView(CLevelTeamFrinedInfo info)
        {
            m_info = info;
            if (info == null)
                return;
            txt_name_h34.text = info.nickname;
            txt_dengji_h34.text = info.level.ToString();
            txt_zhanli_h38.text = info.fight_score.ToString();
            txt_zaixian_h30.Visible(info.online);
            img_wifi.Visible(info.online);
        }
    }
}
