using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>The malls (money store tabs): their list, each one's products and purchases.</summary>
    public partial class VIPData
    {
        // the mall list, as the mall list answer gave it
        private readonly List<MallConfigInfo> m_mallConfigInfos = new List<MallConfigInfo>();
        // mall id -> its sub-malls and purchases (mall info answer)
        private readonly Dictionary<int, MallListInfo> m_dicMallList = new Dictionary<int, MallListInfo>();
        // the malls the player opened since the list came
        private readonly HashSet<int> m_openMalls = new HashSet<int>();

        /// <summary>takes the mall list answer; the malls count as unopened again</summary>
        public void RefreshMallListData(C2SMallListResponse res)
        {
            if (res == null)
                return;
            m_mallConfigInfos.Clear();
            m_mallConfigInfos.AddRange(res.mall_list);
            m_openMalls.Clear();
        }

        /// <summary>takes a mall's info answer (its products and purchases)</summary>
        public void RefreshMallGiftData(C2SMallInfoResponse res)
        {
            if (res == null || res.mall_info == null)
                return;
            m_dicMallList[res.mall_info.mall_id] = res.mall_info;
        }

        /// <summary>takes a purchase's new count from a buy answer</summary>
        public void RefreshMallProductBuyInfo(C2SMallBuyResponse res)
        {
            if (res == null || res.buy_info == null)
                return;
            ProductBuyInfo info = res.buy_info;
            MallListInfo mall;
            if (!m_dicMallList.TryGetValue(info.mall_id, out mall))
            {
                mall = new MallListInfo { mall_id = info.mall_id };
                m_dicMallList[info.mall_id] = mall;
            }
            int i = mall.buy_infos.FindIndex(b => SameProduct(b, info.mall_id, info.sub_id, info.seat_id, info.group_index));
            if (i >= 0)
                mall.buy_infos[i] = info;
            else
                mall.buy_infos.Add(info);
        }

        public List<MallConfigInfo> GetMallConfigInfos()
        {
            return m_mallConfigInfos;
        }

        /// <summary>the mall's entry of the list (with its red point); null when not listed</summary>
        public MallConfigInfo GetBaseMallListById(int mallId)
        {
            return m_mallConfigInfos.Find(m => m.mall_id == mallId);
        }

        /// <summary>the mall's products and purchases; null before its info came</summary>
        public MallListInfo GetMallListById(int mallId)
        {
            MallListInfo mall;
            return m_dicMallList.TryGetValue(mallId, out mall) ? mall : null;
        }

        public void SetMallOpen(int mallId)
        {
            m_openMalls.Add(mallId);
        }

        public bool GetMallOpen(int mallId)
        {
            return m_openMalls.Contains(mallId);
        }

        private static bool SameProduct(ProductBuyInfo b, int mallId, int subId, int seatId, int groupIndex)
        {
            return b.mall_id == mallId && b.sub_id == subId && b.seat_id == seatId && b.group_index == groupIndex;
        }

        /// <summary>the player's purchases of a product; null when never bought</summary>
        public ProductBuyInfo GetProductBuyInfoByProductInfo(ProductItem product)
        {
            if (product == null)
                return null;
            MallListInfo mall;
            if (!m_dicMallList.TryGetValue(product.mall_id, out mall))
                return null;
            return mall.buy_infos.Find(b => SameProduct(b, product.mall_id, product.sub_id, product.seat_id, product.group_index));
        }

        /// <summary>
        /// Whether a product's buy condition is met (condition 0: none). When not, text gets what the
        /// condition asks.
        /// </summary>
        public bool ProductConditionOpen(int conditionId, ref string text)
        {
            if (conditionId == 0)
                return true;
            foreach (MallListInfo mall in m_dicMallList.Values)
            {
                foreach (ProductConditionInfo cond in mall.conditions)
                {
                    if (cond.condition_id != conditionId)
                        continue;
                    if (!cond.is_open)
                        text = cond.desc;
                    return cond.is_open;
                }
            }
            // a condition the server did not report as met stays closed
            text = GameData.PromptData.GetPrompt("MallConditionLocked");
            return false;
        }
    }
}
