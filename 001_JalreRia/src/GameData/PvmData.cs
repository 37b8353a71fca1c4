namespace GameData
{
    public partial class PvmData
    {
    }
}
