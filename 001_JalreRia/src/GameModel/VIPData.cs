using System.Collections.Generic;
using GameData;
using protocol;
using JalreRia;
using Tableload;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.vipData: the month cards and the privileges they
    /// give, the malls (money store tabs) with their products and purchase counts, and the pay
    /// table's packages. Filled from the month card and mall responses.
    /// </summary>
    public partial class VIPData
    {
        // month cards by type (MonthCardType)
        private readonly Dictionary<int, MonthCardInfo> m_dicMonthCard = new Dictionary<int, MonthCardInfo>();
        // the day (days since 1970, server time) the month cards were last fetched; -1 never
        private long m_lMonthCardDay = -1;

        /// <summary>the first tap on the draw card entry still shows its hint</summary>
        public bool bFirstClickDrawCard = true;

        /// <summary>what the thew (stamina) reward info request answered</summary>
        public int thewRewardInfoList;

        public VIPData()
        {
            // the money store's month card answer is broadcast before the month card screen opens
            ModelLayer.Listen<List<MonthCardInfo>>(Global.DgMsgID.MSG_MONTH_CARD_GET_INFO_RESPONSE, UpdateMonthCardGiftBag);
            // the month card screen's daily claim answers with the cards as they are after it
            ModelLayer.Listen<List<MonthCardInfo>>(Global.DgMsgID.UPDATE_PLAYER_VIP_CARD_INFO, UpdateMonthCardGiftBag);
        }

        /// <summary>the server's day number of a time stamp (seconds)</summary>
        private static long DayOf(long timeStamp)
        {
            return timeStamp / 86400;
        }

        #region month cards

        /// <summary>
        /// Replaces the month cards with the server's list (month card info, buy and reward answers).
        /// </summary>
        public void UpdateMonthCardGiftBag(List<MonthCardInfo> cardList)
        {
            if (cardList == null)
                return;
            foreach (MonthCardInfo card in cardList)
            {
                if (card != null)
                    m_dicMonthCard[card.type] = card;
            }
            m_lMonthCardDay = DayOf(TimeUtil.TimeStamp);
        }

        /// <summary>the card of this type; a blank one (not bought, nothing to claim) when unknown</summary>
        public MonthCardInfo GetMonthCardInfo(MonthCardType type)
        {
            return GetMonthCardInfo((int)type);
        }

        public MonthCardInfo GetMonthCardInfo(int type)
        {
            MonthCardInfo card;
            if (!m_dicMonthCard.TryGetValue(type, out card))
            {
                card = new MonthCardInfo { type = type };
                m_dicMonthCard[type] = card;
            }
            return card;
        }

        /// <summary>true when the cards were not fetched yet today: the store asks the server again</summary>
        public bool GetMonthCardInfoDailyChange()
        {
            return m_lMonthCardDay != DayOf(TimeUtil.TimeStamp);
        }

        /// <summary>whether a card is running now (bought and not expired)</summary>
        public bool IsMonthCardActive(int type)
        {
            MonthCardInfo card;
            if (!m_dicMonthCard.TryGetValue(type, out card))
                return false;
            return card.expire_at != 0 && card.expire_at > TimeUtil.TimeStamp;
        }

        /// <summary>
        /// The daily rewards of the running cards that still wait to be claimed, added to the list;
        /// true when there is any.
        /// </summary>
        public bool GetMonthCardReward(ref List<ItemData> itemDataList)
        {
            if (itemDataList == null)
                itemDataList = new List<ItemData>();
            bool any = false;
            foreach (MonthCardInfo card in m_dicMonthCard.Values)
            {
                if (card.daily_reward_count <= 0 || !IsMonthCardActive(card.type))
                    continue;
                foreach (RewardInfo reward in card.daily_reward)
                {
                    itemDataList.Add(RewardData.GetItemData(reward.template_id, reward.count));
                    any = true;
                }
            }
            return any;
        }

        /// <summary>
        /// The running cards among the given ones (all cards when the list is empty): the list is
        /// left holding them; true when there is any.
        /// </summary>
        public bool GetVipPrivilege(ref List<VipCardType> cardList)
        {
            List<VipCardType> asked = cardList == null ? new List<VipCardType>() : new List<VipCardType>(cardList);
            List<VipCardType> open = new List<VipCardType>();
            foreach (int type in m_dicMonthCard.Keys)
            {
                VipCardType card = (VipCardType)type;
                if (IsMonthCardActive(type) && (asked.Count == 0 || asked.Contains(card)) && !open.Contains(card))
                    open.Add(card);
            }
            cardList = open;
            return open.Count > 0;
        }

        /// <summary>whether a running card gives this privilege</summary>
        public bool GetVipPrivilege(VipPrivilegeType privilege)
        {
            switch (privilege)
            {
                case VipPrivilegeType.MONTHCARD_NUMBER_ONE:
                    return IsMonthCardActive((int)VipCardType.Month);
                case VipPrivilegeType.MONTHCARD_NUMBER_TWO:
                    return IsMonthCardActive((int)VipCardType.Forever);
            }
            return false;
        }

        /// <summary>the privileges of a card (privilege id -> times), from the privilege table</summary>
        public Dictionary<int, int> GetVipCardRewardDicByType(VipCardType type)
        {
            Dictionary<int, int> dic = new Dictionary<int, int>();
            foreach (StrucCTblVIPPrivilegeInfo row in tablemgr.Instance.g_oTblVIPPrivilegeInfo.m_hTblVIPPrivilegeInfo.Values)
            {
                if (row.m_nCardType == (int)type)
                    dic[row.m_nID] = row.m_nTimes;
            }
            return dic;
        }

        #endregion

        #region pay packages

        /// <summary>every package of the pay table, by id</summary>
        public List<VIPPayDataInfo> GetAllCostList()
        {
            List<VIPPayDataInfo> list = new List<VIPPayDataInfo>();
            foreach (StrucCTblVipPay row in tablemgr.Instance.g_oTblVipPay.m_hTblVipPay.Values)
                list.Add(new VIPPayDataInfo(row));
            list.Sort((a, b) => a.m_nID.CompareTo(b.m_nID));
            return list;
        }

        /// <summary>the packages the pay store shows (type 0: plain diamonds), by their sort then price</summary>
        public List<VIPPayDataInfo> GetPaySortList()
        {
            List<VIPPayDataInfo> list = GetAllCostList().FindAll(p => p.m_nType == 0);
            list.Sort((a, b) => a.m_nSort != b.m_nSort ? a.m_nSort.CompareTo(b.m_nSort) : a.m_nPrice.CompareTo(b.m_nPrice));
            return list;
        }

        /// <summary>the package of a pay id; null when the pay table has none</summary>
        public VIPPayDataInfo GetVIPPayInfo(int payID)
        {
            StrucCTblVipPay row = tablemgr.Instance.g_oTblVipPay.Get(payID);
            return row == null ? null : new VIPPayDataInfo(row);
        }

        /// <summary>
        /// What a purchase of this pay id sends: the package, its price (the store's own when the
        /// app reported one), and the direct-buy id it stands for.
        /// </summary>
        public VipPayParam GetPayParam(int payID, string directID = "")
        {
            VIPPayDataInfo info = GetVIPPayInfo(payID) ?? new VIPPayDataInfo { m_nID = payID, m_nPayID = payID };
            VipPayParam param = new VipPayParam();
            param.payID = payID;
            param.payDataInfo = info;
            param.prize = info.m_nPrice.ToString();
            param.directID = directID ?? "";
            string price, currency;
            if (ModelLayer.Instance.platformSdkModel.GetAppPrice(payID, out price, out currency))
            {
                param.curPriceFromApp = price;
                param.curCurrencyCodeFromApp = currency;
                param.curPayPriceInfo = currency + " " + price;
            }
            else
            {
                param.curPriceFromApp = param.prize;
                param.curCurrencyCodeFromApp = "";
                param.curPayPriceInfo = string.Format(PromptData.GetPrompt("RMBDesc"), info.m_nPrice);
            }
            return param;
        }

        /// <summary>the SDK's purchase parameters for a package</summary>
        public SDKYapParam GetCurSDKPayParamNew(int payID, string prize, string pluginID, string curPriceFromApp,
            string curCurrencyCodeFromApp, int diamond, string ext, int payType, string directID)
        {
            SDKYapParam param = new SDKYapParam();
            VIPPayDataInfo info = GetVIPPayInfo(payID);
            param.Product_Id = info != null && !string.IsNullOrEmpty(info.m_nStrGooglePayProductID)
                ? info.m_nStrGooglePayProductID : payID.ToString();
            param.Product_Price = string.IsNullOrEmpty(curPriceFromApp) ? prize : curPriceFromApp;
            param.Pay_Id = payID;
            param.Currency_Code = curCurrencyCodeFromApp ?? "";
            param.Diamond = diamond;
            param.Pay_Type = payType;
            int direct;
            param.Direct_Id = int.TryParse(directID, out direct) ? direct : 0;
            param.Ext = string.IsNullOrEmpty(ext) ? pluginID ?? "" : ext;
            return param;
        }

        #endregion
    }

    /// <summary>Privileges that the month cards give.</summary>
    public enum VipPrivilegeType
    {
        MONTHCARD_NUMBER_ONE = 1,
        MONTHCARD_NUMBER_TWO = 2,
    }
}
