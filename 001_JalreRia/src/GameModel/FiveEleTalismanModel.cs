namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.fiveEleTalismanModel.</summary>
    public partial class FiveEleTalismanModel
    {
    }
}
