using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The daily screen's lists as the daily replies give them: the daily missions, the
    /// achievements by category, the guild missions and the stamina handouts (mission status:
    /// 0 in progress, 1 claimable, 2 claimed).
    /// </summary>
    public partial class GrowthGuideModel
    {
        public const int StatusClaimed = 2;

        private List<MissionInfo> m_dailyMissions;
        private List<MissionInfo> m_guildMissions;
        private readonly Dictionary<int, List<MissionInfo>> m_achieves = new Dictionary<int, List<MissionInfo>>();
        private List<C2SDailyTaskHubResponse.DailyThew.Item> m_thews;

        /// <summary>Takes the daily missions and the activation of the reply.</summary>
        public void SetDailyInfo(C2SGetPeriodMissionListResponse response)
        {
            if (response == null)
            {
                return;
            }
            m_dailyMissions = new List<MissionInfo>(response.missions);
            SetDailyActivitation(response.activationInfo);
        }

        /// <summary>Takes the activation points and the boxes claimed.</summary>
        public void SetDailyActivitation(ActivationInfo info)
        {
            if (info == null)
            {
                return;
            }
            SetActivation(info.day_activation, info.week_activation, info.daily_boxes, info.week_boxes);
        }

        /// <summary>The daily missions, null before the first reply.</summary>
        public List<MissionInfo> GetDailyMission()
        {
            return m_dailyMissions;
        }

        /// <summary>The daily mission's reward was taken.</summary>
        public void SetDailyMission(int missionId)
        {
            SetClaimed(m_dailyMissions, missionId);
        }

        public void SetAchieveInfo(C2SGetAchievementMissionListResponse response)
        {
            if (response == null)
            {
                return;
            }
            m_achieves.Clear();
            foreach (AchievementMissionGroup group in response.groups)
            {
                m_achieves[group.type] = new List<MissionInfo>(group.missions);
            }
        }

        /// <summary>The achievements of the category, null when the reply had none.</summary>
        public List<MissionInfo> GetAchieveData(int type)
        {
            List<MissionInfo> list;
            m_achieves.TryGetValue(type, out list);
            return list;
        }

        /// <summary>The achievement's reward was taken.</summary>
        public void SetAchieveDataStatus(int missionId)
        {
            foreach (List<MissionInfo> list in m_achieves.Values)
            {
                SetClaimed(list, missionId);
            }
        }

        /// <summary>A claimed achievement leaves its category (the next of its chain shows).</summary>
        public void RemoveAchieve(int missionId)
        {
            foreach (List<MissionInfo> list in m_achieves.Values)
            {
                list.RemoveAll(m => m.mission_id == missionId && m.status == StatusClaimed);
            }
        }

        public void SetGuildMission(List<MissionInfo> missions)
        {
            m_guildMissions = missions != null ? new List<MissionInfo>(missions) : null;
        }

        /// <summary>The guild missions, null before the first reply.</summary>
        public List<MissionInfo> _guildMission()
        {
            return m_guildMissions;
        }

        /// <summary>The guild mission's reward was taken.</summary>
        public void SetGuildData(int missionId)
        {
            SetClaimed(m_guildMissions, missionId);
        }

        public void SetThewList(C2SDailyTaskHubResponse.DailyThew thew)
        {
            if (thew == null)
            {
                return;
            }
            m_thews = new List<C2SDailyTaskHubResponse.DailyThew.Item>(thew.items);
        }

        public void SetThewList(C2SDailyThewActivityInfoResponse response)
        {
            if (response != null)
            {
                SetThewList(response.daily_thew);
            }
        }

        /// <summary>The stamina handouts of the day, null before the first reply.</summary>
        public List<C2SDailyTaskHubResponse.DailyThew.Item> GetThewList()
        {
            return m_thews;
        }

        private static void SetClaimed(List<MissionInfo> list, int missionId)
        {
            if (list == null)
            {
                return;
            }
            foreach (MissionInfo mission in list)
            {
                if (mission.mission_id == missionId)
                {
                    mission.status = StatusClaimed;
                }
            }
        }
    }
}
