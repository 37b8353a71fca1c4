/*
 * Decides the red dot for a mall tab based on its store type. For a mall that is not open, only
 * the base mall list's red_point decides. For an open month-card mall, the dot shows when either
 * the gold or the diamond card has a daily reward waiting. For open newcomer or gift stores, every
 * sub-mall is scanned for a product that is flagged free or priced at zero. That product must also
 * be below its purchase limit and have an open buy condition. Pay stores and any other type never
 * show the dot.
 */
using UnityEngine;

using GameModel;
using protocol;

namespace JalreRia
{
    public class MallTagCondition : RedPointCondition
    {
        private int m_Id;
        private MoneyStoreType m_type;
        public MallTagCondition(int mallId, MoneyStoreType type, int templateId = 0)
            : base(templateId)
        {
            m_Id = mallId;
            m_type = type;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var isShow = false;

            switch (m_type)
            {
                case MoneyStoreType.MoneyStoreType_monthCard:
                    // When the mall is not open, a red_point type above zero shows the dot, and a
                    // missing list or a missing red_point hides it.
                    if (!vipData.GetMallOpen(m_Id))
                    {
                        var baseMailListInfo = ModelLayer.Instance.vipData.GetBaseMallListById(m_Id);
                        if (baseMailListInfo == null)
                        {
                            return false;
                        }
                        else if (baseMailListInfo.red_point != null && baseMailListInfo.red_point.type > 0)
                        {
                            return true;
                        }
                        return false;
                    }

                    // A pending daily reward on either card is enough.
                    foreach (var monthCardType in new MonthCardType[]{MonthCardType.GOLD, MonthCardType.DIAMOND})
                    {
                        if (vipData.GetMonthCardInfo(monthCardType).daily_reward_count > 0)
                        {
                            isShow = true;
                            break;
                        }
                    }
                    break;
                case MoneyStoreType.MoneyStoreType_newPlayer:
                // Newcomer and gift stores share the same open-mall test and product scan.
                case MoneyStoreType.MoneyStoreType_giftStore:
                    if (!vipData.GetMallOpen(m_Id))
                    {
                        var baseMailListInfo = ModelLayer.Instance.vipData.GetBaseMallListById(m_Id);
                        if (baseMailListInfo == null)
                        {
                            return false;
                        }
                        else if (baseMailListInfo.red_point != null && baseMailListInfo.red_point.type > 0)
                        {
                            return true;
                        }
                        return false;
                    }
                    // A missing mall list for an open mall hides the dot.
                    var mailListInfo = ModelLayer.Instance.vipData.GetMallListById(m_Id);
                    if (mailListInfo == null)
                    {
                        return false;
                    }

                    foreach (var subMallInfo in mailListInfo.submalls)
                    {
                        // Sub-malls with no products are skipped.
                        if (subMallInfo.products == null || subMallInfo.products.Count == 0)
                        {
                            continue;
                        }

                        foreach (var productInfo in subMallInfo.products)
                        {
                            // A product marked is_free qualifies without its price being read.
                            // Otherwise its first price entry must be zero.
                            if (productInfo.is_free == 1)
                            {
                                var productBuyInfo = ModelLayer.Instance.vipData.GetProductBuyInfoByProductInfo(productInfo);

                                // A missing buy record counts as zero purchases.
                                if ((productBuyInfo == null ? 0 : productBuyInfo.buy_times) < productInfo.max_buy_times)
                                {
                                    var time = "";
                                    if (ModelLayer.Instance.vipData.ProductConditionOpen(productInfo.buy_condition, ref time))
                                    {
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                int num = productInfo.price[0].count;
                                if (num == 0)
                                {
                                    var productBuyInfo = ModelLayer.Instance.vipData.GetProductBuyInfoByProductInfo(productInfo);

                                    if ((productBuyInfo == null ? 0 : productBuyInfo.buy_times) < productInfo.max_buy_times)
                                    {
                                        var time = "";
                                        if (ModelLayer.Instance.vipData.ProductConditionOpen(productInfo.buy_condition, ref time))
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Pay stores and any other type leave isShow false.
                case MoneyStoreType.MoneyStoreType_payStore:
                default:
                    break;
            }

            return isShow;
        }

        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }
    }
}
