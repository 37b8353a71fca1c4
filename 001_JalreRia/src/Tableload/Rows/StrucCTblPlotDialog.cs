namespace Tableload
{
    /// <summary>
    /// A unit (one line) of a plot dialog, keyed by m_nDialogID (several rows a dialog).
    /// m_strChoices: "textKey;next|textKey;next" for a choice unit.
    /// </summary>
    public partial class StrucCTblPlotDialog
    {
        public int m_nDialogID;
        public int m_nUnitID;
        public int m_nType;
        public int m_nIsSimple;
        public int m_nCanSkip;
        public int m_nActorType;
        public int m_nActorID;
        public int m_nCamFollow;
        public int m_nReturnBgm;
        public int m_nWaitNextTime;
        public string m_strName;
        public string m_strIcon;
        public string m_strLabel;
        public string m_strDialogBg;
        public string m_strMusic;
        public string m_strVoiceId;
        public string m_strChoices;
    }
}
