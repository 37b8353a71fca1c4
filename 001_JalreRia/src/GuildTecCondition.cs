/*
 * Reports whether guild technology of the given type can be upgraded, for official members and
 * captains only. For the donate type, it compares the donate tech level with the table maximum and
 * checks the guild's level and funds against that level's row. For the skill type, it scans the
 * guild's skill list. It returns true on the first skill that is below its level limit and whose
 * current-level gold cost the guild's funds cover.
 */
using UnityEngine;
using System.Collections.Generic;
using GameModel;
using GameData;
using Tableload;

namespace JalreRia
{
    //小红点条件 公会科技 升级
    public class GuildTecCondition : RedPointCondition
    {
        object _data;

        public GuildTecCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        //检查是否满足红点条件
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            if (ModelLayer.Instance.guildMyModel._SelfTitle != EnPositionType.OfficialMember && ModelLayer.Instance.guildMyModel._SelfTitle != EnPositionType.Captain)
            {
                return false;
            }
            // The data must be a boxed EnGuildTechType value.
            EnGuildTechType type = (EnGuildTechType)_data;

            if (type == EnGuildTechType.Donate)
            {
                //是否达到工会升级限制
                int donateLevel = ModelLayer.Instance.guildMyModel.GetTechLevel(EnGuildTechType.Donate);
                // A level equal to the table maximum has no further level to buy.
                if (donateLevel == DataLayer.Instance.guildTplData.GetTblGuildMaxLevel())
                {
                    return false;
                }
                //检查等级
                StrucCTblGuildDonateLevel data = DataLayer.Instance.guildTplData.GetTblGuildDonateLevel(donateLevel);
                StrucCTblGuildDonateLevel nextData = DataLayer.Instance.guildTplData.GetTblGuildDonateLevel(donateLevel + 1);
                //检查公会资金
                if (ModelLayer.Instance.guildMyModel._DetailInfo.nLevel >= data.m_nGuildLevel)
                {
                    if (ModelLayer.Instance.guildMyModel._DetailInfo.nResourceValue >= data.m_nNeedGold)
                    {
                        return true;
                    }
                }
            }
            // A donate type that fails its check reaches this line, skips this branch and returns
            // false.
            if (type == EnGuildTechType.Skill)
            {
                List<GuildSkillNode> skillList = ModelLayer.Instance.guildMyModel._GuildSkillList;

                // An empty skill list gives false.
                for (int i = 0; i < skillList.Count; i++)
                {
                    //是否达到技能等级限制
                    int level = DataLayer.Instance.guildTplData.GetSkillLevelMaxLimit(skillList[i].nId, ModelLayer.Instance.guildMyModel._DetailInfo.nLevel);
                    if (skillList[i].nLevel < level)
                    {
                        //检查等级   
                        GuildSkillLevel skillLev = DataLayer.Instance.guildTplData.GetGuildSkill(skillList[i].nId, skillList[i].nLevel);
                        //检查公会资金
                        if (ModelLayer.Instance.guildMyModel._DetailInfo.nResourceValue >= skillLev.nNeedGold)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }

}
