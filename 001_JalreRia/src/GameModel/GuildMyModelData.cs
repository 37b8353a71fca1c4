using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>A guild as the guild screens show it: its info, leaders and members.</summary>
    public partial class GuildDetailData
    {
        public long nGuildId;
        public string sName = "";
        public int nLevel;
        public long nExp;
        public int nResourceValue;
        public int nCurMemberCount;
        public string sAnnounceMent = "";
        /// <summary>Least fight power to apply.</summary>
        public int nNeedPower;
        public int nFightScore;
        /// <summary>How applications are handled (eGuild_ApplyType).</summary>
        public int nApplyType;
        /// <summary>The leader (title 1) and the deputies.</summary>
        public List<MemberInfo> _leaders = new List<MemberInfo>();

        public string AnnouceMent { get { return sAnnounceMent; } }

        /// <summary>A leader's title changed (appointment).</summary>
        public void UpdateLeaderTitle(long playerId, int title)
        {
            MemberInfo leader = _leaders.Find(m => m.player_id == playerId);
            if (leader != null)
                leader.title = title;
        }    }

    /// <summary>A skill of the guild (tech) or of the player's guild exercise.</summary>
    public partial class GuildSkillNode
    {
        public int nId;
        public int nLevel;
        /// <summary>Level the player trained it to (exercise skills).</summary>
        public int nTrainLevel;
    }

    /// <summary>A guild exercise skill: one the player trains himself.</summary>
    public partial class GuildExerciseSkillNode : GuildSkillNode
    {
    }

    /// <summary>
    /// The player's own guild: whether the player has one, its detail and members, the skills, the
    /// donations of the day and the rewards of the donation counts claimed.
    /// </summary>
    public partial class GuildMyModelData
    {
        /// <summary>Whether the player belongs to a guild.</summary>
        public static bool bHasGuild;

        public GuildDetailData _DetailInfo = new GuildDetailData();
        public List<GuildSkillNode> _GuildSkillList = new List<GuildSkillNode>();
        public List<GuildExerciseSkillNode> _GuildExerciseSkillList = new List<GuildExerciseSkillNode>();
        /// <summary>Donations made in the guild today.</summary>
        public int _GuildDonateCounts;
        /// <summary>Donation count rewards claimed.</summary>
        public List<int> _donateClaims = new List<int>();
        /// <summary>Discussions (donations) the player made today.</summary>
        public int _MyDiscussedTimes;
        public int _QuitTimes;
        public long _LastQuitTimestamp;

        public GuildExerciseSkillNode GetGuildExerciseSkillNodeById(int id)
        {
            return _GuildExerciseSkillList.Find(n => n.nId == id);
        }

        public GuildSkillNode GetGuildSkillNodeById(int id)
        {
            return _GuildSkillList.Find(n => n.nId == id);
        }

        /// <summary>The guild is joined: its info is taken, or cleared when the player has none.</summary>
        public void SetHasGuild(bool has)
        {
            bHasGuild = has;
            if (!has)
            {
                _DetailInfo = new GuildDetailData();
                _GuildDonateCounts = 0;
                _donateClaims.Clear();
            }
        }

        public void SetQuitInfo(int quitTimes, long lastQuitTimestamp)
        {
            _QuitTimes = quitTimes;
            _LastQuitTimestamp = lastQuitTimestamp;
        }
    }
}
