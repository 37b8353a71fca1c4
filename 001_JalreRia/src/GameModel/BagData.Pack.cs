/*
 * Filters the bag's items into one page by the Item table's type column, keyed by item guid.
 */
using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    public partial class BagData
    {
        /// <summary>The items of one bag page (all items for UIPackType_All), by guid.</summary>
        public Dictionary<ulong, Item> GetItemInfoByBagId(UIPackType type, bool onlyShown = true)
        {
            Dictionary<ulong, Item> dic = new Dictionary<ulong, Item>();
            foreach (Item item in m_items.Values)
            {
                var row = tablemgr.Instance.g_oTblItem.Get(item.item_id);
                // With onlyShown false, an item with no Item row still appears on the All page but
                // never on a typed page, since its type cannot be compared.
                if (onlyShown && row == null)
                    continue;
                if (type == UIPackType.UIPackType_All || (row != null && row.m_nType == (int)type))
                    dic[item.guid] = item;
            }
            return dic;
        }
    }
}
