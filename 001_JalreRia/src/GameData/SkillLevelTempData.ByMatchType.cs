namespace GameData
{
    public partial class SkillLevelTempData
    {
        /// <summary>
        /// A skill's configuration in a kind of match. The SkillLevel table holds one
        /// configuration a skill for every kind of match, so the kind picks the same row.
        /// </summary>
        public SkillLevelBaseData GetSkillLevelBaseData(int skillId, MatchType matchType)
        {
            return GetSkillLevelBaseData(skillId);
        }
    }
}
