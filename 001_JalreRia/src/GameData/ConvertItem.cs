namespace GameData
{
    public partial class ConvertItem
    {
    }
}
