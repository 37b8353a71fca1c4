namespace Tableload
{
    /// <summary>An avatar (skin) of a hero: its hero template and its head sprites "icon;head;half".</summary>
    public partial class StrucCTblAvatar
    {
        public int m_nID;
        public int m_nHeroTplId;
        public string m_strCharactHead;
    }
}
