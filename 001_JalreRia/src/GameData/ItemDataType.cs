namespace GameData
{
    /// <summary>Kinds of item (the Item table's m_nType), as the item icons tell them apart.</summary>
    public enum ItemDataType
    {
        NONE = 0,
        EQUIP = 1,
        GEMSTONE = 2,
        ROLE = 3,
        AVATAR = 4,
        BUDDYCARD = 5,
        RUNERULE = 6,
        BATTLEPASSROLE = 7,
        SPELLCARD = 8,
        BLESSING = 9,
        ARENA_JJ = 10,
        HEADFRAME = 11,
    }
}
