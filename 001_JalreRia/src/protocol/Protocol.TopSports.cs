// Protocol contracts: the top sports (extreme sports) match: its info, the final's room and the hero pick.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    public partial class C2STopSportsAllInfoResponse
    {
        [ProtoMember(1)]
        public int score { get; set; }

        [ProtoMember(2)]
        public int ranking { get; set; }

        [ProtoMember(3)]
        public int rank_max { get; set; }

        [ProtoMember(4)]
        public int battle_times { get; set; }

        /// <summary>-1: no limit.</summary>
        [ProtoMember(5)]
        public int max_battle_times { get; set; }

        [ProtoMember(6)]
        public int win_battle_times { get; set; }

        [ProtoMember(7)]
        public int start_hour { get; set; }

        [ProtoMember(8)]
        public int start_minute { get; set; }

        [ProtoMember(9)]
        public int end_hour { get; set; }

        [ProtoMember(10)]
        public int end_minute { get; set; }

        /// <summary>The season's kind of match (SportPKType).</summary>
        [ProtoMember(11)]
        public int sport_pk_type { get; set; }
    }

    public partial class TopSportsFinalPlayer
    {
        /// <summary>The referee of the final (else a player).</summary>
        [ProtoMember(4)]
        public bool referee { get; set; }
    }

    /// <summary>A player seated in the final's room.</summary>
    [ProtoContract]
    public partial class TopSportsFinalMember : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long user_id { get; set; }

        [ProtoMember(2)]
        public string nickname { get; set; } = "";

        [ProtoMember(3)]
        public int camp { get; set; }

        /// <summary>1: ready.</summary>
        [ProtoMember(4)]
        public int ready { get; set; }

        [ProtoMember(5)]
        public MasterShowInfo master_show_info { get; set; }
    }

    /// <summary>A seat of the final's room: 1 (P1) or 2 (P2).</summary>
    [ProtoContract]
    public partial class TopSportsFinalSeat : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int seat { get; set; }

        [ProtoMember(2)]
        public TopSportsFinalMember member_info { get; set; }
    }

    /// <summary>The score the referee set between two players.</summary>
    [ProtoContract]
    public partial class TopSportsFinalScore : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player1 { get; set; }

        [ProtoMember(2)]
        public long player2 { get; set; }

        [ProtoMember(3)]
        public int score1 { get; set; }

        [ProtoMember(4)]
        public int score2 { get; set; }
    }

    /// <summary>The final's room: its seats and the scores set so far.</summary>
    [ProtoContract]
    public partial class TopSportsFinalInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<TopSportsFinalSeat> seats { get; } = new List<TopSportsFinalSeat>();

        [ProtoMember(2)]
        public List<TopSportsFinalScore> scores { get; } = new List<TopSportsFinalScore>();
    }

    /// <summary>A hero a player picked.</summary>
    [ProtoContract]
    public partial class SelectBuddyInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    /// <summary>One side of the hero pick.</summary>
    [ProtoContract]
    public partial class BuddySelectPlayer : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }

        [ProtoMember(2)]
        public string server_name { get; set; } = "";

        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }

        /// <summary>The heroes picked so far, in order.</summary>
        [ProtoMember(4)]
        public List<SelectBuddyInfo> cur_select_buddys { get; } = new List<SelectBuddyInfo>();

        /// <summary>The heroes (template ids) the player owns.</summary>
        [ProtoMember(5)]
        public List<int> own_buddys { get; } = new List<int>();
    }

    public partial class G2CBuddySelectingNtf
    {
        [ProtoMember(1)]
        public BuddySelectPlayer player1 { get; set; }

        [ProtoMember(2)]
        public BuddySelectPlayer player2 { get; set; }

        /// <summary>The general heroes of the pick (template ids).</summary>
        [ProtoMember(3)]
        public List<int> general_buddys { get; } = new List<int>();

        /// <summary>The camps' super heroes (template ids); a team takes one at most.</summary>
        [ProtoMember(4)]
        public List<int> super_buddys { get; } = new List<int>();

        /// <summary>Heroes free to everybody this season (template ids).</summary>
        [ProtoMember(5)]
        public List<int> free_buddys { get; } = new List<int>();

        /// <summary>Heroes forbidden this season (template ids).</summary>
        [ProtoMember(6)]
        public List<int> forbid_buddys { get; } = new List<int>();

        [ProtoMember(7)]
        public int end_timestamp { get; set; }

        [ProtoMember(8)]
        public int cur_timestamp { get; set; }
    }
}
