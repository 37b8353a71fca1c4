// Protocol contracts: a fight's enter request (to the gate) and its settle request (the score).
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    /// <summary>Enters a fight: its kind (the game state it runs in), the copy and where it stands.</summary>
    [ProtoContract]
    public partial class C2GEnterDynamicBattleRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int state_type { get; set; }

        [ProtoMember(2)]
        public int copy_id { get; set; }

        [ProtoMember(3)]
        public int group_id { get; set; }

        [ProtoMember(4)]
        public int level { get; set; }

        [ProtoMember(5)]
        public int match_type { get; set; }

        [ProtoMember(6)]
        public int challenge_type { get; set; }
    }

    public partial class C2GEnterDynamicBattleResponse
    {
        /// <summary>The fight's time limit in seconds (0: the copy's default).</summary>
        [ProtoMember(20)]
        public int time_limit { get; set; }
    }

    /// <summary>A fighter's team and link, as the enter answer gives them.</summary>
    public partial class PlayerInfo
    {
        [ProtoMember(20)]
        public List<BuddyInfo> buddies { get; } = new List<BuddyInfo>();

        [ProtoMember(21)]
        public bool is_robot { get; set; }

        /// <summary>The latency (ms) the battle server measured for the fighter.</summary>
        [ProtoMember(22)]
        public int ping { get; set; }
    }

    /// <summary>Settles a fight: its kind, the copy, the result (1 won, 2 lost, 3 drawn), the time (ms) and stars.</summary>
    [ProtoContract]
    public partial class C2SBattleGetScoreRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int state_type { get; set; }

        [ProtoMember(2)]
        public int copy_id { get; set; }

        [ProtoMember(3)]
        public int result { get; set; }

        [ProtoMember(4)]
        public int time { get; set; }

        [ProtoMember(5)]
        public int stars { get; set; }

        [ProtoMember(6)]
        public long damage { get; set; }
    }

    public partial class C2SBattleGetScoreResponse
    {
        /// <summary>The copy's best time (ms) before this fight, 0 when none.</summary>
        [ProtoMember(21)]
        public int time_best { get; set; }

        /// <summary>A challenge's or trial's score (its damage, time, runs), for its result screen.</summary>
        [ProtoMember(22)]
        public ScoreInfo score_info { get; set; }

        /// <summary>The boss war's boss and this fight's rank and damage on it.</summary>
        [ProtoMember(23)]
        public WorldBossBossInfo world_boss_info { get; set; }

        [ProtoMember(24)]
        public WorldBossScoreInfo world_boss_score { get; set; }

        /// <summary>The running hero's state after the fight (its copies' conditions).</summary>
        [ProtoMember(25)]
        public RunningHeroInfo running_hero_info { get; set; }
    }

    public partial class C2SBattleService : net.Controller.RpcService
    {
        public C2SBattleService() : base("Battle") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SBattleService { }

        public void EnterDynamicBattle(IRpcController controller, C2GEnterDynamicBattleRequest request, object userState = null)
        {
            Call("EnterDynamicBattle", controller, request, typeof(C2GEnterDynamicBattleResponse), userState);
        }

        public void GetScore(IRpcController controller, C2SBattleGetScoreRequest request, object userState = null)
        {
            Call("GetScore", controller, request, typeof(C2SBattleGetScoreResponse), userState);
        }
    }
}

namespace net.Controller
{
    public partial class RpcNet
    {
        public static readonly protocol.C2SBattleService.Stub stubBattleS = new protocol.C2SBattleService.Stub();
    }
}
