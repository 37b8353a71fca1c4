/*
 * Red point conditions for the activity screens and for demon spirit items, each a
 * RedPointCondition subclass whose CheckCondition returns true when its point should show and
 * always sets the out count to 0. The activity conditions judge data handed to them (campaign conf
 * and info, a rank entry, a state number, indexes) or ask the activity model by group, campaign
 * and unit. The demon spirit conditions combine the bag's demon spirit items, the demon spirit
 * model's mapping of spirits to buddies and the demon star and level tables. Per-item conditions
 * test one guid, while the bag-wide ones loop over every demon spirit and stop at the first that
 * qualifies. ResetDataInfo, ResetData and SetServerIndex swap in fresh data, so callers run them
 * before the next check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GameModel;
using GameData;
using protocol;

namespace JalreRia
{
    class ActivityDailyTaskCondition : RedPointCondition
    {
        /// <summary>
        /// Selects which of the four checks CheckCondition runs; it is set only by the constructor,
        /// and ResetDataInfo keeps it.
        /// </summary>
        public ActivityDailyTaskConditionType checkType;
        protected CampaignChallengeConf curConf;
        protected CampaignChallengeInfo curInfo;
        /// <summary>
        /// Scratch list for the CurPageState check, kept on the object and cleared at the start of
        /// each such check.
        /// </summary>
        List<CampaignChallengeConf.TaskInfo> TaskList = new List<CampaignChallengeConf.TaskInfo>();
        int curOperationDay;
        /// <summary>
        /// Largest day found among the conf's task_infos, never below 1; RightPageState uses it as
        /// the last day of the pages after the current one.
        /// </summary>
        int maxDay = 1;
        int curPage = 1;
        /// <summary>
        /// conf and info arrive as object and are cast, so a wrong type throws InvalidCastException
        /// here. info must not be null because its day is read at once; conf may be null, which
        /// leaves maxDay at 1.
        /// </summary>
        public ActivityDailyTaskCondition(ActivityDailyTaskConditionType type, object conf, object info, int curOperationDay, int curPage, int templateId = 0)
            : base(templateId)
        {
            this.checkType = type;
            curConf = (CampaignChallengeConf)conf;
            curInfo = (CampaignChallengeInfo)info;
            // A day of 0 is written back as 1 on the info object itself, so the day count starts
            // at 1.
            if (curInfo.day == 0) { curInfo.day = 1; }
            maxDay = 1;
            if (curConf != null)
            {
                // Scans every task for the highest day: tasks on days 1, 4 and 9 give maxDay 9.
                foreach (var item in curConf.task_infos)
                {
                    if (item.day > maxDay)
                    {
                        maxDay = item.day;
                    }
                }
            }
            this.curPage = curPage;
            this.curOperationDay = curOperationDay;
        }

        /// <summary>
        /// Runs the constructor's setup again on new conf and info, including the day fix and the
        /// maxDay scan, and keeps checkType; the casts and the null rules are the same as in the
        /// constructor.
        /// </summary>
        public void ResetDataInfo(object conf, object info, int curOperationDay, int curPage)
        {
            curConf = (CampaignChallengeConf)conf;
            curInfo = (CampaignChallengeInfo)info;
            if (curInfo.day == 0) { curInfo.day = 1; }
            maxDay = 1;
            if (curConf != null)
            {
                foreach (var item in curConf.task_infos)
                {
                    if (item.day > maxDay)
                    {
                        maxDay = item.day;
                    }
                }
            }
            this.curPage = curPage;
            this.curOperationDay = curOperationDay;
        }

        /// <summary>
        /// Only a mission whose status is 1 makes any of the page checks true; RewardProcess
        /// compares exp and levels instead.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            switch (checkType)
            {
                case ActivityDailyTaskConditionType.LeftPageState:
                    {
                        // Days of all pages before the current one, at seven days per page:
                        // curPage 3 gives days 1 to 14, and curPage 1 gives an empty list, so the
                        // check is false.
                        List<int> lays = new List<int>();
                        for (int i = 1; i < (curPage - 1) * 7 + 1; i++)
                        {
                            lays.Add(i);
                        }
                        if (curConf != null)
                        {
                            foreach (var item in curConf.task_infos)
                            {
                                // For a task on one of those days, only the first mission with the
                                // same id counts: status 1 ends the check with true, and any other
                                // status stops the search for that task.
                                if (lays.Contains(item.day))
                                {
                                    foreach (var one in curInfo.missions)
                                    {
                                        if (one.mission_id == item.task_id)
                                        {
                                            if (one.status == 1)
                                            {
                                                return true;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case ActivityDailyTaskConditionType.RightPageState:
                    {
                        List<int> lays = new List<int>();
                        // Days of all pages after the current one up to maxDay: curPage 2 with
                        // maxDay 20 gives days 15 to 20; when curPage * 7 is at least maxDay the
                        // list is empty and the check is false.
                        for (int i = curPage * 7 + 1; i <= maxDay; i++)
                        {
                            lays.Add(i);
                        }
                        if (curConf != null)
                        {
                            foreach (var item in curConf.task_infos)
                            {
                                if (lays.Contains(item.day))
                                {
                                    foreach (var one in curInfo.missions)
                                    {
                                        if (one.mission_id == item.task_id)
                                        {
                                            if (one.status == 1)
                                            {
                                                return true;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Only tasks of curOperationDay count here, not the whole page; a task with no
                // matching mission is skipped.
                case ActivityDailyTaskConditionType.CurPageState:
                    {
                        if (curConf != null)
                        {
                            TaskList.Clear();
                            foreach (var item in curConf.task_infos)
                            {
                                if (item.day == curOperationDay)
                                {
                                    TaskList.Add(item);
                                }
                            }
                            if (TaskList != null)
                            {
                                for (int i = 0; i < TaskList.Count; i++)
                                {
                                    CampaignChallengeConf.TaskInfo tmpInfo = TaskList[i];
                                    MissionInfo tpinfo = null;
                                    // Takes the first mission whose id matches the task, the same
                                    // rule the two page checks use.
                                    for (int j = 0; j < curInfo.missions.Count; j++)
                                    {
                                        if (curInfo.missions[j].mission_id == tmpInfo.task_id)
                                        {
                                            tpinfo = curInfo.missions[j];
                                            break;
                                        }
                                    }
                                    if (tpinfo != null)
                                    {
                                        if (tpinfo.status == 1)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case ActivityDailyTaskConditionType.RewardProcess:
                    {
                        // Example of the clamp: with 3 level_infos, a curOperationDay of 5 picks
                        // index 2 and a value of -1 picks index 0.
                        int tpindex = curOperationDay;
                        tpindex = tpindex >= curConf.level_infos.Count() ? curConf.level_infos.Count() - 1 : tpindex;
                        tpindex = tpindex < 0 ? 0 : tpindex;
                        // curOperationDay is clamped into the level_infos range before it is used
                        // as an index.
                        CampaignChallengeConf.LevelInfo tp1 = curConf.level_infos[tpindex];
                        var tp2 = curInfo.exp;
                        var tp3 = curConf.level_infos[tpindex].exp;
                        var tp4 = curInfo.rewarded_level;
                        // True when the player's exp has reached this level's exp and the rewarded
                        // level is still below it: exp 120 against a level 3 row needing 100, with
                        // rewarded_level 2, shows the point; with rewarded_level 3 it does not.
                        if (tp2 >= tp1.exp && tp4 < tp1.level)
                        {
                            return true;
                        }
                        break;
                    }
            }
            return false;
        }
    }

    /// <summary>
    /// Shows when the state given at construction is 1; nothing changes the state afterwards, so a
    /// new state needs a new object.
    /// </summary>
    internal class ActivityLogicRewardCondition : RedPointCondition
    {
        int state;
        public ActivityLogicRewardCondition(int state, int templateId = 0): base(templateId)
        {
            this.state = state;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            if (state == 1) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Red point for one rank challenge entry, in one of two modes: a first-time Show point and a
    /// Reward point.
    /// </summary>
    internal class ActivityRankChallengeCondition : RedPointCondition
    {
        private CampaignRankTopInfo item;
        private ActivityRankChallengeConditionType type;
        private int saveFirstActivityRankChallengeCondition;
        public ActivityRankChallengeCondition(ActivityRankChallengeConditionType type, CampaignRankTopInfo item, int templateId = 0) : base(templateId)
        {
            this.item = item;
            this.type = type;
        }
        /// <summary>
        /// Replaces the entry and keeps the mode, so the next check reads the new status and reward
        /// fields.
        /// </summary>
        public void ResetData(CampaignRankTopInfo item)
        {
            this.item = item;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            switch (type)
            {
                case ActivityRankChallengeConditionType.Show:
                    // Shows for an entry of status 1 until a nonzero value is stored under the
                    // unit's key in PlayerPrefs; GetInt returns 0 for a key that was never set.
                    if (item.status == 1)
                    {
                        saveFirstActivityRankChallengeCondition = PlayerPrefs.GetInt(string.Format("FirstActivityRankChallengeCondition_{0}", item.unit_id));
                        if (saveFirstActivityRankChallengeCondition == 0)
                        {
                            return true;
                        }
                    }
                    break;
                case ActivityRankChallengeConditionType.Reward:
                    // Reward mode: status 2, a reward string that is not empty, and not yet
                    // rewarded.
                    if (item.status == 2&& !string.IsNullOrEmpty(item.reward)&&!item.rewarded)
                    {
                        return true;
                    }
                    break;
            }

            return false;
        }
    }


    /// <summary>
    /// Compares an index fixed at construction with the latest index from SetServerIndex;
    /// serverIndex is 0 until that call.
    /// </summary>
    class ActivityOnlineCondition : RedPointCondition
    {
        int ownerIndex;
        int serverIndex;
        public ActivityOnlineCondition(int index, int templateId = 0)
            : base(templateId)
        {
            this.ownerIndex = index;
        }
        public void SetServerIndex(int index)
        {
            serverIndex = index;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            // Shows while ownerIndex is above serverIndex: owner 3 against server 2 shows, and
            // against server 3 it hides.
            if (ownerIndex <= serverIndex) return false;
            return true;
        }
    }

    /// <summary>
    /// Unit-level activity point: the answer comes from the activity model for this group, campaign
    /// and unit.
    /// </summary>
    public class ActivitySecTagCondition : RedPointCondition
    {
        private int curGroup;
        private int curCamId;
        private int curUnitId;

        public ActivitySecTagCondition(int groupId, int camId, int unitId, int templateId = 0) : base(templateId)
        {
            curGroup = groupId;
            curCamId = camId;
            curUnitId = unitId;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            return ModelLayer.Instance.activitiyModel.GetRedPoint_Unit(curGroup, curCamId, curUnitId);
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }

    /// <summary>
    /// Campaign-level activity point: the answer comes from the activity model for this group and
    /// campaign.
    /// </summary>
    public class ActivityTagCondition : RedPointCondition
    {
        private int curGroup;
        private int curCamId;

        public ActivityTagCondition(int groupId, int camId , int templateId = 0) : base(templateId)
        {
            curGroup = groupId;
            curCamId = camId;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            return ModelLayer.Instance.activitiyModel.GetRedPoint_Cam(curGroup, curCamId);
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }

 

    /// <summary>
    /// 魔魂装配红点
    /// </summary>
    public class DemonSpiritItemAssemblyCondition : RedPointCondition
    {
        /// <summary>
        /// Guid of the bag item this point is for; the bag is searched by it on every check.
        /// </summary>
        public UInt64 curGuid;
        public DemonSpiritItemAssemblyCondition(UInt64 guid, int templateId = 0) : base(templateId)
        {
            this.curGuid = guid;
        }

        /// <summary>
        /// False when the guid is not a demon spirit in the bag or has no demon data, and false
        /// when the spirit is already assigned to a buddy (a nonzero buddy guid).
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            Item item = bagModelData.GetDemonSpiritItemByItemId(curGuid);
            if (item == null || item.demon == null)
            {
                return false;
            }
            if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(curGuid) == 0)
            {
                //金幻魂灵与仙侣的对应列表
                Dictionary<int, BuddyJH> buddyJhList = DataLayer.Instance.entityTempData.GetBuddyJhList();
                // Keeps only the entries of the template list whose buddy template the player
                // owns; the keys come from a dictionary, so the adds can't clash.
                Dictionary<int, BuddyJH> ownBuddyJhList = new Dictionary<int, BuddyJH>();
                foreach (var item2 in buddyJhList)
                {
                    if (ModelLayer.Instance.heroModel.IsOwnHero(item2.Value.templateid))
                    {
                        ownBuddyJhList.Add(item2.Key, item2.Value);
                    }
                }
                //装配的金幻魂灵数量
                int curDemon = ModelLayer.Instance.demonSpiritModel.GetDemonSpiritAssemblyCount();
                // An unassigned spirit shows the point when owned buddies outnumber assembled
                // spirits: 4 owned and 3 assembled shows it, and 3 and 3 does not.
                if (ownBuddyJhList.Count > curDemon)
                {
                    return true;
                }
            }
            return false;
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }

    /// <summary>
    /// 魔魂装配红点
    /// </summary>
    public class DemonSpiritAssemblyCondition : RedPointCondition
    {
        public DemonSpiritAssemblyCondition(int templateId = 0) : base(templateId)
        {
        }

        /// <summary>
        /// Bag-wide version of the assembly point: first the same owned-buddy against
        /// assembled-count test, then a search for any spirit in the bag not yet assigned to a
        /// buddy.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            //金幻魂灵与仙侣的对应列表
            Dictionary<int, BuddyJH> buddyJhList = DataLayer.Instance.entityTempData.GetBuddyJhList();
            Dictionary<int, BuddyJH> ownBuddyJhList = new Dictionary<int, BuddyJH>();
            foreach (var item in buddyJhList)
            {
                if (ModelLayer.Instance.heroModel.IsOwnHero(item.Value.templateid))
                {
                    ownBuddyJhList.Add(item.Key, item.Value);
                }
            }
            //装配的金幻魂灵数量
            int curDemon = ModelLayer.Instance.demonSpiritModel.GetDemonSpiritAssemblyCount();
            bool isCanAssembly = false;
            if (ownBuddyJhList.Count>curDemon)
            {
                isCanAssembly = true;
            }
                               
            // The bag is only searched when a free slot exists, and the first unassigned spirit
            // found is enough to return true.
            if (isCanAssembly)
            {
                Dictionary<UInt64, Item> dic = bagModelData.GetDemonSpiritDic();
                foreach (var item in dic)
                {
                    if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.Value.guid) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }

    /// <summary>
    /// 魔魂进阶红点
    /// </summary>
    public class DemonSpiritItemStarupCondition : RedPointCondition
    {
        UInt64 curGuid;
        public DemonSpiritItemStarupCondition(UInt64 guid, int templateId = 0) : base(templateId)
        {
            this.curGuid = guid;
        }

        /// <summary>
        /// The opposite filter from assembly: only a spirit assigned to a buddy can star up, so an
        /// unassigned one is false.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            Item item = bagModelData.GetDemonSpiritItemByItemId(curGuid);
            if (item == null || item.demon == null)
            {
                return false;
            }
            if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(curGuid) == 0)
            {
                return false;
            }

            int templateId = item.item_id;
            // The table rows for this template give the highest star and, from the row whose star
            // is the current star + 1, the card count and the first entry of the '|' list as
            // "itemId;count": with a consume of "1001;5|2002;3" only 5 of item 1001 are required.
            // int.Parse throws on a number it can't read.
            List<Tableload.StrucCTblDemonStar> nextLevelData = tablemgr.Instance.g_oTblDemonStar.Get(templateId);
            int maxstar = 0;
            int needCardNum = 0;
            Dictionary<int, int> needItemIdAndNum = new Dictionary<int, int>();
            foreach (var item1 in nextLevelData)
            {
                if (maxstar < item1.m_nStar)
                {
                    maxstar = item1.m_nStar;
                }
                if (item1.m_nStar == item.demon.star + 1)
                {
                    needCardNum = item1.m_nConsumeCardNum;
                    string[] consumeArr = item1.m_strConsume.Split('|');
                    int itemId = 7;
                    int needNum = 0;
                    if (consumeArr.Length == 0)
                        continue;
                    if (consumeArr.Length > 0)
                    {
                        string[] nums = consumeArr[0].Split(';');
                        // An entry without a ';' adds no item requirement, so only the card count
                        // limits that star.
                        if (nums.Length > 1)
                        {
                            itemId = int.Parse(nums[0]);
                            needNum = int.Parse(nums[1]);
                            needItemIdAndNum.Add(itemId, needNum);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            // A spirit already at the highest star in its rows can't go further.
            if (item.demon.star == maxstar)
            {
                return false;
            }
            // The bag must hold needCardNum + 1 of the spirit's own template item: a row consuming
            // 2 cards needs 3. When no row has the next star, needCardNum stays 0, so 1 is enough
            // and no other item is required.
            if (ModelLayer.Instance.bagModelData.getItemCount(templateId) < needCardNum + 1)
            {
                return false;
            }
            // Every collected item requirement must be met in full; one short item hides the
            // point.
            foreach (var item1 in needItemIdAndNum)
            {
                if (ModelLayer.Instance.bagModelData.getItemCount(item1.Key) < item1.Value)
                {
                    return false;
                }
            }
            return true;
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }

    /// <summary>
    /// 魔魂升级红点
    /// </summary>
    public class DemonSpiritItemLevelupCondition : RedPointCondition
    {
        UInt64 curGuid;
        public DemonSpiritItemLevelupCondition(UInt64 guid, int templateId = 0) : base(templateId)
        {
            this.curGuid = guid;
        }

        /// <summary>
        /// Same pattern as the star-up check but over the level table; there is no card count, only
        /// the consume item of the row for the next level.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            Item item = bagModelData.GetDemonSpiritItemByItemId(curGuid);
            if (item == null || item.demon == null)
            {
                return false;
            }
            if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(curGuid) == 0)
            {
                return false;
            }
            int templateId = item.item_id;
            // Rows for this template: the highest m_nLevel is the cap, and the row for the current
            // level + 1 names the single item and count taken from its first '|' entry.
            List<Tableload.StrucCTblDemonLevel> nextLevelData = tablemgr.Instance.g_oTblDemonLevel.Get(templateId);
            int maxlevel = 0;
            Dictionary<int, int> needItemIdAndNum = new Dictionary<int, int>();
            foreach (var item1 in nextLevelData)
            {
                if (maxlevel < item1.m_nLevel)
                {
                    maxlevel = item1.m_nLevel;
                }
                if (item.demon.level + 1 == item1.m_nLevel)
                {
                    string[] consumeArr = item1.m_strConsume.Split('|');
                    int itemId = 7;
                    int needNum = 0;
                    if (consumeArr.Length == 0)
                        continue;
                    if (consumeArr.Length > 0)
                    {
                        string[] nums = consumeArr[0].Split(';');
                        if (nums.Length > 1)
                        {
                            itemId = int.Parse(nums[0]);
                            needNum = int.Parse(nums[1]);
                            needItemIdAndNum.Add(itemId, needNum);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            // A spirit at the cap is false even when the bag holds the items.
            if (item.demon.level == maxlevel)
            {
                return false;
            }
            foreach (var item1 in needItemIdAndNum)
            {
                if (ModelLayer.Instance.bagModelData.getItemCount(item1.Key) < item1.Value)
                {
                    return false;
                }
            }
            return true;
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }

    /// <summary>
    /// 魔魂进阶红点
    /// </summary>
    public class DemonSpiritStarupCondition : RedPointCondition
    {
        public DemonSpiritStarupCondition(int templateId = 0) : base(templateId)
        {
        }

        /// <summary>
        /// Bag-wide star-up point: each spirit runs the same test as
        /// DemonSpiritItemStarupCondition, and the loop stops with true at the first that passes;
        /// an empty bag, or a bag where no spirit passes, gives false.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            Dictionary<UInt64, Item> dic = bagModelData.GetDemonSpiritDic();
            bool isCanStarUp = false;
            foreach (var item in dic)
            {
                // Each skip sets the flag back to false, so the result only comes from the spirit
                // that ended the loop.
                if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.Value.guid) == 0)
                {
                    isCanStarUp = false;
                    continue;
                }
                // The spirit is fetched again by guid to get its demon data; a miss or missing
                // demon data skips it.
                Item demonItem = bagModelData.GetDemonSpiritItemByItemId(item.Value.guid);
                if (demonItem == null || demonItem.demon == null)
                {
                    isCanStarUp = false;
                    continue;
                }
                int templateId = demonItem.item_id;
                List<Tableload.StrucCTblDemonStar> nextLevelData = tablemgr.Instance.g_oTblDemonStar.Get(templateId);
                int maxstar = 0;
                int needCardNum = 0;
                Dictionary<int, int> needItemIdAndNum = new Dictionary<int, int>();
                foreach (var item1 in nextLevelData)
                {
                    if (maxstar < item1.m_nStar)
                    {
                        maxstar = item1.m_nStar;
                    }
                    if (item1.m_nStar == demonItem.demon.star + 1)
                    {
                        needCardNum = item1.m_nConsumeCardNum;
                        string[] consumeArr = item1.m_strConsume.Split('|');
                        int itemId = 7;
                        int needNum = 0;
                        if (consumeArr.Length == 0)
                            continue;
                        if (consumeArr.Length > 0)
                        {
                            string[] nums = consumeArr[0].Split(';');
                            if (nums.Length > 1)
                            {
                                itemId = int.Parse(nums[0]);
                                needNum = int.Parse(nums[1]);
                                needItemIdAndNum.Add(itemId, needNum);
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                if (demonItem.demon.star == maxstar)
                {
                    isCanStarUp = false;
                    continue;
                }
                // Same card rule as the per-item check: the template item count must be at least
                // needCardNum + 1.
                if (ModelLayer.Instance.bagModelData.getItemCount(templateId) < needCardNum + 1)
                {
                    isCanStarUp = false;
                    continue;
                }
                bool meetNeedItemCon = true;
                foreach (var item1 in needItemIdAndNum)
                {
                    if (ModelLayer.Instance.bagModelData.getItemCount(item1.Key) < item1.Value)
                    {
                        meetNeedItemCon = false;
                        break;
                    }
                }
                if (!meetNeedItemCon)
                {
                    isCanStarUp = false;
                    continue;
                }
                isCanStarUp = true;
                break;
            }
            return isCanStarUp;
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }

    /// <summary>
    /// 魔魂升级红点
    /// </summary>
    public class DemonSpiritLevelupCondition : RedPointCondition
    {
        public DemonSpiritLevelupCondition(int templateId = 0) : base(templateId)
        {
        }

        /// <summary>
        /// Bag-wide level-up point: each assigned spirit runs the DemonSpiritItemLevelupCondition
        /// test, and the first spirit below its level cap whose next-level items are all in the bag
        /// returns true.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            Dictionary<UInt64, Item> dic = bagModelData.GetDemonSpiritDic();
            bool isCanStarUp = false;
            foreach (var item in dic)
            {
                if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.Value.guid) == 0)
                {
                    isCanStarUp = false;
                    continue;
                }
                Item demonItem = bagModelData.GetDemonSpiritItemByItemId(item.Value.guid);
                if (demonItem == null || demonItem.demon == null)
                {
                    isCanStarUp = false;
                    continue;
                }
                int templateId = demonItem.item_id;
                List<Tableload.StrucCTblDemonLevel> nextLevelData = tablemgr.Instance.g_oTblDemonLevel.Get(templateId);
                int maxlevel = 0;
                Dictionary<int, int> needItemIdAndNum = new Dictionary<int, int>();
                foreach (var item1 in nextLevelData)
                {
                    if (maxlevel < item1.m_nLevel)
                    {
                        maxlevel = item1.m_nLevel;
                    }
                    if (demonItem.demon.level + 1 == item1.m_nLevel)
                    {
                        string[] consumeArr = item1.m_strConsume.Split('|');
                        int itemId = 7;
                        int needNum = 0;
                        if (consumeArr.Length == 0)
                            continue;
                        if (consumeArr.Length > 0)
                        {
                            string[] nums = consumeArr[0].Split(';');
                            if (nums.Length > 1)
                            {
                                itemId = int.Parse(nums[0]);
                                needNum = int.Parse(nums[1]);
                                needItemIdAndNum.Add(itemId, needNum);
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                // At the level cap the spirit is skipped and the loop goes on to the next one.
                if (demonItem.demon.level == maxlevel)
                {
                    isCanStarUp = false;
                    continue;
                }
                bool meetNeedItemCon = true;
                foreach (var item1 in needItemIdAndNum)
                {
                    if (ModelLayer.Instance.bagModelData.getItemCount(item1.Key) < item1.Value)
                    {
                        meetNeedItemCon = false;
                        break;
                    }
                }
                if (!meetNeedItemCon)
                {
                    isCanStarUp = false;
                    continue;
                }
                isCanStarUp = true;
                break;
            }
            return isCanStarUp;
        }

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
    }
}
