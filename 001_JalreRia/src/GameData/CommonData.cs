namespace GameData
{
    public partial class CommonData
    {
    }
}
