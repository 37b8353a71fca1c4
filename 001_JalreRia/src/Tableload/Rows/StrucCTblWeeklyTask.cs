namespace Tableload
{
    /// <summary>A row of the WeeklyTask table, keyed by m_nID.</summary>
    public partial class StrucCTblWeeklyTask
    {
        public int m_nID;
        public string m_strFinishCondition;
        public string m_strPlaceHolder;
        public string m_strTaskDetail;
        public string m_strTaskJump;
    }
}
