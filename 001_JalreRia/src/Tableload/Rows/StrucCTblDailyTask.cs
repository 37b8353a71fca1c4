namespace Tableload
{
    /// <summary>A row of the DailyTask table, keyed by m_nID.</summary>
    public partial class StrucCTblDailyTask
    {
        public int m_nID;
        public int m_nActivation;
        public string m_strAwardID;
        public string m_strFinishCondition;
        public string m_strPlaceHolder;
        public string m_strTaskDescription;
        public string m_strTaskDetail;
        public string m_strTaskJump;
        public string m_strTaskName;
    }
}
