namespace GameData
{
    public partial class HeaderData
    {
    }
}
