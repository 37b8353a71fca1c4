namespace GameData
{
    // The hero's star index attribute (what RoleData.GetCurIndexStar turns into shown stars), under
    // the names the collection, demon spirit and soul screens read it by.

    public enum HeroAttributeId
    {
        InitQuality = AttrID.starIndex,
    }

    public enum EAttriType
    {
        E_ATT_HEROTABLEID = AttrID.starIndex,
    }

    public static partial class PropertyDefine
    {
        public const int STAR = (int)AttrID.starIndex;
    }

    public partial class AttrOfHero
    {
        public enum Enum_HeroAttrName
        {
            nStar = AttrID.starIndex,
        }
    }

    /// <summary>Red point root nodes keyed by name (NodeType.X.ToString()).</summary>
    public enum NodeType
    {
        Gem,
    }
}
