namespace JalreRia
{
    /// <summary>
    /// The full-screen video of the plot screens (the intro before the role is chosen): which
    /// video plays; Stop ends it. Nothing is drawn, so a video only holds its name until stopped.
    /// </summary>
    public partial class UIVideoPlayManager
    {
        public static readonly UIVideoPlayManager instance = new UIVideoPlayManager();

        private string m_playing;

        /// <summary>The video playing, or null.</summary>
        public string Playing
        {
            get { return m_playing; }
        }

        public void Play(string videoName)
        {
            m_playing = videoName;
        }

        public void Stop()
        {
            m_playing = null;
        }
    }
}
