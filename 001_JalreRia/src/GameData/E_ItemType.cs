namespace GameData
{
    /// <summary>Item types (Item table m_nType) that screens treat apart.</summary>
    public enum E_ItemType
    {
        /// <summary>A recruit scroll: used, it brings its hero (the item's nActiveBuddy).</summary>
        RecruitScroll = ItemDataType.BUDDYCARD,
    }
}
