namespace Tableload
{
    /// <summary>A row of the BuddyBreakStateTask table (several rows share one m_nID).</summary>
    public partial class StrucCTblBuddyBreakStateTask
    {
        public int m_nID;
        public int m_nTaskId;
        public int m_nTaskType;
        public string m_strDescribe;
        public string m_strName;
        public string m_strTaskCond;
        public string m_strTaskReward;
    }
}
