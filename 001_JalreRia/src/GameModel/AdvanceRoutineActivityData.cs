namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.advanceRoutineData.</summary>
    public partial class AdvanceRoutineActivityData
    {
    }
}
