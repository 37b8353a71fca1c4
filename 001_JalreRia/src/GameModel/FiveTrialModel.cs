namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.fiveTrialModel.</summary>
    public partial class FiveTrialModel
    {
    }
}
