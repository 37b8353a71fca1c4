namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.skillModelData.</summary>
    public partial class SkillModelData
    {
    }
}
