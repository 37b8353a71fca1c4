/*
 * Shows a selected guild skill in the tech panel: it finds the skill's next level in the guild
 * template data, then shows either the top-level state or the upgrade costs, checked against the
 * player's own guild.
 */
using GameData;
using GameModel;

namespace JalreRia
{
    public partial class UGUI_guildTechView
    {
        /// <summary>
        /// Selects a guild skill: the cells mark it and the panel shows its level, the next one and
        /// what the next one asks of the guild (level and resources), grayed at the top level.
        /// </summary>
        public void SetSkillNode(GuildSkillNode node)
        {
            // The node is stored before the null check, so a null clears the selection but leaves
            // the cells and the panel as they were.
            _skillNode = node;
            if (node == null)
                return;
            foreach (UGUI_guildSkillCell cell in _skillCells)
                cell.SetSelect(node);

            GuildTemplateData tpl = DataLayer.Instance.guildTplData;
            // Null here means the skill is at its top level. For example, level 5 with no level-6
            // entry takes the top-level branch.
            GuildSkillLevel next = tpl.GetGuildSkill(node.nId, node.nLevel + 1);
            txt_title_h34_t3.text = tpl.GetGuildSkillNameById(node.nId);
            if (next == null)
            {
                cont_lv_shengji.Visible(false);
                cont_tiaojian.Visible(false);
                cont_xiaohaoxinxi.Visible(false);
                txt_manji_h48_t3.Visible();
                txt_manji_h48_t3.text = node.nLevel.ToString();
                btn_BTN_shengji.SetGray(true);
                return;
            }

            GuildDetailData guild = ModelLayer.Instance.guildMyModel._DetailInfo;
            txt_manji_h48_t3.Visible(false);
            cont_lv_shengji.Visible();
            cont_tiaojian.Visible();
            cont_xiaohaoxinxi.Visible();
            txt_lv01_h48_t3.text = node.nLevel.ToString();
            txt_lv02_h48_t3.text = next.nLevel.ToString();
            txt_shuzhi_h30_t2.text = string.Format("x{0}", next.nNeedGold);
            txt_shuzhi_h34_t2.text = next.nGuildLevel.ToString();
            // Each need turns red when unmet: guild level 3 against a needed 4 is red, while 4 or
            // more is white.
            txt_shuzhi_h34_t2.color = guild.nLevel >= next.nGuildLevel ? new UnityEngine.Color(1, 1, 1) : new UnityEngine.Color(1, 0, 0);
            txt_shuzhi_h30_t2.color = guild.nResourceValue >= next.nNeedGold ? new UnityEngine.Color(1, 1, 1) : new UnityEngine.Color(1, 0, 0);
            // Whether the button is gray depends only on there being a next level, not on these
            // colours.
            btn_BTN_shengji.SetGray(false);
        }
    }
}
