namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.activityTabDisplayData.</summary>
    public partial class ActivityTabDisplayData
    {
    }
}
