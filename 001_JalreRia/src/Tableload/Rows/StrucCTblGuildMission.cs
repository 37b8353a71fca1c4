namespace Tableload
{
    /// <summary>A row of the GuildMission table, keyed by m_nID.</summary>
    public partial class StrucCTblGuildMission
    {
        public int m_nID;
        public int m_nRewardGuildCoin;
        public string m_strFinishCondition;
        public string m_strTaskDescription;
        public string m_strTaskJump;
        public string m_strTaskName;
    }
}
