using Tableload;

namespace GameData
{
    /// <summary>Copies by difficulty level (table CopyLevelInfo): suggested power and clear bonuses.</summary>
    public partial class CopyLevelData
    {
        /// <summary>The row of the copy at the level, or null.</summary>
        public StrucCTblCopyLevelInfo GetSuggestionFight(int copyId, int level)
        {
            foreach (StrucCTblCopyLevelInfo row in tablemgr.Instance.g_oTblCopyLevelInfo.m_hTblCopyLevelInfo.Values)
            {
                if (row.m_nCopyID == copyId && row.m_nLevel == level)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>The power suggested for the copy at the level, 0 when unknown.</summary>
        public int GetFightScoreByCopyIdandLevel(int copyId, int level)
        {
            StrucCTblCopyLevelInfo row = GetSuggestionFight(copyId, level);
            return row == null ? 0 : (int)row.m_lFightScore;
        }
    }
}
