namespace Tableload
{
    /// <summary>A row of the GuildPlayerSkill table (several rows share one m_nID).</summary>
    public partial class StrucCTblGuildPlayerSkill
    {
        public int m_nID;
        public int m_nLevel;
        public int m_nTrainLevel;
        public string m_strConsume;
        public string m_strAttr;
        public string m_strName;
        public string m_strDesc;
        public string m_strIcon;
    }
}
