using System;
using System.Collections.Generic;
using JalreRia;
using net;
using protocol;

namespace GameModel
{
    /// <summary>The activity groups: their campaigns, asked of the server and kept by group.</summary>
    public partial class ActivitiyModel
    {
        private readonly Dictionary<int, ActivityCollect> m_dicCollect = new Dictionary<int, ActivityCollect>();

        /// <summary>
        /// Asks the server for a group's campaigns; the callback gets them, or null when the
        /// request failed.
        /// </summary>
        public void RequestActivityGroup(ActivityGroupType groupId, Action<ActivityCollect> callback)
        {
            C2SCampaignListRequest request = new C2SCampaignListRequest();
            request.group_id = (int)groupId;
            RpcNet.stubCampainService.CampaignList(RpcNet.Instance.SetCallBack((req, res, err) =>
            {
                ActivityCollect collect = null;
                C2SCampaignListResponse response = res as C2SCampaignListResponse;
                if (err == null && response != null)
                    collect = new ActivityCollect((int)groupId, response);
                if (callback != null)
                    callback(collect);
            }), request);
        }

        /// <summary>keeps a group's campaigns</summary>
        public void AddActivityCollectToDic(int groupId, ActivityCollect collect)
        {
            if (collect == null)
                return;
            m_dicCollect[groupId] = collect;
        }

        /// <summary>the group's campaigns as last received; null before</summary>
        public ActivityCollect GetActivityCollect(int groupId)
        {
            ActivityCollect collect;
            return m_dicCollect.TryGetValue(groupId, out collect) ? collect : null;
        }

        /// <summary>the group's node in the red point tree: one of the tree's activity roots</summary>
        public string getGroupName(ActivityGroupType groupId)
        {
            switch (groupId)
            {
                case ActivityGroupType.ActivityGroupType_welfare: return "Activity_OpenSever";
                case ActivityGroupType.ActivityGroupType_exchange: return "Activity_NewPlayer";
                case ActivityGroupType.eAGT_FoundationCampaign: return "Activity_FunDevelop";
                default: return "Activity_Normal";
            }
        }

        /// <summary>how many running campaigns of a group have something to claim</summary>
        public int GetCampaignNum(int groupId)
        {
            ActivityCollect collect = GetActivityCollect(groupId);
            if (collect == null)
                return 0;
            int num = 0;
            foreach (ActivitySchedule schedule in collect.GetOpenSchedules())
            {
                if (GetRedPoint_Cam(groupId, schedule.id))
                    num++;
            }
            return num;
        }
    }
}
