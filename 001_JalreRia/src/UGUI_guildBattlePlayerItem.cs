/*
 * One player row of the guild battle result. It wraps a row object and a shared player head, and
 * SetView turns the team's old progress and the player's progress, both on a 0 to 10000 scale,
 * into a damage percentage and two health bars.
 */
using GameData;
using GameModel;
using protocol;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_guildBattlePlayerItem : UE_guildresultItem1
    {
        GameObject _obj;
        UGUI_guildBattleResultView _view;
        UGUI_Common_playerHead _playerHead;

        public UGUI_guildBattlePlayerItem(GameObject obj, UGUI_guildBattleResultView view)
        {
            // Create binds the row's fields first, so cont_ugui_common_playerHead exists when the
            // head is built.
            Create(obj);
            _playerHead = new UGUI_Common_playerHead();
            _playerHead.Create(cont_ugui_common_playerHead.gameObject);

            _obj = obj;
            _view = view;
        }

        public void SetView(GuildTeamScoreInfo teaminfo, GuildTeamScoreInfo.Player info)
        {
            // A null player or team leaves the row showing its previous data.
            if (info == null || teaminfo == null)
            {
                return;
            }
            _playerHead.InitView(info.show_info, _view);

            txt_name_h34_t1.text = info.nick_name;
            txt_zhanli_h30_t1.text = info.fight_score.ToString();
            txt_shanghaizhi_h34_t1.text = info.boss_damage.ToString();
            // Example: old_progress 2000 with player progress 2600 gives "6%", a red fill of 0.8
            // and a slider of 0.74.
            txt_shanghai_h34_t1.text = string.Format("{0}%", (info.progress - teaminfo.old_progress) / 100.0f);
            img_RedBg.GetComponent<Image>().fillAmount = (10000 - teaminfo.old_progress) / 10000.0f;
            slider_xueliang_Slider1.value = (10000 - info.progress) / 10000.0f;
        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(visible);
        }
    }
}
