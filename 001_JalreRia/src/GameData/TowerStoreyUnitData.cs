namespace GameData
{
    public partial class TowerStoreyUnitData
    {
    }
}
