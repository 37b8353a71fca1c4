namespace Tableload
{
    /// <summary>A row of the Title table, keyed by m_nID.</summary>
    public partial class StrucCTblTitle
    {
        public int m_nID;
        public int m_nTitleId;
        public int m_nTitleTime;
        public int m_nUnlockItem;
        public string m_strAtlas;
        public string m_strAttr;
        public string m_strIcon;
        public string m_strTitleDes;
    }
}
