/*
 * Reports whether a mall's sub-mall with the given sub id has a free product the player can still
 * take. A product is free when its first price entry is zero. It qualifies if the player's
 * purchase count is still below the product's maximum and its buy condition is open.
 */
using UnityEngine;

using GameModel;
using protocol;

namespace JalreRia
{
    public class MallFreeRewardCondition : RedPointCondition
    {
        private int m_Id;
        private int s_Id;
        public MallFreeRewardCondition(int mallId, int subId, int templateId = 0)
            : base(templateId)
        {
            m_Id = mallId;
            s_Id = subId;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var mailListInfo = ModelLayer.Instance.vipData.GetMallListById(m_Id);
            if (mailListInfo == null)
            {
                return false;
            }

            var isShow = false;
            foreach (var subMallInfo in mailListInfo.submalls)
            {
                // Sub-malls with other ids are skipped, as are those with no products.
                if (subMallInfo.sub_id != s_Id)
                {
                    continue;
                }
                if (subMallInfo.products == null || subMallInfo.products.Count == 0)
                {
                    continue;
                }
                foreach (var productInfo in subMallInfo.products)
                {
                    // Only the first price entry decides whether a product is free, so each
                    // scanned product needs at least one price entry.
                    int num = productInfo.price[0].count;
                    if (num == 0)
                    {
                        var productBuyInfo = ModelLayer.Instance.vipData.GetProductBuyInfoByProductInfo(productInfo);

                        // A missing buy record counts as zero purchases, so a product with a
                        // maximum of 1 and no record can still be claimed.
                        if ((productBuyInfo == null ? 0 : productBuyInfo.buy_times) < productInfo.max_buy_times)
                        {
                            // ProductConditionOpen can write to this string through ref; only its
                            // boolean result is used here.
                            var time = "";
                            if (ModelLayer.Instance.vipData.ProductConditionOpen(productInfo.buy_condition, ref time))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // Reaching this line means no free product qualified, so false is returned.
            return isShow;
        }
    }
}
