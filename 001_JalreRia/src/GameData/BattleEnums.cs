namespace GameData
{
    /// <summary>Item kinds (the Item table's m_nType) by number, as the item dialogs compare them.</summary>
    public enum ItemTypeEnum
    {
        /// <summary>A hero card.</summary>
        ItemType_17 = 17,
        /// <summary>A hero card of an event.</summary>
        ItemType_26 = 26,
    }

    /// <summary>Why the player leaves a fight or a lobby room.</summary>
    public enum EPlayExitType
    {
        /// <summary>Leaves to go to another room or record.</summary>
        Switch = 0,
        /// <summary>Gives the fight up (counts as lost).</summary>
        BatPlayFail = 1,
    }
}

namespace psdk
{
    /// <summary>Item kinds of the server's prize lists (the Item table's m_nType).</summary>
    public enum PropType
    {
        /// <summary>Pieces of a hero (its soul stones).</summary>
        PROP_TYPE_HERO_SOUL = 17,
        /// <summary>What raises a hero's fate.</summary>
        PROP_TYPE_HERO_EXTEND = 26,
    }
}
