namespace Tableload
{
    /// <summary>A row of the Task table, keyed by m_nID.</summary>
    public partial class StrucCTblTask
    {
        public int m_nID;
        public int m_nFinishDialog;
        public string m_strAwardID;
        public string m_strFinishCondition;
        public string m_strPlaceHolder;
        public string m_strTaskDetail;
        public string m_strTaskJump;
        public string m_strTaskName;
    }
}
