/*
 * Reports whether an owned hero's shown skills can be raised by one level with the items in the
 * bag. The hero's break level sets a skill-level ceiling, and the player's level caps the first
 * shown skill. For each shown skill, the develop consume string for the next level is parsed as
 * 'itemId;count' and the counts are summed. The bag count of the last parsed item is then compared
 * with that total.
 */
using UnityEngine;
using System;  
using System.Collections.Generic;   

using GameModel;   
using GameData;

namespace JalreRia  
{  
    //武将技能升级
    public class RoleSkillUpCondition : RedPointCondition
    {
        private object _data;
        public RoleSkillUpCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        public override bool CheckCondition(out int nun)
        {

            nun = 0;
            int nTemplateId = (int)_data;
            bool isRedPoint = false;
            long nBuddyGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(nTemplateId);
            if (nBuddyGuid == 0)
            {
                return false;
            }
            int nBreakLevel = ModelLayer.Instance.heroModel.GetAttrValueInt(nTemplateId, AttrID.EntityAttr_Break);
            // A break level with no table row means no skill ceiling is known, so no dot.
            if (DataLayer.Instance.roleData.GetTblBuddyBreakState(nBreakLevel) == null)
            {
                return false;
            }
            // needLevel is the skill-level ceiling for the hero's current break level.
            int needLevel = DataLayer.Instance.roleData.GetTblBuddyBreakState(nBreakLevel).m_nskillLevel;
            List<SkillData> allShowSkill = ModelLayer.Instance.skillModelData.GetShowSkill(nTemplateId, nBuddyGuid);
            if (allShowSkill == null || allShowSkill.Count<=0)
            {
                return false;
            }
            int nMaxSkillLevel = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PlayerAttr_Level);
            // Only the first shown skill is compared with the player's level.
            if (allShowSkill[0].level >= nMaxSkillLevel)
            {
                return false;
            }
            // Holds one running total across all skills; its item id ends up as the item from the
            // last skill with a valid consume string.
            ItemData itemComsumeData = new ItemData();
            for (int i = 0; i < allShowSkill.Count; i++)
            {

                var skillData = allShowSkill[i];
                if (skillData != null)
                {

                    var nDevelopID = skillData.levelBaseData.configData.m_nDevelopID;
                    // Any skill already at the break ceiling hides the dot for the whole hero,
                    // even if other skills could still level.
                    if (skillData.level >= needLevel)
                    {
                        return false;
                    }
                    string tempItemData = DataLayer.Instance.roleData.GetDevelopConsume(nDevelopID, skillData.level + 1);
                    int nSkillItemID = (int)MoneyID.skill;
                    if (!string.IsNullOrEmpty(tempItemData))
                    {
                        string[] oItemData = tempItemData.Split(';');
                        // Strings with fewer than two fields add nothing to the total.
                        if (oItemData.Length > 1)
                        {
                            nSkillItemID = int.Parse(oItemData[0]);
                            int nSkillItemCount = int.Parse(oItemData[1]);
                            itemComsumeData.m_nItemID = nSkillItemID;
                            itemComsumeData.count += nSkillItemCount;
                        }
                    }
                }
            }
            // For example, two skills costing 20 and 30 of the same item need 50 of it in the bag.
            if (ModelLayer.Instance.bagModelData.getItemCount(itemComsumeData.m_nItemID) >= itemComsumeData.count)
            {
                isRedPoint = true;
            }
            return isRedPoint;
        }
    }  
}  
