namespace GameData
{
    public partial class CopyWordData
    {
    }
}
