namespace GameData
{
    public partial class JumpData
    {
    }
}
