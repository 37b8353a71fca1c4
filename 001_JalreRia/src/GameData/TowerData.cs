namespace GameData
{
    public partial class TowerData
    {
    }
}
