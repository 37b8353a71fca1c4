namespace Tableload
{
    /// <summary>A row of the GuildLevel table, keyed by m_nID.</summary>
    public partial class StrucCTblGuildLevel
    {
        public int m_nID;
        public int m_nNeedExp;
        public int m_nMemberLimit;
        public int m_nCoins;
    }
}
