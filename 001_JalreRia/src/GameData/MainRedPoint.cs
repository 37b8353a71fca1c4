namespace GameData
{
    public partial class MainRedPoint
    {
    }
}
