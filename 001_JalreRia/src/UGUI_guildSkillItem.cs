/*
 * Drives one entry in the left-hand list of the guild skill screen. It shows the skill's name and
 * a "level/max" count, and it forwards clicks to the owning view. It also registers the entry's
 * red dot with RedPointManager. SetView fills the entry from a skill node, and Select highlights
 * it when its id matches the chosen one.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_guildSkillItem:UE_guildSkillItem
    {
        GameModel.GuildExerciseSkillNode _exSkillNode;
        UGUI_guildSkillView _guildSkillView;
        RedPointNode _redNode;
        GameObject _redpoint;


        public override void On_ClickBtn_item_button(GameObject btnGo)
        {
            if (_exSkillNode == null)
                return;
            // Clicks before SetView has given the entry a node are ignored.
            _guildSkillView.SelectLeftItem(_exSkillNode);
        }
        public UGUI_guildSkillItem(GameObject obj,UGUI_guildSkillView view)
        {
            Create(obj);
            _redpoint = UIExtention.FindChildGO(obj.transform, "hongdian");
            _guildSkillView = view;
        }

        public void SetView(GameModel.GuildExerciseSkillNode skillNode)
        {
            if (skillNode == null)
                return;
            _exSkillNode = skillNode;
            // The name always comes from the level-1 template row, whatever level the player has
            // reached.
            GameData.GuildPlayerSkillLevel gpslevel = GameData.DataLayer.Instance.guildTplData.GetGuildPlayerSkill((int)_exSkillNode.nId, 1);
            txt_normal_name.text = GameData.DataLayer.Instance.languageData.GetLanguageText(gpslevel.strName);
            txt_hight_name.text = GameData.DataLayer.Instance.languageData.GetLanguageText(gpslevel.strName);
            // The cap is the highest skill level allowed at the node's training level, falling
            // back to 1 when the table gives 0 or less; for example, level 3 under a cap of 5
            // shows "3/5".
            int plevel = 1;
            if(GameData.DataLayer.Instance.guildTplData.GetPlayerSkillMaxLevelByTraningLevel(skillNode.nId, _exSkillNode.nTrainLevel) > 0)
            plevel =GameData.DataLayer.Instance.guildTplData.GetPlayerSkillMaxLevelByTraningLevel(skillNode.nId, _exSkillNode.nTrainLevel);

            txt_tishi_h28_t3.text =string.Format("{0}/{1}", _exSkillNode.nLevel, plevel);

            // Registers under "Guild" with a key of "Skill" plus the id, e.g. "Skill7" for id 7;
            // the view nests its upgrade-button dot under the matching "Guild.Skill7" path.
            _redNode = RedPointManager.Instance().InsertRedPoint("Guild", string.Format("{0}{1}", "Skill", skillNode.nId), _redpoint, new GuildSkillCondition(skillNode, 0));
            _redNode.Refresh();
        }
        public void Select(int id)
        {
            cont_fenlei_name_highlight.Visible(id == _exSkillNode.nId);
        }
    }
}
