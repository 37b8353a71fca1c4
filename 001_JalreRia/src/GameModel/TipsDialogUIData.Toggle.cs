namespace GameModel
{
    public partial class TipsDialogUIData
    {
        /// <summary>A dialog with a "don't show again" toggle: the callbacks get the toggle's state.</summary>
        public TipsDialogUIData(string words, Callback<bool> comfirm, Callback<bool> cancel, string title = "", bool bClose = false)
        {
            m_strTipWords = words ?? "";
            m_strTipTitle = title ?? "";
            ComfirmToggleEvent = comfirm;
            CancelToggleEvent = cancel;
            _bClose = bClose;
        }
    }
}
