// Protocol contracts: Profile service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGetMasterIconInfoRequest : IExtensible
    {
        /// <summary>
        /// Defines the messages for looking up a player's master data: single icon info, full
        /// master info and a batch of profiles. It also defines the nested records that make up a
        /// MasterInfo. MasterInfo is the root and holds one sub-record per feature. Most of those
        /// sub-records pair a list of entries with a PropInfo and a fight int. The lists always use
        /// the entry types nested inside MasterInfo, not the same-named top-level FightSoul,
        /// Halidom, Prop, Stone and WuXingLu, which declare no fields. A field meant for list
        /// entries must therefore be added to the nested type.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// target_user_id is signed while target_id at tag 3 is unsigned, so only target_id can
        /// hold values above long.MaxValue. Both are varints, and a negative target_user_id takes
        /// ten bytes.
        /// </summary>
        [ProtoMember(1)]
        public long target_user_id { get; set; }

        /// <summary>
        /// type is a plain int whose values are not interpreted here. A reader sees 0 whether the
        /// sender wrote 0 or left the tag out.
        /// </summary>
        [ProtoMember(2)]
        public int type { get; set; }

        [ProtoMember(3)]
        public ulong target_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SGetMasterIconInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A reference with no initializer, so a reply that omits tag 1 decodes with info null.
        /// Callers must check it before reading.
        /// </summary>
        [ProtoMember(1)]
        public MasterIconInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGetMasterInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag numbers are scoped to each message, so tag 2 here is unrelated to tag 2 of the icon
        /// request even though both are named type.
        /// </summary>
        [ProtoMember(1)]
        public long user_id { get; set; }

        [ProtoMember(2)]
        public int type { get; set; }
    }

    [ProtoContract]
    public partial class C2SGetMasterInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public MasterInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SGetProfilesRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only and pre-allocated, so callers fill it with Add instead of assigning a list, and
        /// the decoder appends into it. With no packing requested, ids 5 and 7 go out as two tag-1
        /// entries in that order, duplicates included. An empty list writes nothing.
        /// </summary>
        [ProtoMember(1)]
        public List<long> user_ids { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SGetProfilesResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Count and order come straight from the wire. Nothing in these classes pairs each profile
        /// with a requested id by position.
        /// </summary>
        [ProtoMember(1)]
        public List<PlayerProfile> profiles { get; } = new List<PlayerProfile>();
    }

    [ProtoContract]
    public partial class CollectionInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Follows the shape used across MasterInfo: an entry list, here of CollectionBuddy, plus a
        /// PropInfo and a fight int. prop_info is null when tag 2 is absent.
        /// </summary>
        [ProtoMember(1)]
        public List<CollectionBuddy> buddies { get; } = new List<CollectionBuddy>();

        [ProtoMember(2)]
        public PropInfo prop_info { get; set; }

        [ProtoMember(3)]
        public int fight { get; set; }
    }

    [ProtoContract]
    public partial class FightSoul : IExtensible
    {
        /// <summary>
        /// Declares no fields, so every tag it receives lives only in the extension slot.
        /// FightSoulInfo's list is typed MasterInfo.FightSoul, not this class.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class FightSoulInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int item_id { get; set; }

        /// <summary>
        /// The single fight_soul at tag 2 is an Item, while the list at tag 3 holds
        /// MasterInfo.FightSoul entries, so the two carry different shapes.
        /// </summary>
        [ProtoMember(2)]
        public Item fight_soul { get; set; }

        [ProtoMember(3)]
        public List<MasterInfo.FightSoul> fight_soul_list { get; } = new List<MasterInfo.FightSoul>();

        [ProtoMember(4)]
        public PropInfo prop_info { get; set; }

        [ProtoMember(5)]
        public int fight { get; set; }
    }

    [ProtoContract]
    public partial class Halidom : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class HalidomInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Entries are MasterInfo.Halidom, each with a template_id and a star. An empty list and a
        /// missing tag decode alike.
        /// </summary>
        [ProtoMember(1)]
        public List<MasterInfo.Halidom> halidom_list { get; } = new List<MasterInfo.Halidom>();

        [ProtoMember(2)]
        public PropInfo prop_info { get; set; }
    }

    [ProtoContract]
    public partial class HalidomStoneInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Combines a HalidomInfo and a StoneInfo, each with its own prop_info, and adds one fight
        /// int at this level. Either sub-record decodes to null if its tag is missing.
        /// </summary>
        [ProtoMember(1)]
        public HalidomInfo halidom_info { get; set; }

        [ProtoMember(2)]
        public StoneInfo stone_info { get; set; }

        [ProtoMember(3)]
        public int fight { get; set; }
    }

    [ProtoContract]
    public partial class HeadFrameInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int item_id { get; set; }

        /// <summary>
        /// item_id is one int beside the list of frame ids. Nothing here requires item_id to appear
        /// in head_frame_list.
        /// </summary>
        [ProtoMember(2)]
        public List<int> head_frame_list { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class HeadIconInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<int> head_icon_list { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class MasterInfo : IExtensible
    {
        /// <summary>
        /// Root record of C2SGetMasterInfoResponse, using tags 1 to 18 once each. A new field needs
        /// a tag outside that range so older peers still decode the message and keep the new tag in
        /// their extension slot.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public MatrixInfo matrix_info { get; set; }

        [ProtoMember(2)]
        public long user_id { get; set; }

        [ProtoMember(3)]
        public MasterEquipInfo equip_info { get; set; }

        [ProtoMember(4)]
        public AssistanceInfo assistance_info { get; set; }

        [ProtoMember(5)]
        public CollectionInfo collection_info { get; set; }

        [ProtoMember(6)]
        public HalidomStoneInfo halidom_stone_info { get; set; }

        [ProtoMember(7)]
        public WuxinluInfo wuxinlu_info { get; set; }

        [ProtoMember(8)]
        public FightSoulInfo fight_soul_info { get; set; }

        [ProtoMember(9)]
        public MasterShowCollectInfo master_show_collect_info { get; set; }

        [ProtoMember(10)]
        public MasterShowInfo master_show { get; set; }

        /// <summary>
        /// Starts empty rather than null, so reading name is always safe after decoding, even when
        /// tag 11 was omitted.
        /// </summary>
        [ProtoMember(11)]
        public string name { get; set; } = "";

        [ProtoMember(12)]
        public int level { get; set; }

        [ProtoMember(13)]
        public int fight { get; set; }

        [ProtoMember(14)]
        public GuildInfo guild_info { get; set; }

        [ProtoMember(15)]
        public int exp { get; set; }

        [ProtoMember(16)]
        public VipCardInfo vip_card_info { get; set; }

        [ProtoMember(17)]
        public PkInfo pk_info { get; set; }

        /// <summary>
        /// MasterPropInfo, PropInfo, StudyPropInfo and WuxingluPropInfo each wrap the same
        /// MasterInfo.Prop list. Their wire bytes match, but they are distinct classes, so one
        /// cannot be assigned where another is typed.
        /// </summary>
        [ProtoMember(18)]
        public MasterPropInfo master_prop_info { get; set; }

        [ProtoContract]
        public partial class Buddy : IExtensible
        {
            /// <summary>
            /// template_id at tag 1 and buddy_template_id at tag 5 are separate fields, both
            /// carried. demon stays null when tag 4 is absent.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int template_id { get; set; }

            [ProtoMember(2)]
            public int fight { get; set; }

            [ProtoMember(3)]
            public PropInfo prop_info { get; set; }

            [ProtoMember(4)]
            public DemonInfo demon { get; set; }

            [ProtoMember(5)]
            public int buddy_template_id { get; set; }
        }


        [ProtoContract]
        public partial class BuddyDemon : IExtensible
        {
            /// <summary>
            /// BuddyDemon has no members of its own, only the nested DemonAttr type, so serializing
            /// it writes just its stored extension data.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoContract]
            public partial class DemonAttr : IExtensible
            {
                private IExtension __pbn__extensionData;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                /// <summary>
                /// All three are ints that read as 0 when absent, so a zero quality cannot be told
                /// apart from a missing one.
                /// </summary>
                [ProtoMember(1)]
                public int id { get; set; }

                [ProtoMember(2)]
                public int value { get; set; }

                [ProtoMember(3)]
                public int quality { get; set; }
            }

        }


        [ProtoContract]
        public partial class Equip : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Equip's template_id and level are independent ints, each 0 if its tag is absent.
            /// </summary>
            [ProtoMember(1)]
            public int template_id { get; set; }

            [ProtoMember(2)]
            public int level { get; set; }
        }


        [ProtoContract]
        public partial class FightSoul : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// level and star sit beside score_level and score_star as four independent ints.
            /// Nothing here derives one pair from the other.
            /// </summary>
            [ProtoMember(1)]
            public int template_id { get; set; }

            [ProtoMember(2)]
            public int level { get; set; }

            [ProtoMember(3)]
            public int star { get; set; }

            [ProtoMember(4)]
            public int score_level { get; set; }

            [ProtoMember(5)]
            public int score_star { get; set; }
        }


        [ProtoContract]
        public partial class Halidom : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Halidom entries carry only a template_id and a star, with no level, unlike FightSoul
            /// and WuXingLu entries.
            /// </summary>
            [ProtoMember(1)]
            public int template_id { get; set; }

            [ProtoMember(2)]
            public int star { get; set; }
        }


        [ProtoContract]
        public partial class Prop : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Tag 1 is value and tag 2 is id, the reverse of DemonAttr's order, so copying between
            /// the two types must go by name, not tag.
            /// </summary>
            [ProtoMember(1)]
            public int value { get; set; }

            [ProtoMember(2)]
            public int id { get; set; }
        }


        [ProtoContract]
        public partial class Stone : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// A stone entry carries only its template_id.
            /// </summary>
            [ProtoMember(1)]
            public int template_id { get; set; }
        }


        [ProtoContract]
        public partial class WuXingLu : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// WuXingLu entries carry template_id, level and star under tags 1 to 3.
            /// </summary>
            [ProtoMember(1)]
            public int template_id { get; set; }

            [ProtoMember(2)]
            public int level { get; set; }

            [ProtoMember(3)]
            public int star { get; set; }
        }

    }

    [ProtoContract]
    public partial class MasterPropInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<MasterInfo.Prop> prop_list { get; } = new List<MasterInfo.Prop>();
    }

    [ProtoContract]
    public partial class MasterShowCollectInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public HeadFrameInfo head_frame_info { get; set; }

        [ProtoMember(2)]
        public TitleInfo title_info { get; set; }

        [ProtoMember(3)]
        public PropInfo prop_info { get; set; }

        [ProtoMember(4)]
        public int fight { get; set; }

        /// <summary>
        /// Tags fix wire identity, not declaration order, so head_icon_info at tag 5 after fight at
        /// tag 4 is read correctly whatever order a sender writes them in.
        /// </summary>
        [ProtoMember(5)]
        public HeadIconInfo head_icon_info { get; set; }
    }

    [ProtoContract]
    public partial class PkInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The rank messages reuse this type through ExtraInfo.pk, so a change here alters both
        /// message sets.
        /// </summary>
        [ProtoMember(1)]
        public int section { get; set; }

        [ProtoMember(2)]
        public int star { get; set; }
    }

    [ProtoContract]
    public partial class Prop : IExtensible
    {
        /// <summary>
        /// Declares no fields. The prop lists hold MasterInfo.Prop, so id and value are read from
        /// that nested type.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class PropInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Most sub-records use this type. A constructed instance always has a non-null list, so an
        /// empty PropInfo still encodes as a present, zero-length tag in its parent.
        /// </summary>
        [ProtoMember(1)]
        public List<MasterInfo.Prop> prop_list { get; } = new List<MasterInfo.Prop>();
    }

    [ProtoContract]
    public partial class Stone : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class StoneInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<MasterInfo.Stone> stone_list { get; } = new List<MasterInfo.Stone>();

        [ProtoMember(2)]
        public PropInfo prop_info { get; set; }
    }

    [ProtoContract]
    public partial class StudyPropInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<MasterInfo.Prop> prop_list { get; } = new List<MasterInfo.Prop>();
    }

    [ProtoContract]
    public partial class TitleInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Plain list of int ids, kept in wire order with duplicates preserved.
        /// </summary>
        [ProtoMember(1)]
        public List<int> title_list { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class VipCardInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each entry is a MonthCardInfo. The decoder appends into this pre-built list, so reusing
        /// an instance without clearing it accumulates cards.
        /// </summary>
        [ProtoMember(1)]
        public List<MonthCardInfo> card_list { get; } = new List<MonthCardInfo>();
    }

    [ProtoContract]
    public partial class WuXingLu : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class WuxingluPropInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<MasterInfo.Prop> prop_list { get; } = new List<MasterInfo.Prop>();
    }

    [ProtoContract]
    public partial class WuxinluInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// study_level and study_prop_info sit beside the per-entry list and its own
        /// WuxingluPropInfo, so one record holds two separate prop lists.
        /// </summary>
        [ProtoMember(1)]
        public int study_level { get; set; }

        [ProtoMember(2)]
        public List<MasterInfo.WuXingLu> wuxinglu_list { get; } = new List<MasterInfo.WuXingLu>();

        [ProtoMember(3)]
        public StudyPropInfo study_prop_info { get; set; }

        [ProtoMember(4)]
        public WuxingluPropInfo wuxinglu_prop_info { get; set; }

        /// <summary>
        /// fight here is its own int, independent of MasterInfo.fight and the other sub-records'
        /// fight fields.
        /// </summary>
        [ProtoMember(5)]
        public int fight { get; set; }
    }
}
