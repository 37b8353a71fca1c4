namespace GameData
{
    public partial class MainViewData
    {
    }
}
