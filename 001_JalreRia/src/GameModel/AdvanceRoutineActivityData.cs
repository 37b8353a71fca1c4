using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.advanceRoutineData: the advance routine's stages
    /// (their tasks) and the player's missions in each, from the activity info answer.
    /// </summary>
    public partial class AdvanceRoutineActivityData
    {
        private readonly List<AdvanRoutineTaskInfo> m_taskInfoLst = new List<AdvanRoutineTaskInfo>();
        private readonly List<AdvanRoutineActivityInfo> m_activityInfoLst = new List<AdvanRoutineActivityInfo>();

        /// <summary>takes the info answer: the stages, by id, and the missions of each</summary>
        public void UpdateAdvanceRoutineInfo(C2SNewAdvanceRoutineActivityInfoResponse response)
        {
            if (response == null)
                return;
            m_taskInfoLst.Clear();
            foreach (AdvanceRoutineActivityConfig conf in response.configs)
                m_taskInfoLst.Add(new AdvanRoutineTaskInfo(conf));
            m_taskInfoLst.Sort((a, b) => a.m_activityId.CompareTo(b.m_activityId));
            m_activityInfoLst.Clear();
            foreach (AdvanceRoutineActivityProgress progress in response.activities)
                m_activityInfoLst.Add(new AdvanRoutineActivityInfo(progress));
            // the screen redraws on this answer, its stage list scrolled to the current stage
            Global.Messenger.Broadcast<bool>(Global.DgMsgID.C2SADVANCEROUTINEACTIVITYINFORESPONSE, true);
        }

        public List<AdvanRoutineTaskInfo> GetTaskInfoLst()
        {
            return m_taskInfoLst;
        }

        public List<AdvanRoutineActivityInfo> GetActivityInfoLst()
        {
            return m_activityInfoLst;
        }

        public AdvanRoutineTaskInfo GetTaskInfoById(int activityId)
        {
            return m_taskInfoLst.Find(t => t.m_activityId == activityId);
        }

        public AdvanRoutineActivityInfo GetActivityInfoById(int activityId)
        {
            return m_activityInfoLst.Find(a => a.m_activityId == activityId);
        }
    }
}

/// <summary>A stage of the advance routine: its tab and its two task lists.</summary>
public partial class AdvanRoutineTaskInfo
{
    public int m_activityId;
    public string m_tabName = "";
    public string m_desc = "";
    public List<AdvanRoutineSubTaskInfo> m_subTaskInfoLst = new List<AdvanRoutineSubTaskInfo>();

    public AdvanRoutineTaskInfo(AdvanceRoutineActivityConfig conf)
    {
        m_activityId = conf.activity_id;
        m_tabName = conf.tab_name;
        m_desc = conf.desc;
        m_subTaskInfoLst.Add(new AdvanRoutineSubTaskInfo(1, conf.stage_tasks));
        m_subTaskInfoLst.Add(new AdvanRoutineSubTaskInfo(2, conf.tasks));
    }

    private AdvanRoutineSubTaskInfo GetSub(int subTabId)
    {
        return m_subTaskInfoLst.Find(s => s.m_subTabId == subTabId);
    }

    /// <summary>the stage's own reward (sub tab 1)</summary>
    public AdvanRoutineSubTaskInfo GetLeftTask()
    {
        return GetSub(1);
    }

    /// <summary>the stage's tasks (sub tab 2)</summary>
    public AdvanRoutineSubTaskInfo GetRightTask()
    {
        return GetSub(2);
    }
}

/// <summary>A task list of a stage; newConfigs is the order the screen shows.</summary>
public partial class AdvanRoutineSubTaskInfo
{
    public int m_subTabId;
    public List<AdvanceRoutineActivityTaskConfig> configs = new List<AdvanceRoutineActivityTaskConfig>();
    public List<AdvanceRoutineActivityTaskConfig> newConfigs = new List<AdvanceRoutineActivityTaskConfig>();

    public AdvanRoutineSubTaskInfo(int subTabId, List<AdvanceRoutineActivityTaskConfig> list)
    {
        m_subTabId = subTabId;
        configs.AddRange(list);
        newConfigs.AddRange(list);
    }

    // claimable first, then under way, then claimed
    private static int Rank(MissionInfo mission)
    {
        if (mission == null)
            return 1;
        if (mission.status == ProtoCommon.STATUS_DONE)
            return 0;
        if (mission.status == ProtoCommon.STATUS_END)
            return 2;
        return 1;
    }

    /// <summary>orders the tasks as shown: by their missions' state, then as configured</summary>
    public void SortLeftLst(AdvanRoutineActivityInfo activityInfo)
    {
        List<AdvanceRoutineActivityTaskConfig> sorted = new List<AdvanceRoutineActivityTaskConfig>(configs);
        if (activityInfo != null)
        {
            // a stable sort keeps the configured order within a state
            List<int> order = new List<int>();
            for (int i = 0; i < sorted.Count; i++)
                order.Add(i);
            order.Sort((a, b) =>
            {
                int ra = Rank(activityInfo.GetInfoByTaskId(configs[a].task_id));
                int rb = Rank(activityInfo.GetInfoByTaskId(configs[b].task_id));
                return ra != rb ? ra.CompareTo(rb) : a.CompareTo(b);
            });
            sorted.Clear();
            foreach (int i in order)
                sorted.Add(configs[i]);
        }
        newConfigs = sorted;
    }
}

/// <summary>The player's missions of a stage.</summary>
public partial class AdvanRoutineActivityInfo
{
    public int m_activityId;
    /// <summary>the stage id that a claim names</summary>
    public int m_activityInfo;
    public List<MissionInfo> m_missions = new List<MissionInfo>();

    public AdvanRoutineActivityInfo(AdvanceRoutineActivityProgress progress)
    {
        m_activityId = progress.activity_id;
        m_activityInfo = progress.activity_id;
        m_missions.AddRange(progress.missions);
    }

    /// <summary>the mission of a task (0: the stage's own); null when there is none</summary>
    public MissionInfo GetInfoByTaskId(int taskId)
    {
        return m_missions.Find(m => m.mission_id == taskId);
    }
}
