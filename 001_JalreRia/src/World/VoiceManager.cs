namespace JalreRia
{
    /// <summary>
    /// The voice chat's side of the game: after the player's profile comes, the player signs in
    /// to the voice service with the player id; the voice chat needs that sign-in.
    /// </summary>
    public partial class VoiceManager
    {
        private static VoiceManager m_tSingleton;

        private string m_strUserId;

        public static VoiceManager Instance()
        {
            return m_tSingleton ?? (m_tSingleton = new VoiceManager());
        }

        public bool IsLogin
        {
            get { return !string.IsNullOrEmpty(m_strUserId); }
        }

        public string UserId
        {
            get { return m_strUserId; }
        }

        /// <summary>signs in the signed-in player (by the login's player id)</summary>
        public void Login()
        {
            long id = GameModel.ModelLayer.Instance.playerModel.m_nPlayerID;
            m_strUserId = id != 0 ? id.ToString() : null;
        }

        public void Logout()
        {
            m_strUserId = null;
        }
    }
}
