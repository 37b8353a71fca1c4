using System.Collections.Generic;
using Tableload;

namespace Tableload
{
    /// <summary>A match of the matchmaking: its kind (GameData.MatchType) and the copy it plays.</summary>
    public partial class StrucCTblMatch
    {
        public int m_nID;
        public int m_nMatchType;
        public int m_nCopyId;
    }

    public partial class CTblMatch : CTable<StrucCTblMatch>
    {
        public CTblMatch() : base("Match") { }
        public Dictionary<int, StrucCTblMatch> m_hTblMatch { get { EnsureLoaded(); return m_hRows; } }
    }
}

public partial class tablemgr
{
    public CTblMatch g_oTblMatch = new CTblMatch();
}

namespace GameData
{
    /// <summary>A match of the Match table as the match screens read it.</summary>
    public partial class MatchInfo
    {
        public int m_nMatchId;
        public MatchType m_eMatchType;
        public int m_nCopyId;
    }

    public partial class MatchModuleData
    {
        /// <summary>The first match of a kind (lowest id), or null when the table has none.</summary>
        public MatchInfo GetMatchInfoByType(MatchType type)
        {
            StrucCTblMatch best = null;
            foreach (StrucCTblMatch row in tablemgr.Instance.g_oTblMatch.m_hTblMatch.Values)
            {
                if (row.m_nMatchType == (int)type && (best == null || row.m_nID < best.m_nID))
                    best = row;
            }
            if (best == null)
                return null;
            return new MatchInfo { m_nMatchId = best.m_nID, m_eMatchType = type, m_nCopyId = best.m_nCopyId };
        }
    }
}
