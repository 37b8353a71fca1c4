using System.Collections.Generic;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>The recruit pools, by draw type.</summary>
    public enum RecruitCenterType
    {
        NewUser = 1,
        Normal = 2,
        HighLevel = 3,
        Permanent = 4,
        LimitTime = 5,
        TimeLimited = LimitTime,
    }

    /// <summary>The player's recruit counts of the day, from the recruit info.</summary>
    public partial class DrawCardInfo
    {
        /// <summary>The last free normal recruit (a time stamp, seconds).</summary>
        public int lastNormalTime;
        public int todayNormalFreeCount;
        public int todayHighCount;
        public int todayLimitCount;
    }

    /// <summary>
    /// Client model behind ModelLayer.Instance.drawCardModel: the recruit pools' draw info by
    /// draw type (from each draw result and the wish-list update), the claimed recruit task ids,
    /// and the player's recruit screen choices.
    /// </summary>
    public partial class DrawCardModel
    {
        // Draw info of each pool, by draw_type.
        private Dictionary<int, CardDrawInfo> m_cardDrawDic = new Dictionary<int, CardDrawInfo>();
        private CardDrawActivityConf m_limitTimeConf;
        private readonly DrawCardInfo m_drawCardInfo = new DrawCardInfo();
        // Recruit task ids whose reward was claimed.
        private HashSet<int> m_doneTaskIds = new HashSet<int>();

        /// <summary>The player ticked "skip animation" on the recruit screen.</summary>
        public bool BSkipAnim { get; set; }

        /// <summary>The player chose not to see the high recruit price tip again.</summary>
        public bool highRecruitHideTip;

        public DrawCardModel()
        {
            ModelLayer.Listen<CardDrawInfo>(DgMsgID.OnRecruitResultReceive, UpdateCardDrawInfo);
            ModelLayer.Listen<C2SCardDrawInfoResponse>(DgMsgID.OnReceiveRecruitInfo, UpdateRecruitInfo);
        }

        /// <summary>Takes the recruit info: every pool (replacing those known), the time-limited activity and the day's counts.</summary>
        public void UpdateRecruitInfo(C2SCardDrawInfoResponse info)
        {
            if (info == null)
            {
                return;
            }
            m_cardDrawDic.Clear();
            foreach (CardDrawInfo pool in info.draw_infos)
            {
                UpdateCardDrawInfo(pool);
            }
            m_limitTimeConf = info.activity_conf;
            m_drawCardInfo.lastNormalTime = info.last_normal_time;
            m_drawCardInfo.todayNormalFreeCount = info.today_normal_free_count;
            m_drawCardInfo.todayHighCount = info.today_high_count;
            m_drawCardInfo.todayLimitCount = info.today_limit_count;
        }

        /// <summary>The pool of the type, or null when the recruit info has none.</summary>
        public CardDrawInfo getCardDrawInfoByType(RecruitCenterType type)
        {
            CardDrawInfo info;
            m_cardDrawDic.TryGetValue((int)type, out info);
            return info;
        }

        /// <summary>The time-limited recruit's activity, or null when there is none.</summary>
        public CardDrawActivityConf GetLimitTimeActivityConf()
        {
            return m_limitTimeConf;
        }

        /// <summary>The player's recruit counts of the day.</summary>
        public DrawCardInfo GetDrawCardInfo()
        {
            return m_drawCardInfo;
        }

        /// <summary>All pools' draw info, by draw type.</summary>
        public Dictionary<int, CardDrawInfo> getCardDrawDic()
        {
            return m_cardDrawDic;
        }

        /// <summary>Stores (or replaces) the draw info of its pool.</summary>
        public void UpdateCardDrawInfo(CardDrawInfo info)
        {
            if (info == null)
            {
                return;
            }
            m_cardDrawDic[info.draw_type] = info;
        }

        /// <summary>Marks a recruit task's reward as claimed.</summary>
        public void setTaskStatue(int taskId)
        {
            m_doneTaskIds.Add(taskId);
        }

        public bool IsTaskDone(int taskId)
        {
            return m_doneTaskIds.Contains(taskId);
        }
    }
}
