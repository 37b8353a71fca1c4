namespace GameData
{
    public partial class AvatarData
    {
    }
}
