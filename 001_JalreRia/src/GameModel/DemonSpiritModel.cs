namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.demonSpiritModel.</summary>
    public partial class DemonSpiritModel
    {
    }
}
