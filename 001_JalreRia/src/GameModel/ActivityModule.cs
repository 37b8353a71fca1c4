using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>
    /// A unit of a campaign (an activity module): its kind, time and the screen that shows it.
    /// Its red point follows what the unit's own answers say can be claimed.
    /// </summary>
    public partial class ActivityModule_base
    {
        public int id;
        /// <summary>the kind of unit (ActivityModuleType)</summary>
        public int type;
        public string name = "";
        public long start_time;
        public long end_time;
        /// <summary>the unit's picture, or other text the unit's screen shows</summary>
        public string str_info = "";
        public int groupId;
        public int camId;
        /// <summary>the red point node of the unit: "group.cam_id.unit_id"</summary>
        public string red_Point_Path = "";

        /// <summary>the unit of the kind a campaign unit names</summary>
        public static ActivityModule_base Create(ActivitySchedule schedule, CampaignUnitInfo info)
        {
            ActivityModule_base module;
            switch (info.type)
            {
                case ActivityModuleType.LOGIN_REWARD: module = new ActivityModule_loginReward(); break;
                case ActivityModuleType.ONLINE_REWARD: module = new ActivityModule_OnlineReward(); break;
                case ActivityModuleType.TASK:
                case ActivityModuleType.RECHARGE:
                case ActivityModuleType.LIMIT_GIFT: module = new ActivityModule_Task(); break;
                case ActivityModuleType.RANK: module = new ActivityModule_Rank(); break;
                case ActivityModuleType.RANK_CHALLENGE: module = new ActivityModule_RankChallenge(); break;
                case ActivityModuleType.LUCK_TREASURE: module = new ActivityModule_LuckTreasure(); break;
                case ActivityModuleType.GOLD_STORE: module = new ActivityModule_goldStore(); break;
                case ActivityModuleType.FUND_LEVEL:
                case ActivityModuleType.FUND_POWER:
                case ActivityModuleType.FUND_COPY: module = new ActivityModule_littlePass(); break;
                case ActivityModuleType.DAILY_TASK_REWARD: module = new ActivityModule_DailyTaskReward(); break;
                default: module = new ActivityModule_base(); break;
            }
            module.id = info.id;
            module.type = info.type;
            module.name = info.name;
            module.start_time = info.start_time;
            module.end_time = info.end_time;
            module.str_info = info.str_info;
            module.groupId = schedule.groupId;
            module.camId = schedule.id;
            module.red_Point_Path = string.Format("{0}.cam_{1}.unit_{2}",
                ModelLayer.Instance.activitiyModel.getGroupName((JalreRia.ActivityGroupType)schedule.groupId), schedule.id, info.id);
            ModelLayer.Instance.activitiyModel.SetRedPoint_Unit(module.groupId, module.camId, module.id, info.red_point);
            return module;
        }

        /// <summary>running now: started, and not ended (0 means no end)</summary>
        public bool IsOpen()
        {
            long now = TimeUtil.TimeStamp;
            return (start_time == 0 || start_time <= now) && (end_time == 0 || now < end_time);
        }

        /// <summary>the controller of the screen that shows this kind of unit; "" for none</summary>
        public virtual string GetActivityCtrlByType()
        {
            return "";
        }

        /// <summary>whether the unit's state (its info answer) leaves something to claim</summary>
        protected virtual bool HasReward(object info)
        {
            return false;
        }

        /// <summary>recomputes the unit's red point from its state</summary>
        public void SetRedPoint(object info)
        {
            ModelLayer.Instance.activitiyModel.SetRedPoint_Unit(groupId, camId, id, IsOpen() && HasReward(info));
        }

        /// <summary>whether a mission list holds a done mission whose reward waits</summary>
        protected static bool AnyDone(List<MissionInfo> missions)
        {
            if (missions == null)
                return false;
            foreach (MissionInfo m in missions)
            {
                if (m != null && m.status == SC_Mission_Status.DONE)
                    return true;
            }
            return false;
        }
    }

    /// <summary>Rewards for days logged in.</summary>
    public partial class ActivityModule_loginReward : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_loginRewardCtrl"; }

        protected override bool HasReward(object info)
        {
            CampaignLoginInfo login = info as CampaignLoginInfo;
            return login != null && AnyDone(login.missions);
        }
    }

    /// <summary>Rewards for time spent online; info: { CampaignOnlineConf, CampaignOnlineInfo }.</summary>
    public partial class ActivityModule_OnlineReward : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_OnlineRewardCtrl"; }

        protected override bool HasReward(object info)
        {
            object[] args = info as object[];
            CampaignOnlineConf conf = args != null && args.Length > 1 ? args[0] as CampaignOnlineConf : null;
            CampaignOnlineInfo online = args != null && args.Length > 1 ? args[1] as CampaignOnlineInfo : null;
            if (conf == null || online == null)
                return false;
            foreach (CampaignOnlineConf.ItemInfo item in conf.item_infos)
            {
                if (item.index > online.rewarded_index && item.online_seconds <= online.total_online_time)
                    return true;
            }
            return false;
        }
    }

    /// <summary>A task list (also the recharge and time-limited gift lists).</summary>
    public partial class ActivityModule_Task : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_TaskCtrl"; }

        protected override bool HasReward(object info)
        {
            CampaignTaskInfo task = info as CampaignTaskInfo;
            return task != null && AnyDone(task.missions);
        }
    }

    /// <summary>A ranking with rewards by place.</summary>
    public partial class ActivityModule_Rank : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_RankCtrl"; }
    }

    /// <summary>Rank challenges: a reward for reaching each top place; info: the top infos.</summary>
    public partial class ActivityModule_RankChallenge : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_RankChallengeCtrl"; }

        protected override bool HasReward(object info)
        {
            List<CampaignRankTopInfo> tops = info as List<CampaignRankTopInfo>;
            if (tops == null)
                return false;
            foreach (CampaignRankTopInfo top in tops)
            {
                if (top.status == SC_Mission_Status.DONE && !top.rewarded)
                    return true;
            }
            return false;
        }
    }

    /// <summary>The lucky draw with prizes for draw counts; info: { CampaignTurnConf, CampaignTurnInfo }.</summary>
    public partial class ActivityModule_LuckTreasure : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_LuckTreasureCtrl"; }

        protected override bool HasReward(object info)
        {
            object[] args = info as object[];
            CampaignTurnConf conf = args != null && args.Length > 1 ? args[0] as CampaignTurnConf : null;
            CampaignTurnInfo turn = args != null && args.Length > 1 ? args[1] as CampaignTurnInfo : null;
            if (conf == null || turn == null)
                return false;
            foreach (CampaignTurnConf.CountPrizeInfo prize in conf.count_prize_info)
            {
                if (prize.draw_count <= turn.draw_total_count && !turn.awarded_count.Contains(prize.draw_count))
                    return true;
            }
            return false;
        }
    }

    /// <summary>A store of the campaign.</summary>
    public partial class ActivityModule_goldStore : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_goldStoreCtrl"; }
    }

    /// <summary>A fund: free and deluxe rewards along a progress (level, power or copies).</summary>
    public partial class ActivityModule_littlePass : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_FundCtrl"; }
    }

    /// <summary>Daily tasks that give experience toward level rewards; info: { conf, info }.</summary>
    public partial class ActivityModule_DailyTaskReward : ActivityModule_base
    {
        public override string GetActivityCtrlByType() { return "UGUI_AcitityTemp_DailyTaskRewardCtrl"; }

        protected override bool HasReward(object info)
        {
            object[] args = info as object[];
            CampaignChallengeConf conf = args != null && args.Length > 1 ? args[0] as CampaignChallengeConf : null;
            CampaignChallengeInfo challenge = args != null && args.Length > 1 ? args[1] as CampaignChallengeInfo : null;
            if (challenge == null)
                return false;
            if (AnyDone(challenge.missions))
                return true;
            if (conf == null)
                return false;
            foreach (CampaignChallengeConf.LevelInfo level in conf.level_infos)
            {
                if (level.level > challenge.rewarded_level && level.exp <= challenge.exp)
                    return true;
            }
            return false;
        }
    }
}
