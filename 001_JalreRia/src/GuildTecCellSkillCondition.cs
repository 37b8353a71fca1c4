/*
 * Reports whether one guild skill node can be upgraded with guild funds. Only official members and
 * captains qualify. The skill's level must be below the limit for the guild's current level. The
 * guild's resource value must also cover the gold cost in the skill's row.
 */
using UnityEngine;
using GameModel;
using GameData;

namespace JalreRia
{
    //小红点条件 单个公会技能 升级
    public class GuildTecCellSkillCondition : RedPointCondition
    {
        object _data;

        public GuildTecCellSkillCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        //检查是否满足红点条件
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // Any other guild position hides the dot regardless of funds.
            if (ModelLayer.Instance.guildMyModel._SelfTitle != EnPositionType.OfficialMember && ModelLayer.Instance.guildMyModel._SelfTitle != EnPositionType.Captain)
            {
                return false;
            }

            GuildSkillNode guildSkill = (GuildSkillNode)_data;

            //是否达到技能等级限制
            int level = DataLayer.Instance.guildTplData.GetSkillLevelMaxLimit(guildSkill.nId, ModelLayer.Instance.guildMyModel._DetailInfo.nLevel);
            // The level limit depends on the guild's level, so a guild level-up can raise the cap
            // and light the dot.
            if (guildSkill.nLevel < level)
            {
                //检查等级   
                GuildSkillLevel skillLev = DataLayer.Instance.guildTplData.GetGuildSkill(guildSkill.nId, guildSkill.nLevel);
                //检查公会资金
                if (ModelLayer.Instance.guildMyModel._DetailInfo.nResourceValue >= skillLev.nNeedGold)
                {
                    return true;
                }
            }

            return false;
        }
    }

}
