namespace GameModel
{
    /// <summary>
    /// Texts and callbacks of the common confirmation dialog ([1] of its argument).
    /// </summary>
    public partial class TipsDialogUIData
    {
        public string m_strTipWords = "";
        public string m_strTipTitle = "";
        // the buttons' texts, which the dialog always sets: OK and Cancel unless a caller names others
        public string m_strTipComfirmText = GameData.PromptData.GetPrompt("Confirm");
        public string m_strTipCancelText = GameData.PromptData.GetPrompt("Cancel");
        // whether the dialog shows its close button
        public bool _bClose;

        // with bEventParam the *WithParam callbacks get the m_obj*Param objects
        public bool bEventParam;
        public object m_objComfirmParam;
        public object m_objCancelParam;

        public Callback ComfirmEvent;
        public Callback CancelEvent;
        public Callback<bool> ComfirmToggleEvent;
        public Callback<bool> CancelToggleEvent;
        public Callback<object> ComfirmEventWithParam;
        public Callback<object> CancelEventWithParam;
        public Callback<bool, object> ComfirmToggleEventWithParam;
        public Callback<bool, object> CancelToggleEventWithParam;

        public TipsDialogUIData(string words, Callback comfirm, Callback cancel = null, string title = "", bool bClose = false)
        {
            m_strTipWords = words ?? "";
            m_strTipTitle = title ?? "";
            ComfirmEvent = comfirm;
            CancelEvent = cancel;
            _bClose = bClose;
        }
    }
}
