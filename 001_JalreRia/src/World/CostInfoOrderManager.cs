using System.Collections.Generic;
using SDK;

namespace JalreRia
{
    /// <summary>
    /// The purchases the SDK answered and the game has not finished yet. At the lobby DoCheck
    /// looks at the last answer: a paid order is kept to be delivered by the server; an unpaid
    /// or cancelled one is dropped, nothing being delivered for it.
    /// </summary>
    public partial class CostInfoOrderManager
    {
        private static CostInfoOrderManager m_tSingleton;

        public static CostInfoOrderManager Instance
        {
            get { return m_tSingleton ?? (m_tSingleton = new CostInfoOrderManager()); }
        }

        private readonly List<SdkPayResult> m_listPaidOrder = new List<SdkPayResult>();
        private readonly HashSet<string> m_setChecked = new HashSet<string>();

        /// <summary>paid orders still to be delivered</summary>
        public List<SdkPayResult> PaidOrders
        {
            get { return m_listPaidOrder; }
        }

        public void DoCheck()
        {
            SdkPayResult last = SDKBridge.LastPayResult;
            if (last == null || string.IsNullOrEmpty(last.orderId) || m_setChecked.Contains(last.orderId))
                return;
            m_setChecked.Add(last.orderId);
            if (last.state == SdkPayState.Paid)
                m_listPaidOrder.Add(last);
        }

        /// <summary>the server delivered the order</summary>
        public void OnOrderDelivered(string orderId)
        {
            m_listPaidOrder.RemoveAll(o => o.orderId == orderId);
        }
    }
}
