/*
 * One row in the lobby's guild list, wrapping a pooled GameObject. SetView fills the name, level,
 * power and member count against the level's member limit. SetSelect turns the highlight on when
 * the guild id matches, and a click asks the owning lobby view to show this guild's details.
 */
namespace JalreRia
{
    public class UGUI_guildsItem : UE_guilditem
    {

        /// <summary>
        /// Owning lobby, called back on click to show this row's guild.
        /// </summary>
        UGUI_guildLobbyView _guildLobby;
        /// <summary>
        /// The wrapped row object, shown or hidden by SetVisible.
        /// </summary>
        UnityEngine.GameObject _obj;
        /// <summary>
        /// Null until SetView is given data; clicks and SetSelect ignore the row until then.
        /// </summary>
        GameModel.GuildDetailData _guildData;

        /// <summary>
        /// 获得协会信息
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_cmn_xinxishuoming_di02(UnityEngine.GameObject btnGo)
        {
            if (_guildData == null)
            {
                return;
            }
            _guildLobby.ShowGuildInfo(_guildData);
        }

        public UGUI_guildsItem(UnityEngine.GameObject obj, UGUI_guildLobbyView guildLobby)
        {
            // Create binds the generated fields to the row object before the references are
            // stored.
            Create(obj);
            _obj = obj;
            _guildLobby = guildLobby;

        }

        public void SetView(GameModel.GuildDetailData guildData)
        {
            if (guildData == null)
            {
                return;
            }
            _guildData = guildData;
            txt_name_h34_t2.text = _guildData.sName;
            // Level 3, for example, shows as "Lv.3".
            txt_dengji_h34_t2.text = string.Format("Lv.{0}", _guildData.nLevel);
            txt_zhanli_h34_t2.text = _guildData.nFightScore.ToString();
            GameData.GuildLevel guildlevel = GameData.DataLayer.Instance.guildTplData.GetGuildLevelByLevel(_guildData.nLevel);
            // The limit comes from the level template, e.g. 18 members at a level capped at 30
            // shows "18/30".
            txt_renshu_h34_t2.text = string.Format("{0}/{1}", _guildData.nCurMemberCount, guildlevel.nMemberLimit);

        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }

            _obj.Visible(visible);
        }

        public void SetSelect(long guildid)
        {
            if (_guildData == null)
            {
                return;
            }
            // The highlight is on only when the given id equals this row's guild id.
            this.img_select.Visible(guildid == _guildData.nGuildId);
        }
    }

}
