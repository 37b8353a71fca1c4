namespace Tableload
{
    /// <summary>A row of the VipPay table, keyed by m_nID.</summary>
    public partial class StrucCTblVipPay
    {
        public int m_nID;
        public int m_nDiamond;
        public int m_nPayID;
        public int m_nPrice;
    }
}
