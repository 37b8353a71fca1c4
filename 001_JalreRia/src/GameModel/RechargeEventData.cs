namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.rechargeEvtData.</summary>
    public partial class RechargeEventData
    {
    }
}
