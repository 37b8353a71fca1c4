namespace Tableload
{
    public partial class StrucCTblTask
    {
        /// <summary>Task type (main, branch, ...): the mission model sorts the tracked tasks by it.</summary>
        public int m_nTaskType;
    }
}
