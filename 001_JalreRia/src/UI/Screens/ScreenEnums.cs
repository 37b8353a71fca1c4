namespace JalreRia
{
    /// <summary>The tabs of the collection screen; the first is the one it opens on.</summary>
    public enum CollectionType
    {
        COLLECTION_BUDDY = 0,
        COLLECTION_TIES = 1,
        COLLECTION_RELIC = 2,
    }
}

namespace GameData
{
    /// <summary>
    /// How a line of a plot dialog is shown: spoken from the left or the right, told aside, or a
    /// choice the player picks from.
    /// </summary>
    public enum DialogUnitType
    {
        LEFT = 0,
        RIGHT = 1,
        ASIDE = 2,
        SELECT = 3,
    }
}
