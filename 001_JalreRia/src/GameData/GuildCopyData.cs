namespace GameData
{
    public partial class GuildCopyData
    {
    }
}
