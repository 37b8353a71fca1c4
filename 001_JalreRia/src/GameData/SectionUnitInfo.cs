namespace GameData
{
    public partial class SectionUnitInfo
    {
    }
}
