// The battle items (copy items): their element and their talent levels, read from Data/tables.
using System.Collections.Generic;

namespace Tableload
{
    /// <summary>A battle item's row: its element (the item itself is the Item row of the same id).</summary>
    public partial class StrucCTblCopyItem
    {
        public int m_nFiveElements;
    }

    /// <summary>A talent level of a battle item: what it does, what unlocks it and what the next level costs.</summary>
    public partial class StrucCTblCopyItemEffect
    {
        /// <summary>The battle item (CopyItem id).</summary>
        public int m_nID;
        public int m_nLevel;
        /// <summary>Player level the level needs.</summary>
        public int m_nUnlockLv;
        /// <summary>Star level (x10) the level needs.</summary>
        public int m_nUnlockStarLv;
        /// <summary>Language key of the level's effect.</summary>
        public string m_strDesc;
        /// <summary>Language key of what the level adds.</summary>
        public string m_strAddDesc;
        /// <summary>What reaching the next level costs: "itemId:count;itemId:count".</summary>
        public string m_strCost;
    }

    public partial class CTblCopyItemEffect : CMultiTable<StrucCTblCopyItemEffect>
    {
        public CTblCopyItemEffect() : base("CopyItemEffect") { }
        public Dictionary<int, List<StrucCTblCopyItemEffect>> m_hTblCopyItemEffect { get { EnsureLoaded(); return m_hRows; } }
    }
}

public partial class tablemgr
{
    public Tableload.CTblCopyItemEffect g_oTblCopyItemEffect = new Tableload.CTblCopyItemEffect();
}
