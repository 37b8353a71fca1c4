using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>Where a hero stands for a given team (matrix); the files name the states several ways.</summary>
    public enum EHeroPosState
    {
        /// <summary>Owned, not in the team.</summary>
        Idle = 0,
        Plan = Idle,
        EPOST_STATE_OPEN = Idle,
        /// <summary>In the team.</summary>
        OnMatrix = 1,
        IN_TEAM = OnMatrix,
        BattleState = OnMatrix,
        Use = OnMatrix,
        /// <summary>Not owned: only its fragments are.</summary>
        Chip = 2,
        /// <summary>Cannot fight now (fell in the expedition).</summary>
        DIE = 3,
        Disabled = DIE,
    }

    /// <summary>One owned hero as a hero list shows it.</summary>
    public partial class HeroPosState
    {
        public long guid;
        public int templateId;
        public EHeroPosState state;
        /// <summary>Slot in the team (0 main, 1 left, 2 right), 3 when not in it.</summary>
        public int pos;
        /// <summary>The hero's quality: its star points.</summary>
        public int buddyQ;
    }

    /// <summary>One hero of the support screen: its support slot (1..5; NoSlot when in none), grade and power.</summary>
    public partial class SupportHeroItem
    {
        public const int NoSlot = 6;
        public long guid;
        public int templateid;
        public int pos;
        public int grade;
        public long power;
    }

    /// <summary>One owned hero: its guid, template and attribute values by attribute id.</summary>
    public partial class HeroAttr
    {
        public long guid;
        public int templateId;
        public readonly Dictionary<int, long> attrs = new Dictionary<int, long>();
        /// <summary>Shown in the hero lists.</summary>
        public bool Show = true;

        /// <summary>The hero's combat power.</summary>
        public long fight
        {
            get { return GetValue((int)GameData.AttrID.ATTRID_PLAYER_FIGHTSCORE); }
        }

        public long GetValue(int attrId)
        {
            long value;
            attrs.TryGetValue(attrId, out value);
            return value;
        }
    }

    /// <summary>
    /// The player's heroes (buddies), as the buddy list and buddy info responses give them
    /// (ResBuddyList, BuddyInfo, _MsgOnReqBuddyInfo: see HeroModel.Net.cs), with the "new" marks,
    /// the break tasks and the support (assistance) slots.
    /// </summary>
    public partial class HeroModel
    {
        /// <summary>Attribute ids the hero screens read by name.</summary>
        public enum HeroAttr
        {
            HERO_ATTR_STAR = (int)GameData.AttrID.STAR,
        }

        private readonly Dictionary<long, GameModel.HeroAttr> m_heroes = new Dictionary<long, GameModel.HeroAttr>();
        private readonly HashSet<long> m_newHeroes = new HashSet<long>();
        private readonly Dictionary<int, List<int>> m_breakTasks = new Dictionary<int, List<int>>();
        /// <summary>The support slots the screens show (positions 1..5).</summary>
        public const int SupportSlotCount = 5;
        private List<AssistanceInfo> m_assist = EmptySupportSlots();

        /// <summary>Forgets every hero (a new full list follows).</summary>
        public void ClearHeroes()
        {
            m_heroes.Clear();
        }

        /// <summary>Adds or refreshes one hero with the attribute values given (id, value).</summary>
        public void UpdateHero(long guid, int templateId, IEnumerable<KeyValuePair<int, long>> attrs)
        {
            GameModel.HeroAttr hero;
            if (!m_heroes.TryGetValue(guid, out hero))
            {
                hero = new GameModel.HeroAttr();
                hero.guid = guid;
                m_heroes[guid] = hero;
            }
            hero.templateId = templateId;
            if (attrs == null)
                return;
            foreach (KeyValuePair<int, long> a in attrs)
                hero.attrs[a.Key] = a.Value;
        }

        public GameModel.HeroAttr FindHeroByGuid(long guid)
        {
            GameModel.HeroAttr hero;
            m_heroes.TryGetValue(guid, out hero);
            return hero;
        }

        private GameModel.HeroAttr FindHeroByTemplate(int templateId)
        {
            foreach (GameModel.HeroAttr hero in m_heroes.Values)
            {
                if (hero.templateId == templateId)
                    return hero;
            }
            return null;
        }

        public long GetHeroGuidByTemplateId(int templateId)
        {
            GameModel.HeroAttr hero = FindHeroByTemplate(templateId);
            return hero != null ? hero.guid : 0;
        }

        public bool IsOwnHero(int templateId)
        {
            return FindHeroByTemplate(templateId) != null;
        }

        public bool IsMyMember(int templateId)
        {
            return IsOwnHero(templateId);
        }

        /// <summary>An attribute of the owned hero of a template; 0 when not owned.</summary>
        public int GetAttrValueInt(int templateId, int attrId)
        {
            GameModel.HeroAttr hero = FindHeroByTemplate(templateId);
            return hero != null ? (int)hero.GetValue(attrId) : 0;
        }

        public int GetAttrValueInt(int templateId, GameData.AttrID attrId)
        {
            return GetAttrValueInt(templateId, (int)attrId);
        }

        public int GetAttrValueInt(long templateId, int attrId)
        {
            return GetAttrValueInt((int)templateId, attrId);
        }

        /// <summary>Every owned hero, with its place in the team in use.</summary>
        public List<HeroPosState> GetAllHeroStateList()
        {
            return GetHeroStateList(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex, false, false, 0);
        }

        /// <summary>
        /// Every owned hero, with its place in the team of the given index (from the team layout);
        /// sorted, heroes in the team first, in slot order.
        /// </summary>
        public List<HeroPosState> GetHeroStateList(int index, bool sortByPos, bool showOnly, int exceptTemplate)
        {
            HeroLayOut layout = ModelLayer.Instance.heroLayOut;
            List<HeroPosState> list = new List<HeroPosState>();
            foreach (GameModel.HeroAttr hero in m_heroes.Values)
            {
                if (showOnly && !hero.Show)
                    continue;
                if (exceptTemplate != 0 && hero.templateId == exceptTemplate)
                    continue;
                HeroPosState state = new HeroPosState();
                state.guid = hero.guid;
                state.templateId = hero.templateId;
                LiteEntity e = layout.GetLiteInfoIndex(index, hero.templateId);
                state.state = e != null ? EHeroPosState.OnMatrix : EHeroPosState.Idle;
                state.pos = e != null ? e.iPos : HeroLayOut.SlotCount;
                state.combatPower = (int)hero.fight;
                state.buddyQ = (int)hero.GetValue((int)GameData.AttrID.STAR);
                list.Add(state);
            }
            if (sortByPos)
            {
                list.Sort((a, b) =>
                {
                    return a.pos != b.pos ? a.pos.CompareTo(b.pos) : a.templateId.CompareTo(b.templateId);
                });
            }
            return list;
        }

        /// <summary>"owned/all" heroes of the buddy table.</summary>
        public string GetOwnerHeroCount()
        {
            return string.Format("{0}/{1}", m_heroes.Count, tablemgr.Instance.g_oTblBuddy.Count);
        }

        public string GetCollectionHeroCount()
        {
            return GetOwnerHeroCount();
        }

        public bool IsNew(long guid)
        {
            return m_newHeroes.Contains(guid);
        }

        public void SetHeroIsNew(long guid, bool isNew)
        {
            if (isNew)
                m_newHeroes.Add(guid);
            else
                m_newHeroes.Remove(guid);
        }

        /// <summary>Break tasks of a hero whose reward was taken.</summary>
        public List<int> GetBuddyBreakTaskList(int templateId)
        {
            List<int> list;
            if (!m_breakTasks.TryGetValue(templateId, out list))
            {
                list = new List<int>();
                m_breakTasks[templateId] = list;
            }
            return list;
        }

        public void SetBuddyBreakTask(int templateId, int taskId)
        {
            List<int> list = GetBuddyBreakTaskList(templateId);
            if (!list.Contains(taskId))
                list.Add(taskId);
        }

        /// <summary>Every support slot empty, until the server sends the slots.</summary>
        private static List<AssistanceInfo> EmptySupportSlots()
        {
            List<AssistanceInfo> list = new List<AssistanceInfo>();
            for (int pos = 1; pos <= SupportSlotCount; pos++)
                list.Add(new AssistanceInfo { id = 0, pos = pos });
            return list;
        }

        /// <summary>The support slots (id 0: empty).</summary>
        public List<AssistanceInfo> GetAssist()
        {
            return m_assist;
        }

        /// <summary>
        /// Every owned hero as the support screen lists it: its support slot (1..5, from the
        /// support slots), or 6 when it supports in none; its grade and power.
        /// </summary>
        public List<SupportHeroItem> GetAllSupportHero()
        {
            List<SupportHeroItem> list = new List<SupportHeroItem>();
            foreach (GameModel.HeroAttr hero in m_heroes.Values)
            {
                SupportHeroItem item = new SupportHeroItem();
                item.guid = hero.guid;
                item.templateid = hero.templateId;
                item.pos = SupportHeroItem.NoSlot;
                foreach (AssistanceInfo a in m_assist)
                {
                    if (a.id == hero.guid)
                        item.pos = a.pos;
                }
                BuddyJH jh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(hero.templateId);
                item.grade = jh != null ? (int)jh.grade : 0;
                item.power = hero.fight;
                list.Add(item);
            }
            return list;
        }

        /// <summary>Guids for a one-key fill of the support slots: the highest-star heroes first.</summary>
        public List<long> GetSupportHeroList()
        {
            List<GameModel.HeroAttr> heroes = new List<GameModel.HeroAttr>(m_heroes.Values);
            heroes.Sort((a, b) => b.GetValue((int)HeroAttr.HERO_ATTR_STAR).CompareTo(a.GetValue((int)HeroAttr.HERO_ATTR_STAR)));
            List<long> list = new List<long>();
            for (int i = 0; i < heroes.Count && i < m_assist.Count; i++)
                list.Add(heroes[i].guid);
            return list;
        }

        /// <summary>Sum of the stars of the heroes in the support slots.</summary>
        public int GetTotalstars(List<AssistanceInfo> info)
        {
            int stars = 0;
            if (info == null)
                return 0;
            foreach (AssistanceInfo a in info)
            {
                GameModel.HeroAttr hero = a.id != 0 ? FindHeroByGuid(a.id) : null;
                if (hero != null)
                    stars += (int)hero.GetValue((int)HeroAttr.HERO_ATTR_STAR);
            }
            return stars;
        }
    }
}
