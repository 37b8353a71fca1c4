using System.Collections.Generic;
using GameData;
using Tableload;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.directBuyModel: the direct-buy offers (a pay
    /// package bought for a fixed set of items), from the DirectBuy table.
    /// </summary>
    public partial class DirectBuyModel
    {
        /// <summary>How an offer is paid.</summary>
        public enum BuyType
        {
            /// <summary>with real money, through the pay package</summary>
            Pay = 1,
            /// <summary>exchanged for an item of the bag</summary>
            ExchangeBox = 2,
        }

        /// <summary>the pay package behind a direct-buy id; 0 when there is no such offer</summary>
        public int GetPayID(int directBuyId)
        {
            StrucCTblDirectBuy row = tablemgr.Instance.g_oTblDirectBuy.Get(directBuyId);
            return row == null ? 0 : row.m_nPayID;
        }

        /// <summary>the items an offer gives</summary>
        public List<ItemData> GetDirectItems(int directBuyId)
        {
            StrucCTblDirectBuy row = tablemgr.Instance.g_oTblDirectBuy.Get(directBuyId);
            if (row == null || string.IsNullOrEmpty(row.m_strItems))
                return new List<ItemData>();
            return RewardData.GetListItems(row.m_strItems);
        }

        /// <summary>
        /// Whether real-money purchases are open: the SDK must have its in-app purchase. Without
        /// it the screens offer the exchange for diamonds instead.
        /// </summary>
        public bool GetOpenPay()
        {
            return JalreRia.SDKBridge.IsGameIAPSupport("yapForProduct");
        }
    }
}
