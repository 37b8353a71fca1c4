using System.Collections.Generic;

namespace GameData
{
    /// <summary>Kinds of guild donation (GuildDonate table ids).</summary>
    public enum EnDiscussType
    {
        Normal = 1,
        Advanced = 2,
        max_discuss = 3,
    }

    /// <summary>Guild member positions, highest first.</summary>
    public enum EnPositionType
    {
        POSITION_TYPE_NONE = 0,
        GPT_Leader = 1,
        positionVice = 2,
        BaoZhu = 3,
        OfficialMember = 4,
        TYPE_MEMBER = 5,
        Captain = GPT_Leader, positionLeader = GPT_Leader,
        XiaoBao = BaoZhu,
        positionNormal = TYPE_MEMBER,
    }

    /// <summary>Guild technologies.</summary>
    public enum EnGuildTechType
    {
        TECH_TYPE_DONATE = 1,
        TECH_TYPE_SKILL = 2,
        Donate = TECH_TYPE_DONATE,
        Skill = TECH_TYPE_SKILL,
    }

    /// <summary>An item and count that something costs.</summary>
    public partial class ConsumeItem
    {
        public int id;
        public int count;
    }

    /// <summary>A guild level: the experience it needs, its member limit and its coins.</summary>
    public partial class GuildLevel
    {
        public int nLevel;
        public int nNeedExp;
        public int nMemberLimit;
        public int nCoins;
    }

    /// <summary>A guild icon.</summary>
    public partial class GuildIcon
    {
        public int nIndex;
        public string sAtlas = "";
        public string sIcon = "";
    }

    /// <summary>A kind of donation: what it costs and what it gives.</summary>
    public partial class GuildDonate
    {
        public int nType;
        public string strConsume = "";
        public int nConsumeItemId;
        public long nConsumeItemCount;
        public string rewards = "";
        public string randomRewards = "";
    }

    /// <summary>A guild skill at a level: the guild gold its study needs.</summary>
    public partial class GuildSkillLevel
    {
        public int nId;
        public int nLevel;
        public int nGuildLevel;
        public int nNeedGold;
        public string strName = "";
    }

    /// <summary>A member's guild skill at a level: its cost, attributes and texts.</summary>
    public partial class GuildPlayerSkillLevel
    {
        public int nId;
        public int nLevel;
        public int nTrainLevel;
        public List<ConsumeItem> consumeList = new List<ConsumeItem>();
        public Dictionary<int, int> attrDic = new Dictionary<int, int>();
        public string strName = "";
        public string strDesc = "";
        public string strIcon = "";
    }
}
