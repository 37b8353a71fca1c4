namespace Tableload
{
    /// <summary>A row of the CollectionRelic table, keyed by m_nID.</summary>
    public partial class StrucCTblCollectionRelic
    {
        public int m_nID;
        public int m_nPoint;
        public int m_nQuality;
        public string m_strAicon;
        public string m_strBaseAttr;
        public string m_strConsume;
        public string m_strDesc;
        public string m_strName;
        public int m_nType;
    }
}
