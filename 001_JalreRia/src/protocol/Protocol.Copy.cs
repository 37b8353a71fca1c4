// Protocol contracts: Copy service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SCopyAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCopyAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copyallinfo { get; set; }

        [ProtoMember(2)]
        public List<int> unlock_animation_groups { get; } = new List<int>();

        [ProtoMember(3)]
        public int group_pos { get; set; }
    }

    [ProtoContract]
    public partial class C2SCopyDrawGroupRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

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

        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(4)]
        public List<PlayerCopyInfo> copyallinfo { get; } = new List<PlayerCopyInfo>();
    }

    [ProtoContract]
    public partial class C2SCopyThreeStarRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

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

        [ProtoMember(1)]
        public int copyid { get; set; }

        [ProtoMember(2)]
        public int copylevel { get; set; }

        [ProtoMember(3)]
        public int item_template_id { get; set; }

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

        [ProtoMember(1)]
        public int copyinfo { get; set; }

        [ProtoMember(2)]
        public int elite_team { get; set; }

        [ProtoMember(3)]
        public ProfileInfo profile { get; set; }

        [ProtoMember(4)]
        public C2SCopyWipeoutResponse.EndReason end_reason { get; set; }

        [ProtoMember(5)]
        public int real_wipe_count { get; set; }

        [ProtoMember(6)]
        public List<PrizeInfo> prize_show { get; } = new List<PrizeInfo>();

        [ProtoContract]
        public enum EndReason
        {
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

        [ProtoMember(1)]
        public int groupid { get; set; }
    }

    [ProtoContract]
    public partial class C2SGroupPosResponse : IExtensible
    {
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

        [ProtoMember(3)]
        public long count { get; set; }
    }

    [ProtoContract]
    public partial class ProfileInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long user_id { get; set; }

        [ProtoMember(2)]
        public List<ProfileItem> profile_items { get; } = new List<ProfileItem>();
    }
}
