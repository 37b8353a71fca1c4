namespace Tableload
{
    // The pay, privilege and month card tables' columns that the VIP model reads.
    public partial class StrucCTblVipPay
    {
        public int m_nExtraDiamond;
        public int m_nType;
        public int m_nSort;
        public string m_strGooglePayProductID;
    }

    public partial class StrucCTblVIPPrivilegeInfo
    {
        /// <summary>the card (VipCardType) the privilege belongs to</summary>
        public int m_nCardType;
        /// <summary>how many times a day the privilege applies</summary>
        public int m_nTimes;
    }
}
