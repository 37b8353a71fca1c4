namespace GameData
{
    public partial class LanguageData
    {
    }
}
