namespace GameData
{
    public partial class MiscData
    {
    }
}
