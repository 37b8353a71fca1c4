namespace GameData
{
    public partial class CopyLevelData
    {
    }
}
