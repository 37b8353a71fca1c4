namespace Tableload
{
    /// <summary>A row of the GuildDonate table, keyed by m_nID.</summary>
    public partial class StrucCTblGuildDonate
    {
        public int m_nID;
        public string m_strConsume;
        public string m_strRewards;
        public string m_strRandomRewards;
    }
}
