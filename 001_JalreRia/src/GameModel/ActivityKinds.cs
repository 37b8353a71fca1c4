// Kinds and names the store and activity screens compare against (item kinds as the Item table
// numbers them, the pay apps, red point templates, screen names).

/// <summary>Item kinds (the Item table's m_nType) that the store screens show apart.</summary>
public enum ItemType_Define
{
    /// <summary>a hero fragment</summary>
    ITEM_ENTITY_DEBRIS = 17,
    /// <summary>a hero card</summary>
    ITEM_ENTITY = 26,
}

/// <summary>Item kinds (the Item table's m_nType) that the reward items show apart.</summary>
public enum EItemType
{
    ItemType_Buddy = ItemType_Define.ITEM_ENTITY,
}

/// <summary>What an icon's detail request is about.</summary>
public enum GEIconType
{
    Item = 0,
    Buddy = 1,
}

/// <summary>The pay apps a GM pay names.</summary>
public enum eAPPID
{
    eAppID_Default = 0,
    eAppID_Honor = 1,
}

/// <summary>Red point templates of the store tabs.</summary>
public static class RedPointTag
{
    /// <summary>a tab with something new or free</summary>
    public const int ShopTypeNews = 1;
}

/// <summary>The names screens are opened by.</summary>
public static class UI_Message
{
    public const string UGUI_Prompt_TipsCtrl = "UGUI_Prompt_TipsCtrl";
}

namespace GameProtocol
{
    /// <summary>Constants of the game's protocol.</summary>
    public static class GameConst
    {
        /// <summary>Item kinds (the Item table's m_nType) of the currencies.</summary>
        public enum ITEM_TYPE
        {
            /// <summary>points, bought with money</summary>
            E_ITEM_POINT = 1,
            /// <summary>the premium currency</summary>
            E_ITEM_YUANSHI = 2,
        }
    }
}

/// <summary>Item kinds (the Item table's m_nType) that the gold store's goods show apart.</summary>
public enum ENPropType
{
    /// <summary>a hero fragment</summary>
    UNIT = ItemType_Define.ITEM_ENTITY_DEBRIS,
    /// <summary>a hero card</summary>
    DYNAMIC = ItemType_Define.ITEM_ENTITY,
}
