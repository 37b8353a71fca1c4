using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>The activities (campaigns) of one group, as the campaign list answer gave them.</summary>
    public partial class ActivityCollect
    {
        public int groupId;
        public List<ActivitySchedule> lstActivitySchedule = new List<ActivitySchedule>();

        public ActivityCollect(int group, C2SCampaignListResponse response)
        {
            groupId = group;
            if (response == null)
                return;
            foreach (CampaignScheduleInfo info in response.campaigns)
                lstActivitySchedule.Add(new ActivitySchedule(group, info));
            lstActivitySchedule.Sort((a, b) => a.sort != b.sort ? a.sort.CompareTo(b.sort) : a.id.CompareTo(b.id));
        }

        /// <summary>the campaigns running now that have a running unit</summary>
        public List<ActivitySchedule> GetOpenSchedules()
        {
            return lstActivitySchedule.FindAll(s => s.IsOpen() && s.GetOpenModules().Count > 0);
        }

        /// <summary>the unit of this id, with its campaign; null when no campaign has it</summary>
        public ActivityModule_base GetActivityModule(int unitId, ref ActivitySchedule schedule)
        {
            foreach (ActivitySchedule s in lstActivitySchedule)
            {
                foreach (ActivityModule_base m in s.lstActivityModules)
                {
                    if (m.id == unitId)
                    {
                        schedule = s;
                        return m;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>One campaign: its time and its units (modules).</summary>
    public partial class ActivitySchedule
    {
        public int id;
        public int type;
        public string name = "";
        public int sort;
        public long start_time;
        public long end_time;
        public int groupId;
        public List<ActivityModule_base> lstActivityModules = new List<ActivityModule_base>();

        public ActivitySchedule(int group, CampaignScheduleInfo info)
        {
            groupId = group;
            id = info.id;
            type = info.type;
            name = info.name;
            sort = info.sort;
            start_time = info.start_time;
            end_time = info.end_time;
            foreach (CampaignUnitInfo unit in info.units)
                lstActivityModules.Add(ActivityModule_base.Create(this, unit));
        }

        /// <summary>running now: started, and not ended (0 means no end)</summary>
        public bool IsOpen()
        {
            long now = TimeUtil.TimeStamp;
            return (start_time == 0 || start_time <= now) && (end_time == 0 || now < end_time);
        }

        public List<ActivityModule_base> GetOpenModules()
        {
            return lstActivityModules.FindAll(m => m.IsOpen());
        }

        /// <summary>unit id -> unit name, of the running units only or of all</summary>
        public Dictionary<int, string> GetModules_Id_Name(bool onlyOpen)
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            foreach (ActivityModule_base m in lstActivityModules)
            {
                if (!onlyOpen || m.IsOpen())
                    dic[m.id] = m.name;
            }
            return dic;
        }
    }
}
