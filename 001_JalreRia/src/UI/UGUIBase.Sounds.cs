namespace JalreRia
{
    public partial class UGUIBase
    {
        /// <summary>The Wwise events of a window's close button and of a window opening.</summary>
        public const string CLOSE_BUTTON_SOUND = "Play_UI_Close";
        public const string WINDOW_OPEN_SOUND = "Play_UI_Window";

        public void PlayCloseButtonSound()
        {
            WwiseManager.Instance.PlayAudio(CLOSE_BUTTON_SOUND);
        }

        /// <summary>the sound of a big window opening</summary>
        public void PlayDaWindowsSound()
        {
            WwiseManager.Instance.PlayAudio(WINDOW_OPEN_SOUND);
        }
    }
}
