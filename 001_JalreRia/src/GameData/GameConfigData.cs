namespace GameData
{
    public partial class GameConfigData
    {
    }
}
