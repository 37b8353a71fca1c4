namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.pvmModel.</summary>
    public partial class PvmModel
    {
    }
}
