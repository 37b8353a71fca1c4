namespace Tableload
{
    /// <summary>A row of the GuildIcon table, keyed by m_nID.</summary>
    public partial class StrucCTblGuildIcon
    {
        public int m_nID;
        public string m_strAtlas;
        public string m_strIcon;
    }
}
