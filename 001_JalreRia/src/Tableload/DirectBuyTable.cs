using System.Collections.Generic;
using Tableload;

namespace Tableload
{
    /// <summary>A row of the DirectBuy table: an offer bought with a pay package, keyed by m_nID.</summary>
    public partial class StrucCTblDirectBuy
    {
        public int m_nID;
        public int m_nPayID;
        /// <summary>the items given, in the reward text form ("id,count;id,count")</summary>
        public string m_strItems;
    }

    public partial class CTblDirectBuy : CTable<StrucCTblDirectBuy>
    {
        public CTblDirectBuy() : base("DirectBuy") { }
        public Dictionary<int, StrucCTblDirectBuy> m_hTblDirectBuy { get { EnsureLoaded(); return m_hRows; } }
    }
}

public partial class tablemgr
{
    public CTblDirectBuy g_oTblDirectBuy = new CTblDirectBuy();
}
