namespace GameData
{
    public partial class GuildTemplateData
    {
    }
}
