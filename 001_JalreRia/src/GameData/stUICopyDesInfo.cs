namespace GameData
{
    public partial class stUICopyDesInfo
    {
    }
}
