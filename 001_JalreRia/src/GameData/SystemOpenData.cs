namespace GameData
{
    public partial class SystemOpenData
    {
    }
}
