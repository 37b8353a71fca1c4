using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>What a skill does at a level: s_percent (in 1/10000) of the base damage plus s_value.</summary>
    public partial class SkillLevelDevelop
    {
        public int developId;
        public int level;
        public long s_percent;
        public long s_value;
    }

    /// <summary>Skill growth by level (table SkillDevelop, several levels a develop id).</summary>
    public partial class SkillLevelTempData
    {
        /// <summary>The develop id's values at the level, or null.</summary>
        public SkillLevelDevelop GetSkillLevelDevelop(int developId, int level)
        {
            List<StrucCTblSkillDevelop> rows = tablemgr.Instance.g_oTblSkillDevelop.Get(developId);
            StrucCTblSkillDevelop row = rows == null ? null : rows.Find(r => r.m_nLevel == level);
            if (row == null)
            {
                return null;
            }
            return new SkillLevelDevelop { developId = developId, level = level, s_percent = row.m_nPercent, s_value = row.m_nValue };
        }
    }
}
