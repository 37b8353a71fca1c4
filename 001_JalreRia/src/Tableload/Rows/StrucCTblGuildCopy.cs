namespace Tableload
{
    /// <summary>A row of the GuildCopy table, keyed by m_nID.</summary>
    public partial class StrucCTblGuildCopy
    {
        public int m_nID;
        public int m_nBossTID;
        public string m_strProgressRewardShow1;
        public string m_strProgressRewardShow2;
    }
}
