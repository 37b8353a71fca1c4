/*
 * Fills a guild skill cell from the guild template data. The max state is chosen when no template
 * exists for the next level; the cell then shows the level alone instead of the current-to-next
 * pair.
 */
using GameData;
using GameModel;

namespace JalreRia
{
    public partial class UGUI_guildSkillCell
    {
        /// <summary>Binds a guild skill: its name and its level, with the next one unless maxed.</summary>
        public void SetView(GuildSkillNode node)
        {
            _guildSkillNode = node;
            // A null node is stored, but the texts keep what they showed.
            if (node == null)
                return;
            GuildTemplateData tpl = DataLayer.Instance.guildTplData;
            txt_title_h34_t3.text = tpl.GetGuildSkillNameById(node.nId);
            bool max = tpl.GetGuildSkill(node.nId, node.nLevel + 1) == null;
            cont_lv_shengji.Visible(!max);
            txt_lv_h48_t3_max.Visible(max);
            txt_lv_h48_t3_max.text = node.nLevel.ToString();
            txt_lv01_h48_t3.text = node.nLevel.ToString();
            txt_lv02_h48_t3.text = (node.nLevel + 1).ToString();
        }
    }
}
