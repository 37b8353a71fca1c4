// Protocol contracts: Challenge service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SChallengeAllInfoRequest : IExtensible
    {
        /// <summary>
        /// The message type alone asks for the data, so this request serializes to zero bytes
        /// unless extension fields were kept.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SChallengeAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Bundles the three daily challenge kinds, whose TreasureInfo, FairylandInfo and
        /// ContestInfo types share the same battle_times, max_battle_times and items layout. The
        /// single-kind AllInfo responses further down each carry one of these under tag 1.
        /// </summary>
        [ProtoMember(1)]
        public TreasureInfo treasure_info { get; set; }

        [ProtoMember(2)]
        public FairylandInfo fairyland_info { get; set; }

        [ProtoMember(3)]
        public ContestInfo contest_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SChallengeBuyTimesRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// challenge_type is sent as a bare int, and the same member sits at tag 1 of the visit and
        /// wipeout requests.
        /// </summary>
        [ProtoMember(1)]
        public int challenge_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SChallengeBuyTimesResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The profile is at tag 1 here and in the perfect reward, wipeout and running hero wipeout
        /// responses; only the tower reward response puts it at tag 2.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The world boss state comes back next to the profile, and either may be null when the
        /// sender did not write it.
        /// </summary>
        [ProtoMember(2)]
        public WorldBossInfo worldboss_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SChallengePerfectRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This request names the copy copyid while others use copy_id. protobuf-net matches
        /// members by tag number, not by name, so either spelling reads field 1; renaming a
        /// property is wire compatible, but renumbering one is not.
        /// </summary>
        [ProtoMember(1)]
        public int copyid { get; set; }
    }

    [ProtoContract]
    public partial class C2SChallengePerfectRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Get-only lists are appended to during deserialization. On a freshly built response they
        /// hold exactly the entries sent, in order, and an empty list sends nothing.
        /// </summary>
        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        /// <summary>
        /// ConvertItem entries travel in their own list, apart from prize_show_item, so a reader
        /// must walk both to see every item returned.
        /// </summary>
        [ProtoMember(3)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SChallengeVisitRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The reply to this request is the full list of visited ids rather than a single updated
        /// entry.
        /// </summary>
        [ProtoMember(1)]
        public int challenge_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SChallengeVisitResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This repeated int is written without packing, so each id costs its own tag and varint.
        /// Duplicates and order are kept as sent.
        /// </summary>
        [ProtoMember(1)]
        public List<int> visited_challenges { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SChallengeWipeoutRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int challenge_type { get; set; }

        /// <summary>
        /// Tag order here is type, count, copy. The five trial wipeout request below puts the count
        /// at tag 1 and trial_id at tag 2, so the two requests are not interchangeable even though
        /// their members look alike.
        /// </summary>
        [ProtoMember(2)]
        public int wipeout_count { get; set; }

        /// <summary>
        /// A copy_id left at 0 is not written, so a receiver can't tell 0 from an unset copy.
        /// </summary>
        [ProtoMember(3)]
        public int copy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SChallengeWipeoutResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Wipeout replies send prizes without a ConvertItem list, unlike the perfect reward
        /// response above.
        /// </summary>
        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();
    }

    [ProtoContract]
    public partial class C2SContestAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SContestAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The single-kind responses for contest, fairyland, treasure, running hero and world boss
        /// all put their state in a member called info at tag 1.
        /// </summary>
        [ProtoMember(1)]
        public ContestInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SFairylandAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SFairylandAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public FairylandInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SFiveTrialInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SFiveTrialInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>The stages the player fought, with their best result.</summary>
        [ProtoMember(1)]
        public List<FiveTrialItem> trials { get; } = new List<FiveTrialItem>();

        /// <summary>Challenges used today.</summary>
        [ProtoMember(2)]
        public int challenge_times { get; set; }

        /// <summary>Challenges allowed a day.</summary>
        [ProtoMember(3)]
        public int max_battle_times { get; set; }

        /// <summary>On which week days each element's trial is open.</summary>
        [ProtoMember(4)]
        public List<FiveTrialOpen> opens { get; } = new List<FiveTrialOpen>();

        /// <summary>The team of each element's trial (id: the element).</summary>
        [ProtoMember(5)]
        public List<MatrixInfo> matrices { get; } = new List<MatrixInfo>();
    }

    [ProtoContract]
    public partial class C2SFiveTrialWipeoutRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both members are omitted when zero, so a request with a wipeout_count of 0 and no
        /// trial_id has an empty body.
        /// </summary>
        [ProtoMember(1)]
        public int wipeout_count { get; set; }

        [ProtoMember(2)]
        public int trial_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SFiveTrialWipeoutResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This reply has the same two members at the same tags as C2SChallengeWipeoutResponse, so
        /// the two are identical on the wire although they stay separate types.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();
    }

    [ProtoContract]
    public partial class C2SRunningHeroAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SRunningHeroAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public RunningHeroInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SRunningHeroCopyRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The copy reward request names the copy by copy_id alone, without a difficult value.
        /// </summary>
        [ProtoMember(1)]
        public int copy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SRunningHeroCopyRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The updated running hero state comes back with three reward lists: ordinary prizes,
        /// perfrect_prize_show_item at tag 3, and conversions at tag 4. Any of them may be empty.
        /// </summary>
        [ProtoMember(1)]
        public RunningHeroInfo info { get; set; }

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(3)]
        public List<PrizeShowItem> perfrect_prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(4)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SRunningHeroPerfectAreaRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// difficult and area_id together pick one area. This matches the shape of
        /// RunningHeroPerfectArea, which groups PerfectAreaInfo entries under a difficult value.
        /// </summary>
        [ProtoMember(1)]
        public int difficult { get; set; }

        [ProtoMember(2)]
        public int area_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SRunningHeroPerfectAreaRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag numbers belong to each message separately, so prize_convert_item can sit at tag 1
        /// here and at tag 4 in the copy reward response without conflict.
        /// </summary>
        [ProtoMember(1)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        /// <summary>
        /// info sits at tag 3 here but at tag 1 in the all info, copy reward and reset replies.
        /// </summary>
        [ProtoMember(3)]
        public RunningHeroInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SRunningHeroResetCopyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Reset and wipeout requests choose a running hero level only by difficult, and the reset
        /// reply carries a RunningHeroInfo.
        /// </summary>
        [ProtoMember(1)]
        public int difficult { get; set; }
    }

    [ProtoContract]
    public partial class C2SRunningHeroResetCopyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public RunningHeroInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SRunningHeroSetBuddyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The request sends plain int ids, while the reply lists RunningHeroBuddyInfo messages.
        /// The two lists share a name and a tag but not an element type.
        /// </summary>
        [ProtoMember(1)]
        public List<int> buddy_list { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SRunningHeroSetBuddyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<RunningHeroBuddyInfo> buddy_list { get; } = new List<RunningHeroBuddyInfo>();
    }

    [ProtoContract]
    public partial class C2STowerGetRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STowerGetResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int tower_id { get; set; }

        /// <summary>
        /// reward_list is a single int, not a list, and it is written only when non-zero.
        /// </summary>
        [ProtoMember(2)]
        public int reward_list { get; set; }
    }

    [ProtoContract]
    public partial class C2STowerRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// tower_id is the only input. The reply returns the same single-int reward_list as
        /// C2STowerGetResponse, followed by the profile and two reward lists.
        /// </summary>
        [ProtoMember(1)]
        public int tower_id { get; set; }
    }

    [ProtoContract]
    public partial class C2STowerRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int reward_list { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(4)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2STreasureAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STreasureAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public TreasureInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SWipeoutRunningHeroRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int difficult { get; set; }
    }

    [ProtoContract]
    public partial class C2SWipeoutRunningHeroResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public RunningHeroInfo runing_hero_info { get; set; }

        /// <summary>
        /// Each RunningHeroWipeReward keeps a normal and a perfect prize list side by side, and the
        /// outer list keeps the order the sender wrote.
        /// </summary>
        [ProtoMember(3)]
        public List<RunningHeroWipeReward> rewards { get; } = new List<RunningHeroWipeReward>();
    }

    [ProtoContract]
    public partial class C2SWorldBossInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SWorldBossInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// World boss info is fetched with an empty request, like the other AllInfo requests.
        /// </summary>
        [ProtoMember(1)]
        public WorldBossInfo info { get; set; }
    }

    [ProtoContract]
    public partial class RunningHeroCopyInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// copy_id identifies the entry inside RunningHeroInfo.copy_list. boss_cur_hp, conditions
        /// and the two flags describe that copy's progress.
        /// </summary>
        [ProtoMember(1)]
        public int copy_id { get; set; }

        /// <summary>
        /// boss_cur_hp is a long, so hit points beyond the int range fit. As a varint, a
        /// non-negative value costs only as many bytes as it needs.
        /// </summary>
        [ProtoMember(2)]
        public long boss_cur_hp { get; set; }

        /// <summary>
        /// Each Condition pairs an id with its own finished flag, independent of the copy-level
        /// flags at tags 4 and 5.
        /// </summary>
        [ProtoMember(3)]
        public List<RunningHeroCopyInfo.Condition> conditions { get; } = new List<RunningHeroCopyInfo.Condition>();

        [ProtoMember(4)]
        public bool finished { get; set; }

        /// <summary>
        /// false is the default and is not written, so an absent flag and an explicit false read
        /// the same.
        /// </summary>
        [ProtoMember(5)]
        public bool reward_received { get; set; }

        [ProtoContract]
        public partial class Condition : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int id { get; set; }

            /// <summary>
            /// finished at tag 2 of Condition and finished at tag 4 of the copy are separate fields
            /// in separate messages.
            /// </summary>
            [ProtoMember(2)]
            public bool finished { get; set; }
        }

    }

    [ProtoContract]
    public partial class RunningHeroFreeBuddyInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int hp_percent { get; set; }
    }

    [ProtoContract]
    public partial class RunningHeroInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Aggregates the running hero state: copies, the current and highest passed difficult,
        /// perfect copies and areas, two buddy lists and a BuddyInfo. Many responses above return
        /// it under info or runing_hero_info.
        /// </summary>
        [ProtoMember(1)]
        public List<RunningHeroCopyInfo> copy_list { get; } = new List<RunningHeroCopyInfo>();

        [ProtoMember(2)]
        public int difficult { get; set; }

        [ProtoMember(3)]
        public List<RunningHeroPerfectCopy> perfect_copies { get; } = new List<RunningHeroPerfectCopy>();

        [ProtoMember(4)]
        public List<RunningHeroFreeBuddyInfo> free_buddy_list { get; } = new List<RunningHeroFreeBuddyInfo>();

        /// <summary>
        /// max_pass_difficult and difficult are both ints, and 0 is omitted, so a reader can't tell
        /// a zero level from an unset one.
        /// </summary>
        [ProtoMember(5)]
        public int max_pass_difficult { get; set; }

        [ProtoMember(6)]
        public List<RunningHeroPerfectArea> perfect_area { get; } = new List<RunningHeroPerfectArea>();

        [ProtoMember(7)]
        public List<RunningHeroBuddyInfo> buddy_list { get; } = new List<RunningHeroBuddyInfo>();

        /// <summary>
        /// This member is a long, unlike the int counters around it. A value of 0 is left off the
        /// wire, so readers get 0 when it was never set.
        /// </summary>
        [ProtoMember(8)]
        public long last_times_recover_time { get; set; }

        /// <summary>
        /// buddy_info is a single nested message, null unless sent, next to the buddy_list and
        /// free_buddy_list lists.
        /// </summary>
        [ProtoMember(9)]
        public BuddyInfo buddy_info { get; set; }
    }

    [ProtoContract]
    public partial class RunningHeroPerfectArea : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int difficult { get; set; }

        /// <summary>
        /// Each PerfectAreaInfo carries an area number and its own reward_received flag, so a
        /// claimed area is marked per entry rather than in a separate list.
        /// </summary>
        [ProtoMember(2)]
        public List<RunningHeroPerfectArea.PerfectAreaInfo> areas { get; } = new List<RunningHeroPerfectArea.PerfectAreaInfo>();

        [ProtoContract]
        public partial class PerfectAreaInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int area { get; set; }

            [ProtoMember(2)]
            public bool reward_received { get; set; }
        }

    }

    [ProtoContract]
    public partial class RunningHeroPerfectCopy : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int difficult { get; set; }

        /// <summary>
        /// Copy ids are grouped under their difficult, so finding one copy means matching difficult
        /// first and then searching this list.
        /// </summary>
        [ProtoMember(2)]
        public List<int> prefect_copy_id { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class RunningHeroWipeReward : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Two lists sit in one entry: prize_show_item at tag 1 and perfect_prize_show_item at tag
        /// 2, each empty when nothing was sent.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<PrizeShowItem> perfect_prize_show_item { get; } = new List<PrizeShowItem>();
    }

    [ProtoContract]
    public partial class WorldBossBossInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int high_rank { get; set; }

        [ProtoMember(2)]
        public int boss_id { get; set; }

        [ProtoMember(3)]
        public int boss_level { get; set; }

        /// <summary>
        /// progress, like the other three ints here, reads 0 when absent.
        /// </summary>
        [ProtoMember(4)]
        public int progress { get; set; }
    }

    [ProtoContract]
    public partial class WorldBossInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// buy_times and max_buy_times are ints while battle_times is a long. int32 and int64 share
        /// the varint encoding, so for non-negative values a member could change between them
        /// without breaking older readers.
        /// </summary>
        [ProtoMember(1)]
        public int buy_times { get; set; }

        [ProtoMember(2)]
        public List<WorldBossBossInfo> boss_list { get; } = new List<WorldBossBossInfo>();

        [ProtoMember(3)]
        public int max_buy_times { get; set; }

        [ProtoMember(4)]
        public long battle_times { get; set; }
    }

    /// <summary>A daily challenge kind: battles fought today, the daily limit, and the copies played.</summary>
    [ProtoContract]
    public partial class TreasureInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both counts are ints at tags 1 and 2 in all three daily kinds, so code that reads one
        /// kind can read the others the same way. For example, with 3 fought and a limit of 5, two
        /// battles remain.
        /// </summary>
        [ProtoMember(1)]
        public int battle_times { get; set; }

        [ProtoMember(2)]
        public int max_battle_times { get; set; }

        /// <summary>
        /// Copies are listed as TreasureItem entries in the order sent, so looking one up means
        /// matching copyid.
        /// </summary>
        [ProtoMember(3)]
        public List<TreasureItem> items { get; } = new List<TreasureItem>();
    }

    /// <summary>A copy of the daily challenge: its best time (seconds) and whether the perfect reward was taken.</summary>
    [ProtoContract]
    public partial class TreasureItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copyid { get; set; }

        /// <summary>
        /// best_speed is an int of seconds, and a 0 is not written, so 0 and unset look the same to
        /// the reader.
        /// </summary>
        [ProtoMember(2)]
        public int best_speed { get; set; }

        [ProtoMember(3)]
        public bool perfect_reward_received { get; set; }
    }

    /// <summary>A daily challenge kind: battles fought today, the daily limit, and the copies played.</summary>
    [ProtoContract]
    public partial class FairylandInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int battle_times { get; set; }

        [ProtoMember(2)]
        public int max_battle_times { get; set; }

        [ProtoMember(3)]
        public List<FairylandItem> items { get; } = new List<FairylandItem>();
    }

    /// <summary>A copy of the daily challenge: its most damage, in hundredths of a percent and whether the perfect reward was taken.</summary>
    [ProtoContract]
    public partial class FairylandItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copyid { get; set; }

        /// <summary>
        /// With the unit above, 2500 stands for 25 percent and 10000 for the full 100.
        /// </summary>
        [ProtoMember(2)]
        public int hp_percent { get; set; }

        [ProtoMember(3)]
        public bool perfect_reward_received { get; set; }
    }

    /// <summary>A daily challenge kind: battles fought today, the daily limit, and the copies played.</summary>
    [ProtoContract]
    public partial class ContestInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int battle_times { get; set; }

        [ProtoMember(2)]
        public int max_battle_times { get; set; }

        /// <summary>
        /// ContestItem entries follow the same pattern as the treasure and fairyland items,
        /// differing only in what tag 2 measures.
        /// </summary>
        [ProtoMember(3)]
        public List<ContestItem> items { get; } = new List<ContestItem>();
    }

    /// <summary>A copy of the daily challenge: its most monster waves beaten and whether the perfect reward was taken.</summary>
    [ProtoContract]
    public partial class ContestItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copyid { get; set; }

        /// <summary>
        /// max_group counts waves, so 0 reads the same whether none were beaten or the field was
        /// never written.
        /// </summary>
        [ProtoMember(2)]
        public int max_group { get; set; }

        /// <summary>
        /// Each item type of the three daily kinds keeps its own perfect_reward_received flag at
        /// tag 3. false is the default and is omitted.
        /// </summary>
        [ProtoMember(3)]
        public bool perfect_reward_received { get; set; }
    }
}
