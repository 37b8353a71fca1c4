namespace GameData
{
    public partial class RoleData
    {
    }
}
