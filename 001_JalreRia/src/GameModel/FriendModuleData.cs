namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.friendModuleData.</summary>
    public partial class FriendModuleData
    {
    }
}
