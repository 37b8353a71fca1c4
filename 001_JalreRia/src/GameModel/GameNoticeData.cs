namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.gameNoticeData: the game's own notices of the
    /// banner (the championship notice). CheckData, at the login, makes the notice manager ready.
    /// </summary>
    public partial class GameNoticeData
    {
        public void CheckData()
        {
            if (JalreRia.GameNoticeManager.Instance() == null)
                JalreRia.GameNoticeManager.CreateInstance();
        }
    }
}
