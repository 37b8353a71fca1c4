namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.activitiyModel.</summary>
    public partial class ActivitiyModel
    {
    }
}
