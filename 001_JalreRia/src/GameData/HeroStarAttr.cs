namespace GameData
{
    // The hero's star attribute (its star index, as BuddyInfo.star fills it; RoleData.GetCurIndexStar
    // turns it into shown stars), under the names the collection, demon spirit and soul screens
    // read it by.

    public enum HeroAttributeId
    {
        InitQuality = AttrID.STAR,
    }

    public enum EAttriType
    {
        E_ATT_HEROTABLEID = AttrID.STAR,
    }

    public static partial class PropertyDefine
    {
        public const int STAR = (int)AttrID.STAR;
    }

    public partial class AttrOfHero
    {
        public enum Enum_HeroAttrName
        {
            nStar = AttrID.STAR,
        }
    }

    /// <summary>Red point root nodes keyed by name (NodeType.X.ToString()).</summary>
    public enum NodeType
    {
        Gem,
    }
}
