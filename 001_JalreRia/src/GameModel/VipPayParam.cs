namespace GameModel
{
    /// <summary>One purchase as the screens hand it to the SDK or the pay dialog.</summary>
    public partial class VipPayParam
    {
        public int payID;
        /// <summary>the table price, as text</summary>
        public string prize = "";
        /// <summary>the price the app store reported, else the table price</summary>
        public string curPriceFromApp = "";
        public string curCurrencyCodeFromApp = "";
        /// <summary>the price as the pay dialog shows it</summary>
        public string curPayPriceInfo = "";
        /// <summary>the direct-buy id the purchase stands for ("" for plain packages)</summary>
        public string directID = "";
        public VIPPayDataInfo payDataInfo;
    }

    /// <summary>A package of the pay table (VipPay).</summary>
    public partial class VIPPayDataInfo
    {
        public int m_nID;
        public int m_nPayID;
        /// <summary>the price, a float as the pay dialog takes it</summary>
        public float m_nPrice;
        public int m_nDiamond;
        public int m_nExtraDiamond;
        /// <summary>0 plain diamonds; other values are the direct-buy kinds</summary>
        public int m_nType;
        public int m_nSort;
        public string m_nStrGooglePayProductID = "";

        public VIPPayDataInfo()
        {
        }

        public VIPPayDataInfo(Tableload.StrucCTblVipPay row)
        {
            m_nID = row.m_nID;
            m_nPayID = row.m_nPayID;
            m_nPrice = row.m_nPrice;
            m_nDiamond = row.m_nDiamond;
            m_nExtraDiamond = row.m_nExtraDiamond;
            m_nType = row.m_nType;
            m_nSort = row.m_nSort;
            m_nStrGooglePayProductID = row.m_strGooglePayProductID ?? "";
        }
    }
}
