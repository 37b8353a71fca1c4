namespace GameData
{
    public partial class ConfigData
    {
    }
}
