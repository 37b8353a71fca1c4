namespace GameData
{
    public partial class PracticeCourtData
    {
    }
}
