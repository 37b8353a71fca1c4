namespace GameData
{
    /// <summary>
    /// The pages of the bag. Each page but UIPackType_All holds the items whose table type
    /// (StrucCTblItem.m_nType) is its value; names of one page share a value.
    /// </summary>
    public enum UIPackType
    {
        UIPackType_All = 0,
        UIPackType_Equip = 1,
        UIPackType_Equipment = UIPackType_Equip,
        UIPackType_Item = 2,
        UIPackType_Goods = 3,
        UIPackType_Fushi = 4,
        UIPackType_Hero = 5,
        UIPackType_Role = UIPackType_Hero,
        UIPackType_Warsoul = 6,
        UIPackType_Fairy = UIPackType_Warsoul,
        UIPackType_Gem = 7,
        Gem = UIPackType_Gem,
        UIPackType_Jewelry = 8,
        emUIBagPack_Debris = 9,
    }
}
