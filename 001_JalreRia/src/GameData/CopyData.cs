namespace GameData
{
    public partial class CopyData
    {
    }
}
