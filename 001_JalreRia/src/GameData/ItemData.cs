using System;
using Tableload;

namespace GameData
{
    /// <summary>
    /// An item as the views show it: its template id and count, with the rest filled from the
    /// Item table by UpdateItemData.
    /// </summary>
    public partial class ItemData
    {
        public int m_nItemID;
        public long count;
        public long guid;
        public int level;

        public int m_nType;
        public int m_nQuality;
        public string m_strIcon = "";
        public string m_strName = "";
        public string m_strItemDesc = "";
        /// <summary>The hero that the item activates (a hero card or its token), else 0.</summary>
        public int nActiveBuddy;
        public bool m_bisHasHeader;
        public long m_endTimeStamp;

        /// <summary>The Item table row of m_nItemID (null when the table has none).</summary>
        public StrucCTblItem m_tblItem;

        /// <summary>
        /// How many of a template the player holds. The bag model sets this; when unset,
        /// UpdateItemData keeps the count it was given.
        /// </summary>
        public static Func<int, long> HeldCount;

        public ItemData()
        {
        }

        public ItemData(int itemId, long num)
        {
            m_nItemID = itemId;
            count = num;
        }

        /// <summary>
        /// Fills the item's type, quality, icon, name and description from its Item row; with
        /// bFromBag the count becomes what the player holds. False when the table has no row.
        /// </summary>
        public bool UpdateItemData(bool bFromBag = true)
        {
            m_tblItem = tablemgr.Instance.g_oTblItem.Get(m_nItemID);
            if (bFromBag && HeldCount != null)
            {
                count = HeldCount(m_nItemID);
            }
            if (m_tblItem == null)
            {
                return false;
            }
            m_nType = m_tblItem.m_nType;
            m_nQuality = m_tblItem.m_nQuality;
            m_strIcon = m_tblItem.m_strIcon ?? "";
            m_strName = m_tblItem.m_strName ?? "";
            m_strItemDesc = m_tblItem.m_strItemDesc ?? "";
            nActiveBuddy = m_tblItem.m_nBuddyActive;
            return true;
        }
    }
}
