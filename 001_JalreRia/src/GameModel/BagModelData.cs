namespace GameModel
{
    /// <summary>
    /// The bag as the item screens of the older UI ask it: counts by item id (over the bag model
    /// data, BagData) and the names of the item types.
    /// </summary>
    public partial class BagModelData
    {
        /// <summary>How many of an item the player has.</summary>
        public long GetItemCountItemId(int itemId)
        {
            return ModelLayer.Instance.bagModelData.getItemCount(itemId);
        }

        /// <summary>How many of a dynamic item (fragments and the like) the player has.</summary>
        public long GetDyItemCount(int itemId)
        {
            return ModelLayer.Instance.bagModelData.getItemCount(itemId);
        }

        /// <summary>Name of an item type in the player's language (the item type table's text key); "" for an unknown type.</summary>
        public string GetTypeName(int type)
        {
            var row = tablemgr.Instance.g_oTblItemTypeBag.Get(type);
            return row != null ? GameData.DataLayer.Instance.languageData.GetLanguageText(row.m_strTypeName) : "";
        }
    }
}
