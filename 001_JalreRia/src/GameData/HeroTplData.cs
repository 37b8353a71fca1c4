namespace GameData
{
    public partial class HeroTplData
    {
    }
}
