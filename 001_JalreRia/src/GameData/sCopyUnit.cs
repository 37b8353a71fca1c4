namespace GameData
{
    public partial class sCopyUnit
    {
    }
}
