// Protocol contracts: Guild service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class AuditInfo : IExtensible
    {
        /// <summary>
        /// Defines the guild service's protobuf-net messages: request/response pairs for applying,
        /// auditing, membership, titles, donations, guild copies and their damage ranks, tech and
        /// skill upgrades, treasure and events, plus the records they share. Many responses return
        /// whole GuildInfo, MemberInfo or GlobalInfo records rather than single values. Every type
        /// keeps unknown fields in a private extension slot, lists are get-only and filled by
        /// appending, strings start empty, and nested messages stay null when absent. The create
        /// and info responses also carry channel, passport and passport_ex, the fields
        /// C2ChtEnterRoomRequest takes.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// player_id is a 64-bit id. The same long player_id field names a player in MemberInfo,
        /// GuildTreasureDivede and the appoint, dismiss, reply, transfer and thumbs-up requests.
        /// </summary>
        [ProtoMember(1)]
        public long player_id { get; set; }

        [ProtoMember(2)]
        public string nick_name { get; set; } = "";

        [ProtoMember(3)]
        public int level { get; set; }

        /// <summary>
        /// fight_score is a 32-bit int here and in GuildInfo and MemberInfo, so a score above
        /// int.MaxValue can't be carried in any of them.
        /// </summary>
        [ProtoMember(4)]
        public int fight_score { get; set; }

        /// <summary>
        /// show_info is a nested MasterShowInfo and is null when the sender omits field 5.
        /// </summary>
        [ProtoMember(5)]
        public MasterShowInfo show_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildApplyGuildRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// guild_id is 64-bit, the same width as GuildInfo.guild_id, so ids pass between the two
        /// without loss.
        /// </summary>
        [ProtoMember(1)]
        public long guild_id { get; set; }

        /// <summary>
        /// op_type is a bare int whose values AgreeJoin lists. An absent field reads as 0, which
        /// matches neither APPLY nor INVITE.
        /// </summary>
        [ProtoMember(2)]
        public int op_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildApplyGuildResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// is_join reads as false when field 1 is absent, so an explicit false and a missing field
        /// can't be told apart.
        /// </summary>
        [ProtoMember(1)]
        public bool is_join { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildApplyListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildApplyListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int apply_list { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildAppointMemberRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }

        /// <summary>
        /// The appointed title travels as a bare int. 0 is also what a reader sees when field 2 is
        /// absent.
        /// </summary>
        [ProtoMember(2)]
        public int title { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildAppointMemberResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The reply carries a full GuildInfo record, which is null if field 1 is absent.
        /// </summary>
        [ProtoMember(1)]
        public GuildInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildAuditListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildAuditListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// audit_list holds AuditInfo records in wire order. An empty list means no entries were
        /// sent.
        /// </summary>
        [ProtoMember(1)]
        public List<AuditInfo> audit_list { get; } = new List<AuditInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildBattleTimesInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildBattleTimesInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// GuildCopyTimesInfo is also used by the copy, create and info responses, so changing its
        /// fields changes all four messages.
        /// </summary>
        [ProtoMember(1)]
        public GuildCopyTimesInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildBuildInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildBuildInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// tech_info and skill_info are separate repeated fields 1 and 2, and either list can
        /// arrive empty without the other.
        /// </summary>
        [ProtoMember(1)]
        public List<GuildTechInfo> tech_info { get; } = new List<GuildTechInfo>();

        [ProtoMember(2)]
        public List<GuildSkillInfo> skill_info { get; } = new List<GuildSkillInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildChallengeInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildChallengeInfoResponse : IExtensible
    {
        /// <summary>
        /// The challenge info response has no fields of its own; only unknown fields from the wire
        /// are kept.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildChangeAnnouncementRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// announcement starts as an empty string. The response has its own announcement string,
        /// also as field 1.
        /// </summary>
        [ProtoMember(1)]
        public string announcement { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SGuildChangeAnnouncementResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string announcement { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SGuildChangeNameRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string nickname { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SGuildChangeNameResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Like the appoint and transfer replies, the rename reply returns a whole GuildInfo rather
        /// than just the new name.
        /// </summary>
        [ProtoMember(1)]
        public GuildInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildClaimDonateCountRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// count is the int the claim is made for. The response's claimed_count_rewards is an int
        /// list kept in wire order, with duplicates as sent.
        /// </summary>
        [ProtoMember(1)]
        public int count { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildClaimDonateCountRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// profile and prize_show_item are nested messages and are null when absent, while
        /// claimed_count_rewards is always a list.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public List<int> claimed_count_rewards { get; } = new List<int>();

        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildCopyAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildCopyAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// copy_list holds one GuildCopyInfo per entry. thumbs_up_info is a separate int list here
        /// as field 2, while C2SGuildDamageRankThumbsUpResponse carries a list of the same name as
        /// field 1.
        /// </summary>
        [ProtoMember(1)]
        public List<GuildCopyInfo> copy_list { get; } = new List<GuildCopyInfo>();

        [ProtoMember(2)]
        public List<int> thumbs_up_info { get; } = new List<int>();

        [ProtoMember(3)]
        public GuildCopyTimesInfo times_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildCreateGuildRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string nickname { get; set; } = "";

        /// <summary>
        /// check_type is uint here but int in C2SGuildSetCheckTypeRequest and GuildInfo. Both are
        /// varints on the wire, so non-negative values read the same either way.
        /// </summary>
        [ProtoMember(2)]
        public uint check_type { get; set; }

        [ProtoMember(3)]
        public int check_param { get; set; }

        [ProtoMember(4)]
        public string announcement { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SGuildCreateGuildResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// info is a GuildDetailInfo, which wraps a GuildInfo plus a member list.
        /// C2SGuildGuildInfoResponse returns a bare GuildInfo instead.
        /// </summary>
        [ProtoMember(1)]
        public GuildDetailInfo info { get; set; }

        [ProtoMember(2)]
        public GuildCopyTimesInfo copy_times_info { get; set; }

        /// <summary>
        /// channel, passport and passport_ex match the types of C2ChtEnterRoomRequest's fields 1 to
        /// 3, but here they are fields 3 to 5, so the two messages are not wire compatible with
        /// each other.
        /// </summary>
        [ProtoMember(3)]
        public string channel { get; set; } = "";

        [ProtoMember(4)]
        public long passport { get; set; }

        [ProtoMember(5)]
        public long passport_ex { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildDamageRankRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// copy_id picks the copy. The response lists MemberInfo records in the order they arrive,
        /// and that order is kept.
        /// </summary>
        [ProtoMember(1)]
        public int copy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildDamageRankResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<MemberInfo> damage_list { get; } = new List<MemberInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildDamageRankThumbsUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copy_id { get; set; }

        /// <summary>
        /// The request names a player by the 64-bit player_id together with copy_id. The response
        /// returns both the int list thumbs_up_info and a MemberInfo damage_list.
        /// </summary>
        [ProtoMember(2)]
        public long player_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildDamageRankThumbsUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<int> thumbs_up_info { get; } = new List<int>();

        [ProtoMember(2)]
        public List<MemberInfo> damage_list { get; } = new List<MemberInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildDismissMemberRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildDismissMemberResponse : IExtensible
    {
        /// <summary>
        /// The dismiss response, like the quit and reply responses, has no fields, so a reply has
        /// nothing to read apart from any unknown fields.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildDonateInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildDonateInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// guild_donate_player_count and my_donate_times read as 0 when absent.
        /// claimed_count_rewards has the same shape as the list of that name in the claim response.
        /// </summary>
        [ProtoMember(1)]
        public int guild_donate_player_count { get; set; }

        [ProtoMember(2)]
        public int my_donate_times { get; set; }

        [ProtoMember(3)]
        public List<int> claimed_count_rewards { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SGuildDonateRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// type is a bare int with no enum attached here. An absent field reads as 0.
        /// </summary>
        [ProtoMember(1)]
        public int type { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildDonateResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// guild_donate_player_count is field 2 here but field 1 in C2SGuildDonateInfoResponse.
        /// Field numbers belong to each message, so each must be read with its own type.
        /// </summary>
        [ProtoMember(2)]
        public int guild_donate_player_count { get; set; }

        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildEventInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildEventInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// events holds EventInfo records in wire order. Each record has an int type, a 64-bit
        /// timestamp and a list of string parameters.
        /// </summary>
        [ProtoMember(1)]
        public List<EventInfo> events { get; } = new List<EventInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildExerciseSkillInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildExerciseSkillInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same list shape as C2SGuildUpgradeExerciseSkillResponse.info: GuildExerciseSkillInfo
        /// entries under field 1.
        /// </summary>
        [ProtoMember(1)]
        public List<GuildExerciseSkillInfo> info { get; } = new List<GuildExerciseSkillInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildGuildInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildGuildInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public GuildInfo info { get; set; }

        /// <summary>
        /// self_title is a bare int next to the guild record. It reads as 0 when absent.
        /// </summary>
        [ProtoMember(2)]
        public int self_title { get; set; }

        [ProtoMember(3)]
        public GuildCopyTimesInfo copy_times_info { get; set; }

        /// <summary>
        /// channel, passport and passport_ex are fields 4 to 6 here but 3 to 5 in
        /// C2SGuildCreateGuildResponse, so the same names sit under different numbers.
        /// </summary>
        [ProtoMember(4)]
        public string channel { get; set; } = "";

        [ProtoMember(5)]
        public long passport { get; set; }

        [ProtoMember(6)]
        public long passport_ex { get; set; }

        [ProtoMember(7)]
        public int quit_times { get; set; }

        /// <summary>
        /// last_quit_timestamp is 32-bit, while EventInfo.timestamp and refresh_at are 64-bit, so
        /// values can't move between these fields without checking their range.
        /// </summary>
        [ProtoMember(8)]
        public int last_quit_timestamp { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildGuildListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// page reads as 0 when absent, so a request for page 0 and a request with no page look the
        /// same.
        /// </summary>
        [ProtoMember(1)]
        public int page { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildGuildListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// guild_list holds bare GuildInfo records without member lists. GuildDetailInfo is the
        /// type that adds a member list.
        /// </summary>
        [ProtoMember(1)]
        public List<GuildInfo> guild_list { get; } = new List<GuildInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildMarkHeroesWarCityRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int city_id { get; set; }

        /// <summary>
        /// marked is a bool. false and absent look the same on the wire, so clearing a mark and
        /// leaving the field out can't be told apart.
        /// </summary>
        [ProtoMember(2)]
        public bool marked { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildMarkHeroesWarCityResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// marked_cities is an int list kept in wire order, with any duplicates as sent.
        /// </summary>
        [ProtoMember(1)]
        public List<int> marked_cities { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SGuildMemberListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildMemberListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<MemberInfo> member_list { get; } = new List<MemberInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildProgressRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// index and copy_id are both plain ints that read as 0 when absent. The response returns
        /// ProgressRewardInfo records, each with its own index and has_get.
        /// </summary>
        [ProtoMember(1)]
        public int index { get; set; }

        [ProtoMember(2)]
        public int copy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildProgressRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        [ProtoMember(3)]
        public List<ProgressRewardInfo> rewards { get; } = new List<ProgressRewardInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildQuitGuildRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildQuitGuildResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildReplyApplyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }

        /// <summary>
        /// agree is an int, not a bool, so values other than 0 and 1 can be sent. 0 is also what an
        /// absent field reads as.
        /// </summary>
        [ProtoMember(2)]
        public int agree { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildReplyApplyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildSetCheckTypeRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int check_type { get; set; }

        /// <summary>
        /// check_param stays int across the create request, this request and GuildInfo, unlike
        /// check_type.
        /// </summary>
        [ProtoMember(2)]
        public int check_param { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildSetCheckTypeResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The reply names its GuildInfo guild_info, while other replies call it info or guild.
        /// Only field number 1 matters on the wire.
        /// </summary>
        [ProtoMember(1)]
        public GuildInfo guild_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildSubmitMissionRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildSubmitMissionResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// guild_coin is a plain int beside profile and prize_show_item. It reads as 0 when absent,
        /// and the two nested messages read as null.
        /// </summary>
        [ProtoMember(2)]
        public int guild_coin { get; set; }

        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTransferLeaderRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTransferLeaderResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public GuildInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTreasureDivideRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// divide_list holds GuildTreasureDivede entries, each a player_id and a count, in list
        /// order. Nothing in the type stops the same player_id from appearing twice.
        /// </summary>
        [ProtoMember(1)]
        public List<GuildTreasureDivede> divide_list { get; } = new List<GuildTreasureDivede>();
    }

    [ProtoContract]
    public partial class C2SGuildTreasureDivideResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The divide and setup responses both return GlobalInfo, the same type the treasure query
        /// returns as global_info.
        /// </summary>
        [ProtoMember(1)]
        public GlobalInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTreasureRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuildTreasureResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public GlobalInfo global_info { get; set; }

        [ProtoMember(2)]
        public PlayerInfo player_info { get; set; }

        /// <summary>
        /// global_info and player_info are nested and may be null. refresh_at is a 64-bit value
        /// that reads as 0 when absent.
        /// </summary>
        [ProtoMember(3)]
        public long refresh_at { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTreasureRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// drop_id is an int in field 1. The response returns info, profile and prize_show_item,
        /// any of which may be null.
        /// </summary>
        [ProtoMember(1)]
        public int drop_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTreasureRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerInfo info { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTreasureSetUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int treasure_rule { get; set; }

        /// <summary>
        /// treasure_rule and active_type are fields 1 and 2 here but 2 and 3 in GlobalInfo, so the
        /// request and GlobalInfo are not wire compatible.
        /// </summary>
        [ProtoMember(2)]
        public int active_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildTreasureSetUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public GlobalInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildUpgradeExerciseSkillRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// id names the skill as a plain int. The response returns a list of GuildExerciseSkillInfo
        /// rather than a single record.
        /// </summary>
        [ProtoMember(1)]
        public int id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildUpgradeExerciseSkillResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<GuildExerciseSkillInfo> info { get; } = new List<GuildExerciseSkillInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildUpgradeSkillRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This id refers to GuildSkillInfo.id, which is separate from the exercise skill ids even
        /// though both are ints under field 1.
        /// </summary>
        [ProtoMember(1)]
        public int id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildUpgradeSkillResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// guild is a whole GuildInfo and skill is a list of GuildSkillInfo. Both arrive in one
        /// reply, and guild is null if absent.
        /// </summary>
        [ProtoMember(1)]
        public GuildInfo guild { get; set; }

        [ProtoMember(2)]
        public List<GuildSkillInfo> skill { get; } = new List<GuildSkillInfo>();
    }

    [ProtoContract]
    public partial class C2SGuildUpgradeTechRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// type is a bare int with the same type as GuildTechInfo.type. The response returns one
        /// GuildTechInfo rather than a list.
        /// </summary>
        [ProtoMember(1)]
        public int type { get; set; }
    }

    [ProtoContract]
    public partial class C2SGuildUpgradeTechResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public GuildInfo guild { get; set; }

        [ProtoMember(2)]
        public GuildTechInfo tech { get; set; }
    }

    [ProtoContract]
    public partial class EventInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int type { get; set; }

        /// <summary>
        /// timestamp is 64-bit. param_list keeps its strings in wire order and is empty, not null,
        /// when none are sent.
        /// </summary>
        [ProtoMember(2)]
        public long timestamp { get; set; }

        [ProtoMember(3)]
        public List<string> param_list { get; } = new List<string>();
    }

    [ProtoContract]
    public partial class GlobalInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// member_list carries MemberInfo records, whose week_treasure_count and
        /// week_extra_treasure_count sit beside the guild-wide counts below.
        /// </summary>
        [ProtoMember(1)]
        public List<MemberInfo> member_list { get; } = new List<MemberInfo>();

        [ProtoMember(2)]
        public int treasure_rule { get; set; }

        [ProtoMember(3)]
        public int active_type { get; set; }

        /// <summary>
        /// treasure_count and extra_treasure_count are guild-wide ints that each read as 0 when
        /// absent.
        /// </summary>
        [ProtoMember(4)]
        public int treasure_count { get; set; }

        [ProtoMember(5)]
        public int extra_treasure_count { get; set; }
    }

    [ProtoContract]
    public partial class GuildDetailInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public GuildInfo info { get; set; }

        [ProtoMember(2)]
        public List<MemberInfo> member_list { get; } = new List<MemberInfo>();
    }

    [ProtoContract]
    public partial class GuildInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// name and nick_name are separate strings, fields 1 and 5, and both are empty before being
        /// set.
        /// </summary>
        [ProtoMember(1)]
        public string name { get; set; } = "";

        [ProtoMember(2)]
        public int level { get; set; }

        [ProtoMember(3)]
        public int fight_score { get; set; }

        [ProtoMember(4)]
        public int team_copy_id { get; set; }

        [ProtoMember(5)]
        public string nick_name { get; set; } = "";

        [ProtoMember(6)]
        public long guild_id { get; set; }

        /// <summary>
        /// exp is 64-bit, while level, resource and member_count are 32-bit.
        /// </summary>
        [ProtoMember(7)]
        public long exp { get; set; }

        [ProtoMember(8)]
        public int resource { get; set; }

        [ProtoMember(9)]
        public int member_count { get; set; }

        [ProtoMember(10)]
        public string announcement { get; set; } = "";

        [ProtoMember(11)]
        public int check_type { get; set; }

        [ProtoMember(12)]
        public int check_param { get; set; }

        /// <summary>
        /// leaders holds full MemberInfo records, so a GuildInfo carries some members even when no
        /// member list is sent with it.
        /// </summary>
        [ProtoMember(13)]
        public List<MemberInfo> leaders { get; } = new List<MemberInfo>();
    }

    [ProtoContract]
    public partial class GuildTreasureDivede : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }

        [ProtoMember(2)]
        public int count { get; set; }
    }

    [ProtoContract]
    public partial class MemberInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// MemberInfo holds every per-member value the guild messages use. Any field a sender
        /// leaves out reads as 0, an empty string or null.
        /// </summary>
        [ProtoMember(1)]
        public long player_id { get; set; }

        [ProtoMember(2)]
        public MasterShowInfo show_info { get; set; }

        [ProtoMember(3)]
        public int level { get; set; }

        [ProtoMember(4)]
        public string nick_name { get; set; } = "";

        [ProtoMember(5)]
        public int damage { get; set; }

        [ProtoMember(6)]
        public int fight_score { get; set; }

        /// <summary>
        /// damage_rank_thumbs_up_count is an int beside damage. Both read as 0 when absent.
        /// </summary>
        [ProtoMember(7)]
        public int damage_rank_thumbs_up_count { get; set; }

        [ProtoMember(8)]
        public int title { get; set; }

        [ProtoMember(9)]
        public int week_extra_treasure_count { get; set; }

        [ProtoMember(10)]
        public int week_treasure_count { get; set; }

        [ProtoMember(11)]
        public int week_guild_active { get; set; }

        [ProtoMember(12)]
        public int last_week_reward_count { get; set; }

        /// <summary>
        /// is_online is an int rather than a bool, and last_logout_time is 64-bit.
        /// </summary>
        [ProtoMember(13)]
        public int is_online { get; set; }

        [ProtoMember(14)]
        public long last_logout_time { get; set; }

        [ProtoMember(15)]
        public int day_contribute { get; set; }

        [ProtoMember(16)]
        public int week_donate_exp { get; set; }
    }

    [ProtoContract]
    public partial class ProgressRewardInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int index { get; set; }

        /// <summary>
        /// has_get is an int flag. 0 and absent are the same on the wire.
        /// </summary>
        [ProtoMember(2)]
        public int has_get { get; set; }
    }

    /// <summary>A guild tech (EnGuildTechType) and its level.</summary>
    [ProtoContract]
    public partial class GuildTechInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int type { get; set; }

        /// <summary>
        /// level reads as 0 when absent, the same as a tech at level 0.
        /// </summary>
        [ProtoMember(2)]
        public int level { get; set; }
    }

    /// <summary>A guild skill and its level.</summary>
    [ProtoContract]
    public partial class GuildSkillInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int id { get; set; }

        /// <summary>
        /// id and level are both plain ints that read as 0 when not sent.
        /// </summary>
        [ProtoMember(2)]
        public int level { get; set; }
    }

    /// <summary>The guild copy battles left and when the next one comes back.</summary>
    [ProtoContract]
    public partial class GuildCopyTimesInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int times { get; set; }

        /// <summary>
        /// times is 32-bit and last_times_recover_time is 64-bit. Both read as 0 when absent.
        /// </summary>
        [ProtoMember(2)]
        public long last_times_recover_time { get; set; }
    }

    /// <summary>The guild's state in a guild copy: damage progress (0..10000) and the chests taken.</summary>
    [ProtoContract]
    public partial class GuildCopyInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copy_id { get; set; }

        /// <summary>
        /// progress is a plain int, and nothing in the type holds it to the range given in the
        /// summary.
        /// </summary>
        [ProtoMember(2)]
        public int progress { get; set; }

        /// <summary>
        /// is_loop reads as false when absent, so an explicit false and a missing field look the
        /// same.
        /// </summary>
        [ProtoMember(3)]
        public bool is_loop { get; set; }

        /// <summary>
        /// rewards holds ProgressRewardInfo entries in wire order and is empty, never null, when
        /// none are sent.
        /// </summary>
        [ProtoMember(4)]
        public List<ProgressRewardInfo> rewards { get; } = new List<ProgressRewardInfo>();
    }

    /// <summary>A guild skill the player trains himself: its level and the training level reached.</summary>
    [ProtoContract]
    public partial class GuildExerciseSkillInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int id { get; set; }

        [ProtoMember(2)]
        public int level { get; set; }

        /// <summary>
        /// train_level is separate from level, field 3 against field 2, and each reads as 0 on its
        /// own.
        /// </summary>
        [ProtoMember(3)]
        public int train_level { get; set; }
    }

    /// <summary>What a guild request to join is (C2SGuildApplyGuildRequest.op_type).</summary>
    public enum AgreeJoin
    {
        /// <summary>
        /// AgreeJoin has no [ProtoContract] and no zero member. op_type stays an int, so 0 or any
        /// number other than 1 and 2 still travels unchanged.
        /// </summary>
        APPLY = 1,
        INVITE = 2,
    }
}
