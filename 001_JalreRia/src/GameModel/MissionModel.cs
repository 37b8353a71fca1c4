using System.Collections.Generic;
using Global;
using ProtoBuf;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The main and branch tasks: the mission list the server gives (asked for by
    /// sendGetTaskList and handed to the task views as MAIN_TASK_GET_TASK_LIST), the tasks whose
    /// reward was taken, and the tracked main/branch task ids. Names and types come from the task table.
    /// </summary>
    public partial class MissionModel
    {
        private readonly Dictionary<int, MissionInfo> m_missions = new Dictionary<int, MissionInfo>();
        private readonly HashSet<int> m_doneTasks = new HashSet<int>();

        public int m_nMainTrackId;
        public int m_nBranchTrackId;

        public void SetMissionList(C2SGetCommonMissionListResponse response)
        {
            m_missions.Clear();
            if (response == null || response.missions == null)
                return;
            foreach (MissionInfo info in response.missions)
            {
                m_missions[info.mission_id] = info;
                m_doneTasks.Remove(info.mission_id);
            }
        }

        public MissionInfo GetMission(int taskId)
        {
            MissionInfo info;
            m_missions.TryGetValue(taskId, out info);
            return info;
        }

        /// <summary>The task's reward was taken.</summary>
        public void DoneTaskEvent(int taskId)
        {
            m_doneTasks.Add(taskId);
            m_missions.Remove(taskId);
        }

        public bool bTaskDone(int taskId)
        {
            return m_doneTasks.Contains(taskId);
        }

        public string GetTaskName(int taskId)
        {
            var row = tablemgr.Instance.g_oTblTask.Get(taskId);
            return row != null ? row.m_strTaskName : "";
        }

        /// <summary>Task type (main, branch, ...) of the task table; 0 for an unknown task.</summary>
        public int GetTaskType(int taskId)
        {
            var row = tablemgr.Instance.g_oTblTask.Get(taskId);
            return row != null ? row.m_nTaskType : 0;
        }

        public void SetMainBranchTrackId(int mainTaskId, int branchTaskId)
        {
            m_nMainTrackId = mainTaskId;
            m_nBranchTrackId = branchTaskId;
        }
    }
}
