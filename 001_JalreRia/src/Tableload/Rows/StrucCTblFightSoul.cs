namespace Tableload
{
    /// <summary>A row of the FightSoul table, keyed by m_nID.</summary>
    public partial class StrucCTblFightSoul
    {
        public int m_nID;
        public int m_nItemID;
        public int m_nType;
    }
}
