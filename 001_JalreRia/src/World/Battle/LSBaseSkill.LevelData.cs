/*
 * Looks up the skill's level row on first read and keeps it until SkillID changes. The match type
 * is read only at lookup, so a new m_curMatchType on its own keeps the old row.
 */
using GameData;

namespace BattleLogic
{
    public partial class LSBaseSkill
    {
        private SkillLevelBaseData m_levelBaseData;

        /// <summary>the skill's configuration (its SkillLevel row) in the match now played</summary>
        public SkillLevelBaseData LeveBaseData
        {
            get
            {
                if (m_levelBaseData == null || m_levelBaseData.skillId != SkillID)
                    m_levelBaseData = DataLayer.Instance.skillLevelTplata.GetSkillLevelBaseData(SkillID, GameModel.ModelLayer.Instance.matchModuleModel.m_curMatchType);
                return m_levelBaseData;
            }
        }
    }
}
