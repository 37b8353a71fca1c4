namespace GameData
{
    public partial class CopyWordInfo
    {
    }
}
