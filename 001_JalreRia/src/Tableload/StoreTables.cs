/// <summary>A good of a store, as the store controller reads a Store table row.</summary>
public partial class GoodsStoreItem
{
    public int m_nSystemID;
}

namespace Tableload
{
    // The Store table: the goods of each store (m_nStoreID), one row a good, by its row index.
    public partial class StrucCTblStore : GoodsStoreItem
    {
        public int m_nStoreID;
        public int m_nIndex;
        public string m_strStoreName;
        /// <summary>"0" no limit; "kind|cond;cond" the conditions to buy</summary>
        public string m_strBuyLimit;
    }

    // The StoreTask table: a store tab (m_nID) with its sub-stores, one row each.
    public partial class StrucCTblStoreTask
    {
        /// <summary>the money bar the tab shows (UIShowType)</summary>
        public int m_nMoney;
    }
}
