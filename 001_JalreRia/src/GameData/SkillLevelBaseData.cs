using Tableload;

namespace GameData
{
    /// <summary>A skill's configuration as the skill views read it: its SkillLevel row.</summary>
    public partial class SkillLevelBaseData
    {
        public int skillId;
        public StrucCTblSkillLevel configData;
    }

    public partial class SkillLevelTempData
    {
        /// <summary>The skill's configuration, or null when the SkillLevel table has no such skill.</summary>
        public SkillLevelBaseData GetSkillLevelBaseData(int skillId)
        {
            StrucCTblSkillLevel row = tablemgr.Instance.g_oTblSkillLevel.Get(skillId);
            if (row == null)
            {
                return null;
            }
            return new SkillLevelBaseData { skillId = skillId, configData = row };
        }
    }
}
