using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>How the collection's hero list is sorted (the dropdown's option index).</summary>
    public enum CollectionBuddySortType
    {
        CollectionBuddySortType_Combatpower = 0,
        CollectionBuddySortType_Quality = 1,
    }

    /// <summary>One owned hero as the collection's hero list shows and sorts it.</summary>
    public partial class CollectionHeroState
    {
        public int templateid;
        public HeroPosState _heroInfo;
        /// <summary>Sort group: 0 when the hero can be activated or raised in the book, else 1.</summary>
        public int _iActive;
        /// <summary>The hero's grade (quality).</summary>
        public int grade;
    }

    /// <summary>
    /// The collection (hero book): the book's level and claimable points, the heroes activated in
    /// it with their stars, the ties, the relics and the book's tasks, from the collection
    /// responses.
    /// </summary>
    public partial class CollectionModel
    {
        private CollectionBuddy m_book;
        private readonly Dictionary<int, CollectionBuddy> m_buddies = new Dictionary<int, CollectionBuddy>();
        private readonly Dictionary<int, CollectionTies> m_ties = new Dictionary<int, CollectionTies>();
        private CollectionRelicInfo m_relic = new CollectionRelicInfo();
        private readonly List<int> m_taskDone = new List<int>();
        private readonly Dictionary<int, MissionInfo> m_missions = new Dictionary<int, MissionInfo>();
        private List<CollectionHeroState> m_sortHeros;

        /// <summary>Takes the whole collection (the info response at login or on opening).</summary>
        public void SetCollectionInfo(C2SCollectionInfoResponse res)
        {
            if (res == null)
                return;
            m_buddies.Clear();
            m_ties.Clear();
            m_taskDone.Clear();
            m_missions.Clear();
            if (res.buddy != null)
                SetCollectionBuddyInfo(res.buddy);
            foreach (CollectionBuddy b in res.buddies)
            {
                if (b != null && b.id != 0)
                    m_buddies[b.id] = b;
            }
            foreach (CollectionTies t in res.ties)
                SetCollectionTies(t);
            SetCollectionRelicInfo(res.relic_info);
            m_taskDone.AddRange(res.task_done);
            foreach (MissionInfo m in res.missions)
            {
                if (m != null)
                    m_missions[m.mission_id] = m;
            }
        }

        /// <summary>
        /// The book's record from a response: its level and claimable points; when it names a hero
        /// (id), that hero's stars in the book too.
        /// </summary>
        public void SetCollectionBuddyInfo(CollectionBuddy buddy)
        {
            if (buddy == null)
                return;
            if (m_book == null)
                m_book = new CollectionBuddy();
            m_book.level = buddy.level;
            m_book.claim_point = buddy.claim_point;
            if (buddy.id != 0)
            {
                CollectionBuddy hero = new CollectionBuddy();
                hero.id = buddy.id;
                hero.activation = buddy.activation;
                m_buddies[buddy.id] = hero;
            }
        }

        /// <summary>The book (level, claimable points); null before the server sent it.</summary>
        public CollectionBuddy GetCollectionBuddy()
        {
            return m_book;
        }

        /// <summary>A hero's record in the book (activation: its stars there); null when not activated.</summary>
        public CollectionBuddy GetCollectionBuddyInfo(int templateId)
        {
            CollectionBuddy b;
            m_buddies.TryGetValue(templateId, out b);
            return b;
        }

        public void SetCollectionTies(CollectionTies ties)
        {
            if (ties != null)
                m_ties[ties.id] = ties;
        }

        /// <summary>An activated tie (activation: its level); null when never activated.</summary>
        public CollectionTies GetCollectionTiesInfo(int tiesId)
        {
            CollectionTies t;
            m_ties.TryGetValue(tiesId, out t);
            return t;
        }

        public void SetCollectionRelicInfo(CollectionRelicInfo relic)
        {
            if (relic != null)
                m_relic = relic;
        }

        /// <summary>The relic record: level, points, rewarded level and activated relics.</summary>
        public CollectionRelicInfo GetCollectionRelicInfo()
        {
            return m_relic;
        }

        /// <summary>The table row of a relic when it is activated, else null.</summary>
        public Tableload.StrucCTblCollectionRelic GetCollectionRelic(int relicId)
        {
            if (!m_relic.relic_ids.Contains(relicId))
                return null;
            return tablemgr.Instance.g_oTblCollectionRelic.Get(relicId);
        }

        public List<int> GetTaskDoneList()
        {
            return m_taskDone;
        }

        /// <summary>A task's reward was taken.</summary>
        public void SetTaskDone(int taskId)
        {
            if (!m_taskDone.Contains(taskId))
                m_taskDone.Add(taskId);
        }

        /// <summary>Progress of a collection task; null when the server sent none.</summary>
        public MissionInfo GetMissionInfo(int taskId)
        {
            MissionInfo m;
            m_missions.TryGetValue(taskId, out m);
            return m;
        }

        public void SetMissionInfo(MissionInfo info)
        {
            if (info != null)
                m_missions[info.mission_id] = info;
        }

        /// <summary>Rebuilds the hero list of the collection from the owned heroes.</summary>
        public void InitSortHeroList()
        {
            List<CollectionHeroState> list = new List<CollectionHeroState>();
            foreach (HeroPosState pos in ModelLayer.Instance.heroModel.GetAllHeroStateList())
            {
                CollectionHeroState s = new CollectionHeroState();
                s.templateid = pos.templateId;
                s._heroInfo = pos;
                pos.combatPower = ModelLayer.Instance.heroModel.GetAttrValueInt(pos.templateId, (int)GameData.AttrID.ATTRID_PLAYER_FIGHTSCORE);
                BuddyJH jh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(pos.templateId);
                s.grade = jh != null ? (int)jh.grade : 0;
                UpdateActive(s);
                list.Add(s);
            }
            m_sortHeros = list;
        }

        /// <summary>The collection's hero list (built from the owned heroes on first use).</summary>
        public List<CollectionHeroState> GetSortHeros()
        {
            if (m_sortHeros == null)
                InitSortHeroList();
            return m_sortHeros;
        }

        /// <summary>A hero's activation changed: its sort group is worked out again.</summary>
        public void SetHeroState(int templateId)
        {
            foreach (CollectionHeroState s in GetSortHeros())
            {
                if (s.templateid == templateId)
                    UpdateActive(s);
            }
        }

        /// <summary>The stars a hero shows now (its star index turned into big stars).</summary>
        public int GetHeroStars(int templateId)
        {
            int index = ModelLayer.Instance.heroModel.GetAttrValueInt(templateId, (int)GameData.AttrID.STAR);
            return DataLayer.Instance.roleData.GetCurIndexStar(index);
        }

        private void UpdateActive(CollectionHeroState s)
        {
            CollectionBuddy b = GetCollectionBuddyInfo(s.templateid);
            int stars = GetHeroStars(s.templateid);
            bool canUp = b == null ? stars > 0 : stars > b.activation;
            s._iActive = canUp ? 0 : 1;
        }
    }
}
