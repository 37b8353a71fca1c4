/*
 * Reports whether a guild exercise skill node, passed in as data, can be raised by one level. The
 * level cap comes from the table for the skill's training level and defaults to 1 when the table
 * gives no positive value. The bag must hold every item in the next level's consume list.
 */
using UnityEngine;
using System.Collections.Generic;
using GameModel;
using GameData;

namespace JalreRia
{
    //小红点条件 公会演武升级
    public class GuildSkillCondition : RedPointCondition
    {
        object _data;

        public GuildSkillCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        //检查是否满足红点条件
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            //是否达到公会等级上限
            GuildExerciseSkillNode skillNode = (GuildExerciseSkillNode)_data;
            // A null node returns false, while a non-null object of another type makes the earlier
            // cast throw.
            if (skillNode == null)
            {
                return false;
            }
            // With a table value of 0 the cap stays at 1, so a node at level 1 or higher gets no
            // red dot.
            int maxLevel = 1;
            //可以升级的等级 为训练等级

            if (DataLayer.Instance.guildTplData.GetPlayerSkillMaxLevelByTraningLevel(skillNode.nId, skillNode.nTrainLevel) > 0)
            {
                maxLevel = DataLayer.Instance.guildTplData.GetPlayerSkillMaxLevelByTraningLevel(skillNode.nId, skillNode.nTrainLevel);
            }
            if (maxLevel <= skillNode.nLevel)
            {
                return false;
            }

            //物品容是否足够
            List<ConsumeItem> list = DataLayer.Instance.guildTplData.GetGuildPlayerSkill(skillNode.nId, skillNode.nLevel + 1).consumeList;
            bool bEnough = true;
            for (int i = 0; i < list.Count; i++)
            {
                // One item short of its count ends the check. An empty list counts as affordable.
                if (ModelLayer.Instance.bagModelData.getItemCount(list[i].id) < list[i].count)
                {
                    return false;
                }
            }

            return bEnough;
        }
    }

}
