namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.missionModelData.</summary>
    public partial class MissionModel
    {
    }
}
