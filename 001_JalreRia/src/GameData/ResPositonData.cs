namespace GameData
{
    public partial class ResPositonData
    {
    }
}
