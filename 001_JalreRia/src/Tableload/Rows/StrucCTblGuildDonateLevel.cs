namespace Tableload
{
    /// <summary>A row of the GuildDonateLevel table, keyed by m_nID.</summary>
    public partial class StrucCTblGuildDonateLevel
    {
        public int m_nID;
        public int m_nBoxPercent;
        public int m_nGuildLevel;
        public int m_nNeedGold;
        public int m_nPercent;
    }
}
