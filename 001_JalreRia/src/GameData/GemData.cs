namespace GameData
{
    public partial class GemData
    {
    }
}
