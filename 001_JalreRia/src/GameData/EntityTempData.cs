namespace GameData
{
    public partial class EntityTempData
    {
    }
}
