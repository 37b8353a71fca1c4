namespace Tableload
{
    /// <summary>A row of the GuildSkill table (several rows share one m_nID).</summary>
    public partial class StrucCTblGuildSkill
    {
        public int m_nID;
        public int m_nLevel;
        public int m_nGuildLevel;
        public int m_nNeedGold;
        public string m_strName;
    }
}
