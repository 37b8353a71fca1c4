// Protocol contracts: Master service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SHeadFrameActiveRequest : IExtensible
    {
        /// <summary>
        /// The same unknown-field store as every other contract here. It is left null until an
        /// extension is first requested.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The frame is named by an int id. An id of 0 is not written and reads back as 0 on the
        /// receiving side.
        /// </summary>
        [ProtoMember(1)]
        public int head_frame_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeadFrameActiveResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The activated frame comes back as an Item alongside the updated profile. Each is null
        /// when the sender leaves it out.
        /// </summary>
        [ProtoMember(1)]
        public Item head_frame { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeadFramePutOffRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Uses the same single-int shape as the put-on and activate requests. Only the message
        /// type tells the three apart.
        /// </summary>
        [ProtoMember(1)]
        public int head_frame_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeadFramePutOffResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The updated profile and the show settings use separate tags, so a reply may fill one,
        /// both or neither.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public MasterShowInfo master_show_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeadFramePutOnRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The same field and tag as in the put-off request, so both requests encode the same id
        /// the same way.
        /// </summary>
        [ProtoMember(1)]
        public int head_frame_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeadFramePutOnResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Returns the same MasterShowInfo type as put-off and the title replies, so one handler
        /// can apply all of them.
        /// </summary>
        [ProtoMember(2)]
        public MasterShowInfo master_show_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterEnableFightSoulSchemeRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A scheme_index of 0 is not written, so a receiver cannot tell a request for scheme 0
        /// from one with no index.
        /// </summary>
        [ProtoMember(1)]
        public int scheme_index { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterEnableFightSoulSchemeResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The reply echoes the index under tag 2. The same 0 caveat applies when it is read back.
        /// </summary>
        [ProtoMember(2)]
        public int scheme_index { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterEquipElevationRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The equipment is chosen by template id alone. Nothing else in the request narrows the
        /// choice.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterEquipElevationResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 and 3 both hold a MasterEquipInfo. They decode independently, so a reader must
        /// check each one for null on its own.
        /// </summary>
        [ProtoMember(1)]
        public MasterEquipInfo equipdevelop { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public MasterEquipInfo equip_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterGetAllRequest : IExtensible
    {
        /// <summary>
        /// The request declares no fields and is identified only by its type.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMasterGetAllResponse : IExtensible
    {
        /// <summary>
        /// The reply declares no fields, so any data a peer sends in it lands in the extension
        /// store as unknown fields.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMasterHalidomStarUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Only the template id travels; the star change itself is reported back in the reply's
        /// halidom member.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterHalidomStarUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// MasterHalidomInfo carries only a star count, so this reply reports a star value and not
        /// a full record.
        /// </summary>
        [ProtoMember(2)]
        public MasterHalidomInfo halidom { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterInlayStoneRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both positions are plain ints that are not written when they are 0. The reply reports
        /// the stone through MasterStoneInfo, whose stone_pos is the same kind of value.
        /// </summary>
        [ProtoMember(1)]
        public int equip_pos { get; set; }

        [ProtoMember(2)]
        public int stone_pos { get; set; }

        /// <summary>
        /// The stone is named by its item template id. The reply's MasterStoneInfo has a
        /// template_id field of the same type.
        /// </summary>
        [ProtoMember(3)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterInlayStoneResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public MasterStoneInfo stone { get; set; }

        /// <summary>
        /// The same expert-info string also comes back from the upgrade-stone reply and the
        /// expert-info request. It defaults to "" and is never null.
        /// </summary>
        [ProtoMember(3)]
        public string upgrade_expert_info { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SMasterIntensifyEquipRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Has the same shape as the one-key request, a single template id. Only the message type
        /// selects one step or one key.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterIntensifyEquipResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public MasterEquipInfo equipdevelop { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The level travels here at the top level and again inside MasterEquipInfo, under its own
        /// tag 3. The contract does not keep the two copies equal.
        /// </summary>
        [ProtoMember(3)]
        public int intensify_master_level { get; set; }

        [ProtoMember(4)]
        public MasterEquipInfo equip_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterOneKeyIntensifyEquipRequest : IExtensible
    {
        /// <summary>
        /// The same single-field layout as C2SMasterIntensifyEquipRequest, so its bytes on the wire
        /// are identical.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterOneKeyIntensifyEquipResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The four reply fields match the single intensify reply tag for tag, so both replies can
        /// be read by the same code.
        /// </summary>
        [ProtoMember(1)]
        public MasterEquipInfo equipdevelop { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public int intensify_master_level { get; set; }

        [ProtoMember(4)]
        public MasterEquipInfo equip_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterOneKeyPutOnFightSoulRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// scheme_index says which scheme the listed holes are filled into.
        /// </summary>
        [ProtoMember(1)]
        public int scheme_index { get; set; }

        /// <summary>
        /// Each entry pairs a hole with a guid. The contract does not prevent repeated holes or an
        /// empty list.
        /// </summary>
        [ProtoMember(2)]
        public List<FightSoulSchemeHoleItem> scheme_holes { get; } = new List<FightSoulSchemeHoleItem>();
    }

    [ProtoContract]
    public partial class C2SMasterOneKeyPutOnFightSoulResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The reply returns the whole scheme after the change, not only the holes the request
        /// touched.
        /// </summary>
        [ProtoMember(2)]
        public FightSoulScheme scheme { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterPutDownFightSoulRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The scheme and hole are named by two plain ints. Either one at 0 is not written.
        /// </summary>
        [ProtoMember(1)]
        public int scheme_index { get; set; }

        [ProtoMember(2)]
        public int scheme_hole { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterPutDownFightSoulResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Has the same reply shape as put-on and one-key put-on, so the returned scheme can
        /// replace the client's copy the same way in every case.
        /// </summary>
        [ProtoMember(2)]
        public FightSoulScheme scheme { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterPutOnFightSoulRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int scheme_index { get; set; }

        [ProtoMember(2)]
        public int scheme_hole { get; set; }

        /// <summary>
        /// The guid is a 64-bit unsigned value encoded as a varint, the same type as the guids in
        /// SchemeHoleInfo and FightSoulSchemeHoleItem.
        /// </summary>
        [ProtoMember(3)]
        public ulong new_guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterPutOnFightSoulResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public FightSoulScheme scheme { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterUpgradeStoneRequest : IExtensible
    {
        /// <summary>
        /// Has the same equip_pos and stone_pos pair as the inlay request, but no template_id.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int equip_pos { get; set; }

        [ProtoMember(2)]
        public int stone_pos { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterUpgradeStoneResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Uses the same reply layout as the inlay reply, with the stone under tag 2 and the expert
        /// info under tag 3.
        /// </summary>
        [ProtoMember(2)]
        public MasterStoneInfo stone { get; set; }

        [ProtoMember(3)]
        public string upgrade_expert_info { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SMasterWuXingLuLevelUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The talisman is named by its template id. The level-up and star-up requests share this
        /// exact shape.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterWuXingLuLevelUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The reply carries only the one changed talisman, as a MasterWuXingLuInfo.
        /// </summary>
        [ProtoMember(2)]
        public MasterWuXingLuInfo wuxinglu { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterWuXingLuStarUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The same tag and type as the level-up request, so only the message type tells the two
        /// apart.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterWuXingLuStarUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public MasterWuXingLuInfo wuxinglu { get; set; }
    }

    [ProtoContract]
    public partial class C2SMasterWuXingLuStudyUpRequest : IExtensible
    {
        /// <summary>
        /// The request declares no fields. The reply returns the whole WuxinglusInfo, not a single
        /// talisman.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMasterWuXingLuStudyUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// A message-typed reply member, so it is null when the reply leaves it out.
        /// </summary>
        [ProtoMember(2)]
        public WuxinglusInfo wuxinglus_info { get; set; }
    }

    [ProtoContract]
    public partial class C2STitleActiveRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The title is named by an int id under tag 1, the same pattern as the head-frame
        /// requests.
        /// </summary>
        [ProtoMember(1)]
        public int title_id { get; set; }
    }

    [ProtoContract]
    public partial class C2STitleActiveResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The activated title comes back as an Item, the same type the head-frame reply uses for
        /// its frame.
        /// </summary>
        [ProtoMember(1)]
        public Item title { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2STitlePutOffRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Has the same shape as the put-on and activate title requests.
        /// </summary>
        [ProtoMember(1)]
        public int title_id { get; set; }
    }

    [ProtoContract]
    public partial class C2STitlePutOffResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Put-off and put-on replies both return the show settings, so a client can refresh what
        /// it displays from either one.
        /// </summary>
        [ProtoMember(2)]
        public MasterShowInfo master_show_info { get; set; }
    }

    [ProtoContract]
    public partial class C2STitlePutOnRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int title_id { get; set; }
    }

    [ProtoContract]
    public partial class C2STitlePutOnResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The same tags and types as the put-off reply.
        /// </summary>
        [ProtoMember(2)]
        public MasterShowInfo master_show_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SUpgradeExpertInfoRequest : IExtensible
    {
        /// <summary>
        /// The request declares no fields and is identified only by its message type.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SUpgradeExpertInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This is the only reply field. It is "" when the field is absent, never null.
        /// </summary>
        [ProtoMember(1)]
        public string upgrade_expert_info { get; set; } = "";
    }

    [ProtoContract]
    public partial class Equip : IExtensible
    {
        /// <summary>
        /// Equip declares no members, so an instance encodes only its extension data.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class EquipPropInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The element type MasterInfo.Prop is nested in MasterInfo. The list is getter-only and
        /// filled during decoding.
        /// </summary>
        [ProtoMember(1)]
        public List<MasterInfo.Prop> prop_list { get; } = new List<MasterInfo.Prop>();
    }

    [ProtoContract]
    public partial class FightSoulScheme : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list of holes in the scheme, returned whole by every fight-soul reply.
        /// </summary>
        [ProtoMember(1)]
        public List<FightSoulScheme.SchemeHoleInfo> scheme_holes_info { get; } = new List<FightSoulScheme.SchemeHoleInfo>();

        [ProtoContract]
        public partial class SchemeHoleInfo : IExtensible
        {
            /// <summary>
            /// A nested class needs its own extension store, because it is a separate protobuf
            /// message.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// The entry carries no hole number of its own, unlike FightSoulSchemeHoleItem, which
            /// sends hole and guid as a pair.
            /// </summary>
            [ProtoMember(1)]
            public ulong guid { get; set; }
        }

    }

    [ProtoContract]
    public partial class FightSoulSchemeHoleItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A hole of 0 is not written and reads back as 0.
        /// </summary>
        [ProtoMember(1)]
        public int hole { get; set; }

        /// <summary>
        /// Uses the same ulong type as new_guid and SchemeHoleInfo.guid, so the values pass between
        /// these messages unchanged.
        /// </summary>
        [ProtoMember(2)]
        public ulong guid { get; set; }
    }

    [ProtoContract]
    public partial class IntensifyMasterPropInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The same shape as EquipPropInfo, but it is a separate message type with its own tag
        /// space.
        /// </summary>
        [ProtoMember(1)]
        public List<MasterInfo.Prop> prop_list { get; } = new List<MasterInfo.Prop>();
    }

    [ProtoContract]
    public partial class MasterEquipInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each entry is a MasterInfo.Equip. The list is never null and keeps its wire order.
        /// </summary>
        [ProtoMember(1)]
        public List<MasterInfo.Equip> equip_list { get; } = new List<MasterInfo.Equip>();

        /// <summary>
        /// Both prop-info members are message types and are null when absent. Tags 2 and 4 hold
        /// different types.
        /// </summary>
        [ProtoMember(2)]
        public EquipPropInfo equip_prop_info { get; set; }

        /// <summary>
        /// This is the nested copy of the intensify level. The intensify replies also carry one at
        /// their top level.
        /// </summary>
        [ProtoMember(3)]
        public int intensify_master_level { get; set; }

        [ProtoMember(4)]
        public IntensifyMasterPropInfo intensify_master_prop_info { get; set; }

        /// <summary>
        /// A plain int that is not written when it is 0.
        /// </summary>
        [ProtoMember(5)]
        public int fight { get; set; }
    }

    [ProtoContract]
    public partial class MasterHalidomInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The only field. A star count of 0 encodes to an empty message.
        /// </summary>
        [ProtoMember(1)]
        public int star { get; set; }
    }

    [ProtoContract]
    public partial class MasterShowInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Four int ids under tags 1 to 4. Any id that is 0 is not written and reads back as 0.
        /// </summary>
        [ProtoMember(1)]
        public int title_id { get; set; }

        [ProtoMember(2)]
        public int head_frame { get; set; }

        [ProtoMember(3)]
        public int image { get; set; }

        [ProtoMember(4)]
        public int head_icon { get; set; }
    }

    [ProtoContract]
    public partial class MasterStoneInfo : IExtensible
    {
        /// <summary>
        /// Unknown-field store for a message whose fields are documented one by one below.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>The holy item (its item id) the stone sits in.</summary>
        [ProtoMember(1)]
        public int halidom_id { get; set; }

        /// <summary>The hole, counted from 1.</summary>
        [ProtoMember(2)]
        public int stone_pos { get; set; }

        /// <summary>The stone's item id; 0 for an empty hole.</summary>
        [ProtoMember(3)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class MasterWuXingLuInfo : IExtensible
    {
        /// <summary>
        /// The three ints, under tags 1 to 3, describe one talisman. The template id is what ties
        /// it to a request's template_id.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int level { get; set; }

        [ProtoMember(2)]
        public int star { get; set; }

        [ProtoMember(3)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class WuxinglusInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The study level sits beside the per-talisman list under its own tag. A level of 0 is not
        /// written.
        /// </summary>
        [ProtoMember(1)]
        public int study_level { get; set; }

        /// <summary>Each element's talisman (template_id: the element).</summary>
        [ProtoMember(2)]
        public List<MasterWuXingLuInfo> wuxinglus { get; } = new List<MasterWuXingLuInfo>();
    }
}
