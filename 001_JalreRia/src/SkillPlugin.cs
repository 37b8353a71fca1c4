/*
 * Resolves what a skill widget displays from a SkillPluginItemData payload that holds a hero
 * template id and a skill id. The lookups chain together. GetData unwraps the payload,
 * GetSkillData finds the skill record through the team manager and the skill model, and
 * GetSkillLevelBaseData reads its level table data. Cooldown, stage, name and max level are all
 * taken from that table data. Most getters return null, zero or an empty string when a link in the
 * chain is missing. SkillPlugin binds this data to SkillPluginView through PluginBase.
 */
using UnityEngine;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
    public class SkillPluginData : PluginBaseData
    {
        public SkillPluginData() : base() { }
        public SkillPluginData(object o) : base(o) { }

        public SkillPluginItemData GetData()
        {
            // No payload gives null, and a payload of another type makes the cast throw.
            if (data == null) return null;
            return (SkillPluginItemData)data;
        }

        public bool GetHeroInTeam()
        {
            var data = GetData();
            if (data == null) return false;
            var curMasterID = WorldManager.ms_TeamMgr.GetHeroByTemplateID(data.tplId);
            return curMasterID != null ? true : false;
        }

        public SkillData GetSkillData()
        {
            var data = GetData();
            if (data == null) return null;
            var isMaster = WorldManager.ms_TeamMgr.GetHeroByTemplateID(data.tplId);
            long templateId = data.tplId;
            // For a hero in the team, the skill record is keyed by the live entity's network id
            // instead of the template id. GetEntity checks the team first, so it returns that same
            // hero.
            if (isMaster != null)
            {
                templateId = GetEntity().NetID;
            }
            GameModel.SkillData skillData = null;
            var skillDataLayer = GameModel.ModelLayer.Instance.skillModelData;
            skillDataLayer.GetSkillData(templateId, data.skillId, out skillData);
            return skillData;
        }

        public EntityBase GetEntity()
        {
            var data = GetData();
            if (data == null) return null;
            var entity =  WorldManager.ms_TeamMgr.GetHeroByTemplateID(data.tplId);
            if(entity == null)
            {
                // Outside the team, it falls back to an animated entity with this template id in
                // the current entity manager. The result can still be null.
                entity = WorldManager.Instance().GetCurEntityMgr().GetAnimEntityByTemplateId(data.tplId);
            }
            return entity;
        }

        /// <summary>
        /// 获取技能伤害
        /// </summary>
        public int GetSkillDamage(int level)
        {
            var skillData = GetSkillData();
            var damage = 0;
            return damage;
        }

        /// <summary>
        /// 获取技能底层表信息
        /// </summary>
        public SkillLevelBaseData GetSkillLevelBaseData()
        {
            var skillData = GetSkillData();
            if (skillData == null) return null;
            return skillData.levelBaseData;
        }

        /// <summary>
        /// 获取技能消耗
        /// </summary>
        public int GetSkillCost()
        {
            return 0;
        }

        /// <summary>
        /// 获取技能cd
        /// </summary>
        public int GetSkillCD()
        {
            var skillData = GetSkillLevelBaseData();
            if (skillData == null) return 0;
            return skillData.configData.m_nCD;
        }

        /// <summary>
        /// 获取技能阶段
        /// </summary>
        public int GetHetiSkillStage()
        {
            var skillData = GetSkillLevelBaseData();
            if (skillData == null) return 0;
            return skillData.configData.m_nStage;
        }

        /// <summary>
        /// 获取技能名字
        /// </summary>
        public string GetSkillName()
        {
            var skillData = GetSkillLevelBaseData();
            if (skillData == null) return "";
            return skillData.configData.m_strLanguageName;
        }

        /// <summary>
        /// 获取技能描述
        /// </summary>
        public string GetSkillDesc()
        {
            var skillData = GetSkillData();
            if (skillData == null) return "";
            var strDesc = skillData.GetSkillDescription(GetSkillLevel());
            return strDesc;
        }

        public int GetSkillLevel()
        {
            var skillData = GetSkillData();
            int level = skillData != null ? skillData.SkillLevel : 0;
            // When the level is zero and the template data marks the skill as a heti skill, the
            // player's rank attribute is used instead, so such skills still show a level without a
            // record.
            if (level == 0 && DataLayer.Instance.entityTempData.IsHetiSkill(GetData().skillId))
                level = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.ATTR_RANK);
            return level;
        }

        public int GetHetiSkillLevel()
        {
            var skillData = GetSkillData();
            if(skillData == null)
            {
                return 0;
            }
            return skillData.level;
        }

        public int GetSkillMaxLevel()
        {
            var skillData = GetSkillLevelBaseData();
            if(skillData == null)
            {
                return 0;
            }
            // A configured max of zero or less is shown as 1, while missing base data gives 0.
            if(skillData.configData.m_nMaxlevel > 0)
            {
                return skillData.configData.m_nMaxlevel;
            }
            return 1;
        }

        public FiveElements GetSkillFiveElement()
        {
            // The element comes from the hero template for the payload's template id, not from the
            // skill itself.
            var fiveElement = (int)((EntityTplData)DataLayer.Instance.entityTempData.GetheroTempData(GetData().tplId)).nFiveElements;
            return (FiveElements)fiveElement;
        }
    }
    public class SkillPlugin : PluginBase<SkillPluginView, SkillPluginData>
    {
        public SkillPlugin(SkillPluginView view) : base(view)
        {
        }

        public override void Refresh()
        {
            base.Refresh();
        }
    }
}
