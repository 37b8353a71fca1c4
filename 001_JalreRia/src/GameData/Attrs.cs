/// <summary>Entity attributes as the rank screens name them (the values of GameData.AttrID).</summary>
public enum Attrs
{
    STARS = GameData.AttrID.ATTR_BUDDY_STAR_LEVEL,
}
