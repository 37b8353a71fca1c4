namespace GameData
{
    public partial class GameSettingData
    {
    }
}
