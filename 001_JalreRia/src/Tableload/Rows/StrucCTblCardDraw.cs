namespace Tableload
{
    /// <summary>A row of the CardDraw table, keyed by m_nID.</summary>
    public partial class StrucCTblCardDraw
    {
        public int m_nID;
        public int m_nDiscount;
        public int m_nDiscountPrice;
        public int m_nItemID;
        public int m_nPoolID;
        public int m_nPrice;
        public int m_nbtnBuddyId;
        /// <summary>Display order of the draw kinds (lower first).</summary>
        public int m_nsortId;
        public string m_strDesc;
        public string m_strWishSet;
    }
}
