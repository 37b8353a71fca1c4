using System.Collections.Generic;
using GameData;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The player's bag: every item the server gave (by guid), from the full item fetch
    /// (GetAllMaterItem and the other C2SMasterGetAllResponse broadcasts) and the partial updates
    /// (demon spirits, titles, head frames). Counts are by item template id.
    /// </summary>
    public partial class BagData
    {
        /// <summary>Item type (item table) of the currencies, which are shown without an owned count.</summary>
        public const int CurrencyItemType = 1;
        /// <summary>Misc table row holding the bag's size.</summary>
        public const int MiscBagSizeId = 1;

        private readonly Dictionary<ulong, Item> m_items = new Dictionary<ulong, Item>();

        public BagData()
        {
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.GetAllMaterItem, OnGetAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.C2SMasterGetAllResponse, OnGetAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.MSG_MASTER_GetAllItem, OnGetAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.DG_MSG_GameData_MasterItemChange, OnGetAll);
        }

        private void OnGetAll(C2SMasterGetAllResponse response)
        {
            if (response == null)
                return;
            SetItems(response.items);
        }

        /// <summary>Replaces the bag's content.</summary>
        public void SetItems(List<Item> items)
        {
            m_items.Clear();
            UpdateItems(items);
        }

        /// <summary>Adds or replaces the items; an item whose count fell to 0 leaves the bag.</summary>
        public void UpdateItems(List<Item> items)
        {
            if (items == null)
                return;
            foreach (Item item in items)
                UpdateItem(item);
        }

        public void UpdateItem(Item item)
        {
            if (item == null)
                return;
            if (item.count <= 0 && item.demon == null && item.fight_soul == null && item.title == null && item.head_frame == null)
                m_items.Remove(item.guid);
            else
                m_items[item.guid] = item;
        }

        /// <summary>How many of an item template the player has.</summary>
        public long getItemCount(long itemId)
        {
            long count = 0;
            foreach (Item item in m_items.Values)
            {
                if (item.item_id == itemId)
                    count += item.count > 0 ? item.count : 1;
            }
            return count;
        }

        /// <summary>The first item of a template, or null.</summary>
        public Item GetItemByItemId(int itemId)
        {
            foreach (Item item in m_items.Values)
            {
                if (item.item_id == itemId)
                    return item;
            }
            return null;
        }

        public Item GetItemByGuid(ulong guid)
        {
            Item item;
            m_items.TryGetValue(guid, out item);
            return item;
        }

        public bool bCurrencyType(int itemId)
        {
            var row = tablemgr.Instance.g_oTblItem.Get(itemId);
            return row != null && row.m_nType == CurrencyItemType;
        }

        /// <summary>Free places in the bag: its size (misc table) less the items in it.</summary>
        public int GetBagGrids()
        {
            var row = tablemgr.Instance.g_oTblMisc.Get(MiscBagSizeId);
            int size;
            if (row == null || !int.TryParse(row.m_strValue, out size))
                return 0;
            int free = size - m_items.Count;
            return free > 0 ? free : 0;
        }

        public Dictionary<ulong, Item> GetDemonSpiritDic()
        {
            Dictionary<ulong, Item> dic = new Dictionary<ulong, Item>();
            foreach (Item item in m_items.Values)
            {
                if (item.demon != null)
                    dic[item.guid] = item;
            }
            return dic;
        }

        public Item GetDemonSpiritItemByItemId(ulong guid)
        {
            Item item = GetItemByGuid(guid);
            return item != null && item.demon != null ? item : null;
        }

        /// <summary>The spirit of an answer that carries it as its bag item.</summary>
        public void UpdateDemonSpiritInfo(Item item)
        {
            if (item != null)
                UpdateDemonSpiritInfo(item.demon);
        }

        /// <summary>A demon spirit changed (level, star, refine): its item takes the new info.</summary>
        public void UpdateDemonSpiritInfo(DemonInfo demon)
        {
            if (demon == null)
                return;
            Item item = GetItemByGuid(demon.guid);
            if (item != null)
                item.demon = demon;
        }

        public Dictionary<ulong, Item> GetSpellDic()
        {
            Dictionary<ulong, Item> dic = new Dictionary<ulong, Item>();
            foreach (Item item in m_items.Values)
            {
                if (item.fight_soul != null)
                    dic[item.guid] = item;
            }
            return dic;
        }

        public List<Item> GetDesignationList()
        {
            List<Item> list = new List<Item>();
            foreach (Item item in m_items.Values)
            {
                if (item.title != null)
                    list.Add(item);
            }
            return list;
        }

        public List<Item> GetHeadFrameList()
        {
            List<Item> list = new List<Item>();
            foreach (Item item in m_items.Values)
            {
                if (item.head_frame != null)
                    list.Add(item);
            }
            return list;
        }

        public void UpdateDesignationData(List<Item> items)
        {
            UpdateItems(items);
        }

        public void UpdateHeadFrameData(List<Item> items)
        {
            UpdateItems(items);
        }
    }
}
