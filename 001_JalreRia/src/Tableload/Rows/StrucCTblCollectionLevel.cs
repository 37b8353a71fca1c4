namespace Tableload
{
    /// <summary>A row of the CollectionLevel table, keyed by m_nID.</summary>
    public partial class StrucCTblCollectionLevel
    {
        public int m_nID;
        public string m_strConsume;
        public string m_strAttr;
    }
}
