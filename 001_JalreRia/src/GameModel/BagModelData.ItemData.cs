using GameData;
using protocol;

namespace GameModel
{
    public partial class BagModelData
    {
        /// <summary>An item of the bag by its template, with its table data; null when the bag has none.</summary>
        public ItemData GetItemDataByItemId(int itemId)
        {
            return ToItemData(ModelLayer.Instance.bagModelData.GetItemByItemId(itemId));
        }

        /// <summary>An item of the bag by its guid, with its table data; null when the bag has none.</summary>
        public ItemData GetItemDataByGuid(long guid)
        {
            return ToItemData(ModelLayer.Instance.bagModelData.GetItemByGuid((ulong)guid));
        }

        /// <summary>The heads (avatar items) the player owns.</summary>
        public System.Collections.Generic.List<ItemData> m_listHeader
        {
            get
            {
                var list = new System.Collections.Generic.List<ItemData>();
                foreach (Item item in ModelLayer.Instance.bagModelData.GetAllItems())
                {
                    ItemData data = ToItemData(item);
                    if (data.m_nType == (int)ItemDataType.AVATAR)
                        list.Add(data);
                }
                return list;
            }
        }

        private static ItemData ToItemData(Item item)
        {
            if (item == null)
                return null;
            ItemData data = new ItemData(item.item_id, item.count);
            data.guid = (long)item.guid;
            data.UpdateItemData(false);
            return data;
        }
    }
}
