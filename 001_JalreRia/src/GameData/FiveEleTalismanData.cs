using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// The five-element talismans: levels and stars of each element's talisman
    /// (MasterWuXingLuLevel and MasterWuXingLuStar, keyed by the FiveElements value) and the
    /// study levels (MasterWuXingLuStudy, keyed by level).
    /// </summary>
    public partial class FiveEleTalismanData
    {
        public StrucCTblMasterWuXingLuLevel GetWuxingLevelInfo(FiveElements ele, int level)
        {
            List<StrucCTblMasterWuXingLuLevel> rows = tablemgr.Instance.g_oTblMasterWuXingLuLevel.Get((int)ele);
            return rows == null ? null : rows.Find(r => r.m_nLevel == level);
        }

        public StrucCTblMasterWuXingLuStar GetWuxingStarInfo(FiveElements ele, int star)
        {
            List<StrucCTblMasterWuXingLuStar> rows = tablemgr.Instance.g_oTblMasterWuXingLuStar.Get((int)ele);
            return rows == null ? null : rows.Find(r => r.m_nStar == star);
        }

        /// <summary>The highest level of the element's talisman (0 when it has none).</summary>
        public int GetTalismanMaxLevel(FiveElements ele)
        {
            int max = 0;
            List<StrucCTblMasterWuXingLuLevel> rows = tablemgr.Instance.g_oTblMasterWuXingLuLevel.Get((int)ele);
            if (rows != null)
            {
                rows.ForEach(r => max = System.Math.Max(max, r.m_nLevel));
            }
            return max;
        }

        /// <summary>The highest star of the element's talisman (0 when it has none).</summary>
        public int GetTalismanMaxStar(FiveElements ele)
        {
            int max = 0;
            List<StrucCTblMasterWuXingLuStar> rows = tablemgr.Instance.g_oTblMasterWuXingLuStar.Get((int)ele);
            if (rows != null)
            {
                rows.ForEach(r => max = System.Math.Max(max, r.m_nStar));
            }
            return max;
        }

        public StrucCTblMasterWuXingLuStudy GetWuxingStudyInfo(int level)
        {
            return tablemgr.Instance.g_oTblMasterWuXingLuStudy.Get(level);
        }

        /// <summary>The highest study level.</summary>
        public int GetTalismanMaxStudy()
        {
            int max = 0;
            foreach (int level in tablemgr.Instance.g_oTblMasterWuXingLuStudy.m_hTblMasterWuXingLuStudy.Keys)
            {
                max = System.Math.Max(max, level);
            }
            return max;
        }
    }
}
