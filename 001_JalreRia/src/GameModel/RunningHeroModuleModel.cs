using System.Collections.Generic;
using GameData;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The expedition (running hero) state: the server's info (copies, difficulty, perfect areas,
    /// resets, the chosen buddies) broadcast as RefreshrunningHeroInfo (and after a chest claim), the chosen buddies set anew (RefreshrunningHeroBuddyInfo),
    /// and the areas opened since the map last showed them.
    /// </summary>
    public partial class RunningHeroModuleModel
    {
        private RunningHeroInfo m_info;
        private List<RunningHeroBuddyInfo> m_buddies = new List<RunningHeroBuddyInfo>();
        private readonly List<int> m_newOpenAreas = new List<int>();
        private bool m_resetDifficult;

        public RunningHeroModuleModel()
        {
            ModelLayer.Listen<RunningHeroInfo>(DgMsgID.RefreshrunningHeroInfo, UpdateRunningHeroInfo);
            ModelLayer.Listen<RunningHeroInfo>(DgMsgID.MRARunningUpdateState, UpdateRunningHeroState);
            // a claimed chest's answer, handed on by the map
            ModelLayer.Listen<RunningHeroInfo>(DgMsgID.RUNNINGHERO_COPY_REFRESH, UpdateRunningHeroInfo);
            ModelLayer.Listen<List<RunningHeroBuddyInfo>>(DgMsgID.RefreshrunningHeroBuddyInfo, UpdateBuddyInfo);
        }

        public RunningHeroInfo CurRunningHeroInfo { get { return m_info; } }

        public List<RunningHeroBuddyInfo> CurBuddyInfo { get { return m_buddies; } }

        public int CurDifficult { get { return m_info != null ? m_info.difficult : 0; } }

        /// <summary>How many difficulties are open: up to the highest the player reached, at least one.</summary>
        public int CurOpenDifficult
        {
            get
            {
                int max = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PAI_MAX_RUNNINGHERO_DIFFICULT);
                return max > 1 ? max : 1;
            }
        }

        /// <summary>Resets of the copies used today.</summary>
        public int ResetTimes { get { return m_info != null ? m_info.reset_times : 0; } }

        public bool IsInitServerData()
        {
            return m_info != null;
        }

        /// <summary>
        /// Takes the new info. An area opens behind each copy that became finished since the last
        /// info of the same difficulty; those areas stay "new" until the map has shown them.
        /// </summary>
        public void UpdateRunningHeroInfo(RunningHeroInfo info)
        {
            if (info == null)
                return;
            if (m_info != null && m_info.difficult == info.difficult)
            {
                for (int i = 0; i < info.copy_list.Count; i++)
                {
                    bool wasFinished = i < m_info.copy_list.Count && m_info.copy_list[i] != null && m_info.copy_list[i].finished;
                    if (info.copy_list[i] != null && info.copy_list[i].finished && !wasFinished && !m_newOpenAreas.Contains(i + 1))
                        m_newOpenAreas.Add(i + 1);
                }
            }
            else
            {
                m_newOpenAreas.Clear();
            }
            m_info = info;
            // the info holds the buddies chosen for the expedition, with their HP left
            m_buddies = info.buddy_list;
        }

        /// <summary>
        /// A reset's or a perfect reward's new state: taken, then the map is told to show its
        /// difficulty again (UpdateRunningHeroLevel).
        /// </summary>
        private void UpdateRunningHeroState(RunningHeroInfo info)
        {
            UpdateRunningHeroInfo(info);
            if (info != null)
                Messenger.Broadcast(DgMsgID.UpdateRunningHeroLevel);
        }

        public void UpdateBuddyInfo(List<RunningHeroBuddyInfo> buddies)
        {
            m_buddies = buddies != null ? buddies : new List<RunningHeroBuddyInfo>();
        }

        /// <summary>The info after a quick pass (wipe-out).</summary>
        public void UpdateSettlementData(RunningHeroInfo info)
        {
            UpdateRunningHeroInfo(info);
        }

        public List<int> GetNewOpenAreaList()
        {
            return m_newOpenAreas;
        }

        public void removeNewOpenAreaIndex(int areaId)
        {
            m_newOpenAreas.Remove(areaId);
        }

        /// <summary>Set when the copies were reset: the map plays its reset once.</summary>
        public bool GetResetDifficultState()
        {
            return m_resetDifficult;
        }

        public void SetResetDifficultState(bool state)
        {
            m_resetDifficult = state;
        }
    }
}
