namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.officePKModuleModel.</summary>
    public partial class OfflinePkModuleModel
    {
    }
}
