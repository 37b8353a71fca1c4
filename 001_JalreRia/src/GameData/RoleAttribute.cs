namespace GameData
{
    /// <summary>A role's attributes as the stage screens read them (values of AttrID).</summary>
    public enum RoleAttribute
    {
        ATTR_STAR = (int)AttrID.STAR,
    }
}
