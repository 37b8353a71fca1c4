namespace Tableload
{
    /// <summary>A row of the BuyItem table, keyed by m_nID.</summary>
    public partial class StrucCTblBuyItem
    {
        public int m_nID;
        public int m_nCount;
        public int m_nSystemId;
        public string m_strCostItem;
        public string m_strPriceDesc;
    }
}
