namespace Tableload
{
    /// <summary>A row of the GuildTreasureBox table (several rows share one m_nID).</summary>
    public partial class StrucCTblGuildTreasureBox
    {
        public int m_nID;
        public string m_strPreviewDesc;
        public string m_strPreviewDropID;
    }
}
