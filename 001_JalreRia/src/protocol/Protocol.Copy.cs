// Protocol contracts: Copy service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SCopyAllInfoRequest : IExtensible
    {
        /// <summary>
        /// The request declares no data members, so any field a peer sends is kept in this store
        /// instead of being dropped, and is written back out if the object is re-serialized.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// protobuf-net reaches the store only through this explicit interface method; with
        /// createIfMissing false, nothing is allocated for a message that carried no unknown
        /// fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCopyAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list is get-only because protobuf-net appends decoded items to the existing
        /// instance, so the initializer must stay; the list is never null, and empty means no
        /// entries were sent.
        /// </summary>
        [ProtoMember(1)]
        public List<PlayerCopyInfo> copyallinfo { get; } = new List<PlayerCopyInfo>();

        /// <summary>
        /// This is a repeated int with no IsPacked option, so protobuf-net writes one tagged value
        /// per element.
        /// </summary>
        [ProtoMember(2)]
        public List<int> unlock_animation_groups { get; } = new List<int>();

        /// <summary>
        /// Under protobuf-net's default zero handling, a group_pos of 0 is not written, so a reader
        /// sees the same 0 whether the field was sent as 0 or left out.
        /// </summary>
        [ProtoMember(3)]
        public int group_pos { get; set; }
    }

    [ProtoContract]
    public partial class C2SCopyDrawGroupRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// index and level name a star chest in the same way as a GroupReward entry, and groupid
        /// selects the PlayerCopyInfo whose rewardchest list holds such entries.
        /// </summary>
        [ProtoMember(1)]
        public int index { get; set; }

        [ProtoMember(2)]
        public int groupid { get; set; }

        [ProtoMember(3)]
        public int level { get; set; }
    }

    [ProtoContract]
    public partial class C2SCopyDrawGroupRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Rewards come back in two separate lists, PrizeShowItem and ConvertItem, and either can
        /// be empty.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        /// <summary>
        /// profile is a message field, so it stays null when the sender leaves it out.
        /// </summary>
        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// This has the same shape as copyallinfo in C2SCopyAllInfoResponse, so it can be read with
        /// the same code after a chest is drawn.
        /// </summary>
        [ProtoMember(4)]
        public List<PlayerCopyInfo> copyallinfo { get; } = new List<PlayerCopyInfo>();
    }

    [ProtoContract]
    public partial class C2SCopyThreeStarRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// These three ids walk the nesting PlayerCopyInfo.groupid, then CopyItemInfo.copyid, then
        /// CopyLevelInfo.copylevel, down to one entry whose three_star_reward_received flag
        /// applies.
        /// </summary>
        [ProtoMember(1)]
        public int groupid { get; set; }

        [ProtoMember(2)]
        public int copyid { get; set; }

        [ProtoMember(3)]
        public int copylevel { get; set; }
    }

    [ProtoContract]
    public partial class C2SCopyThreeStarRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        /// <summary>
        /// elite_team is a plain int and reads as 0 when it was not sent.
        /// </summary>
        [ProtoMember(3)]
        public int elite_team { get; set; }

        [ProtoMember(4)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SCopyWipeoutRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// copyid and copylevel select one CopyLevelInfo, as in the three-star request, but without
        /// a groupid.
        /// </summary>
        [ProtoMember(1)]
        public int copyid { get; set; }

        [ProtoMember(2)]
        public int copylevel { get; set; }

        [ProtoMember(3)]
        public int item_template_id { get; set; }

        /// <summary>
        /// wipeout_count and item_count are separate from the response's real_wipe_count, which is
        /// its own field.
        /// </summary>
        [ProtoMember(4)]
        public int wipeout_count { get; set; }

        [ProtoMember(5)]
        public int item_count { get; set; }
    }

    [ProtoContract]
    public partial class C2SCopyWipeoutResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Only the one PlayerCopyInfo for the affected group comes back here, not the full list.
        /// </summary>
        [ProtoMember(1)]
        public PlayerCopyInfo copyinfo { get; set; }

        [ProtoMember(2)]
        public int elite_team { get; set; }

        /// <summary>
        /// This uses ProfileInfo, a user_id with a list of ProfileItem, whereas the other responses
        /// in this file use PlayerProfile.
        /// </summary>
        [ProtoMember(3)]
        public ProfileInfo profile { get; set; }

        /// <summary>
        /// Because EnergyShortage is 0, a response that never sets end_reason decodes as
        /// EnergyShortage.
        /// </summary>
        [ProtoMember(4)]
        public C2SCopyWipeoutResponse.EndReason end_reason { get; set; }

        [ProtoMember(5)]
        public int real_wipe_count { get; set; }

        /// <summary>
        /// Each PrizeInfo carries its own nested prize_show_item list as well as an item id and a
        /// 64-bit count.
        /// </summary>
        [ProtoMember(6)]
        public List<PrizeInfo> prize_show { get; } = new List<PrizeInfo>();

        /// <summary>
        /// Enum members travel as their integer values, so changing a number below changes what
        /// older peers read.
        /// </summary>
        [ProtoContract]
        public enum EndReason
        {
            /// <summary>
            /// Zero is also the default, so this value is indistinguishable from an unset field.
            /// </summary>
            EnergyShortage = 0,
            FinishTimes = 1,
            LeftItem = 2,
            BagFull = 3,
        }

    }

    [ProtoContract]
    public partial class C2SGroupPosRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// groupid is the only data sent, and the matching response carries no fields.
        /// </summary>
        [ProtoMember(1)]
        public int groupid { get; set; }
    }

    [ProtoContract]
    public partial class C2SGroupPosResponse : IExtensible
    {
        /// <summary>
        /// There are no members, so the response conveys nothing beyond its arrival.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGroupUnlockAnimationRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Like the position request, this sends only a groupid and gets an empty response.
        /// </summary>
        [ProtoMember(1)]
        public int groupid { get; set; }
    }

    [ProtoContract]
    public partial class C2SGroupUnlockAnimationResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class PlayerCopyInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>The copy group (chapter).</summary>
        [ProtoMember(1)]
        public int groupid { get; set; }

        /// <summary>The copies of the group the player has opened.</summary>
        [ProtoMember(2)]
        public List<CopyItemInfo> copys { get; } = new List<CopyItemInfo>();

        /// <summary>Star chests of the group already claimed.</summary>
        [ProtoMember(3)]
        public List<GroupReward> rewardchest { get; } = new List<GroupReward>();
    }

    /// <summary>A copy the player has opened, with its progress at each difficulty.</summary>
    [ProtoContract]
    public partial class CopyItemInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copyid { get; set; }

        /// <summary>
        /// levels holds one CopyLevelInfo per difficulty; nothing in the type stops two entries
        /// with the same copylevel.
        /// </summary>
        [ProtoMember(2)]
        public List<CopyLevelInfo> levels { get; } = new List<CopyLevelInfo>();
    }

    /// <summary>
    /// A copy's progress at one difficulty: the stars won (11/12/13 one star, 212/213/223 two,
    /// 3 all three), the battles fought today, and whether the three-star reward was taken.
    /// </summary>
    [ProtoContract]
    public partial class CopyLevelInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copylevel { get; set; }

        /// <summary>
        /// Compare star against the listed codes rather than as a count: 212 means two stars, yet
        /// it is larger than 3, which means all three.
        /// </summary>
        [ProtoMember(2)]
        public int star { get; set; }

        /// <summary>
        /// times is a plain int with no cap stored here.
        /// </summary>
        [ProtoMember(3)]
        public int times { get; set; }

        /// <summary>
        /// False is the default and is not written, so an old record without the field reads as not
        /// received.
        /// </summary>
        [ProtoMember(4)]
        public bool three_star_reward_received { get; set; }
    }

    /// <summary>A claimed star chest: the difficulty and the chest's 1-based index.</summary>
    [ProtoContract]
    public partial class GroupReward : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int level { get; set; }

        /// <summary>
        /// Since index is 1-based, a value of 0 here means the field was absent rather than
        /// pointing to the first chest.
        /// </summary>
        [ProtoMember(2)]
        public int index { get; set; }
    }

    [ProtoContract]
    public partial class PrizeInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public int item_id { get; set; }

        /// <summary>
        /// count is a long, wider than the int item_id, so large totals fit here that would
        /// overflow an int.
        /// </summary>
        [ProtoMember(3)]
        public long count { get; set; }
    }

    [ProtoContract]
    public partial class ProfileInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// user_id is 64-bit, like PrizeInfo.count.
        /// </summary>
        [ProtoMember(1)]
        public long user_id { get; set; }

        /// <summary>
        /// Like the other lists, this one is get-only and filled in place during decoding.
        /// </summary>
        [ProtoMember(2)]
        public List<ProfileItem> profile_items { get; } = new List<ProfileItem>();
    }
}
