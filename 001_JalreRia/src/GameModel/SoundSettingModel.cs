namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.soundSettingModel.</summary>
    public partial class SoundSettingModel
    {
    }
}
