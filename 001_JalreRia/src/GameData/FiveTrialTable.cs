using System.Collections.Generic;
using Tableload;

namespace Tableload
{
    /// <summary>A row of the FiveTrial table: one stage of an element's trial, keyed by m_nTrialId.</summary>
    public partial class StrucCTblFiveTrial
    {
        public int m_nTrialId;
        /// <summary>The element (FiveElements value) whose trial the stage belongs to.</summary>
        public int m_nElement;
        public int m_nCopyID;
        public int m_nBossID;
        public string m_strBossName;
        public string m_strDesc;
        /// <summary>Team members of the counter element the stage asks for.</summary>
        public int m_nCounts;
        public string m_strFirstPrize;
        public string m_strNormalPrize;
    }

    public partial class CTblFiveTrial : CTable<StrucCTblFiveTrial>
    {
        public CTblFiveTrial() : base("FiveTrial") { m_strKeyField = "m_nTrialId"; }
        public Dictionary<int, StrucCTblFiveTrial> m_hTblFiveTrial { get { EnsureLoaded(); return m_hRows; } }
    }
}

public partial class tablemgr
{
    public CTblFiveTrial g_oTblFiveTrial = new CTblFiveTrial();
}
