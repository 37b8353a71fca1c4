namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.sevenDaysLoginModel.</summary>
    public partial class SevenDaysLoginModel
    {
    }
}
