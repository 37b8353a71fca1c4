namespace GameData
{
    public partial class CopyLimitData
    {
    }
}
