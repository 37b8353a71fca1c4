namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.practiceCourtModel.</summary>
    public partial class PracticeCourtModel
    {
    }
}
