namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.battlePassData.</summary>
    public partial class BattlePassData
    {
    }
}
