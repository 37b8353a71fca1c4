namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.signData: the time the profile answer gave for the
    /// sign-in, which the sign-in days are counted from.
    /// </summary>
    public partial class SignData
    {
        /// <summary>the sign-in time (seconds) as the profile gave it; 0 before</summary>
        public long m_lSignTime;

        /// <summary>takes the sign-in time of the profile answer</summary>
        public void setTime(long signTime)
        {
            m_lSignTime = signTime;
        }
    }
}
