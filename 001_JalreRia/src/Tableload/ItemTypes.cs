namespace Tableload
{
    /// <summary>
    /// Kinds of item (the Item table's m_nType) as the table tools name them; the values match
    /// GameData.ItemDataType where both name a kind.
    /// </summary>
    public enum ITEM_TYPE
    {
        CARD = 5,
        CARD_PIECE = 12,
        CALLING_SCROLLS = 13,
        EXCHANGE_HERO = 14,
        E_ITEM_POINT = 15,
        E_ITEM_YUANSHI = 16,
        // a title item: the designation screens put titles on and off by this type (6)
        ITEM_TYPE_TITLE = 6,
        MOUNT = 18,
    }

    /// <summary>Token items: a hero token, a token to exchange, an equipment exchange.</summary>
    public enum EM_ITEM_TYPE
    {
        TYPE_HERO_TOKEN = 19,
        TYPE_TOKEN_EXCHANGE = 20,
        TYPE_EXCH_EQUIP = 21,
    }

    /// <summary>How a title or head frame is unlocked (m_nUnlockItem).</summary>
    public enum TITLE_GET_TYPE
    {
        TITLE_GET_NONE = 0,
        TITLE_GET_BAG = 1,
    }
}
