// Protocol contracts: Notify.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class Cht2CChatMessageNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This timestamp is a 64-bit long, while the timestamps in G2CBuddySelectWaitFinalyNtf are
        /// 32-bit ints. Code that copies values between them must mind the narrowing.
        /// </summary>
        [ProtoMember(1)]
        public long timestamp { get; set; }

        [ProtoMember(2)]
        public bool top { get; set; }

        /// <summary>
        /// The list is never null, and its entries arrive in wire order.
        /// </summary>
        [ProtoMember(3)]
        public List<LanguageItem> language_items { get; } = new List<LanguageItem>();

        [ProtoMember(4)]
        public int sub_type { get; set; }

        /// <summary>
        /// Null when the message carries no lobby room.
        /// </summary>
        [ProtoMember(5)]
        public LobbyRoomUnitInfo lobby_room_info { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null, so readers can use it without a null check
        /// when the sender omits it.
        /// </summary>
        [ProtoMember(6)]
        public string voice_key { get; set; } = "";

        [ProtoMember(7)]
        public int type { get; set; }

        /// <summary>
        /// Defaults to the empty string like voice_key. An empty value can therefore mean either no
        /// text or an omitted field.
        /// </summary>
        [ProtoMember(8)]
        public string chat_message { get; set; } = "";

        /// <summary>
        /// Null when the sender leaves it out.
        /// </summary>
        [ProtoMember(9)]
        public PlayerInfo player_info { get; set; }

        [ProtoMember(10)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class G2CArtifactSelectNtf : IExtensible
    {
        /// <summary>
        /// The message has no fields of its own, so its arrival is the whole notification. The same
        /// holds for the other field-less notifications below.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class G2CBuddySelectFocusPosNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// player_id is a 64-bit id, and focus_pos is a plain int whose unset value is 0.
        /// </summary>
        [ProtoMember(1)]
        public long player_id { get; set; }

        [ProtoMember(2)]
        public int focus_pos { get; set; }
    }

    [ProtoContract]
    public partial class G2CBuddySelectingNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class G2CBuddySelectNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Pairs a 64-bit player id with an int template id; a template_id of 0 is also what an
        /// omitted field decodes to.
        /// </summary>
        [ProtoMember(1)]
        public long player_id { get; set; }

        [ProtoMember(2)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class G2CBuddySelectRandomNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class G2CBuddySelectWaitFinalyNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both values are 32-bit ints. A sender that leaves one out makes it read as 0.
        /// </summary>
        [ProtoMember(1)]
        public int end_timestamp { get; set; }

        [ProtoMember(2)]
        public int cur_timestamp { get; set; }
    }

    [ProtoContract]
    public partial class G2CLoadingProgressNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// user_id is 64-bit, and progress is an int that is 0 when absent.
        /// </summary>
        [ProtoMember(1)]
        public long user_id { get; set; }

        [ProtoMember(2)]
        public int progress { get; set; }
    }

    [ProtoContract]
    public partial class S2CAgreeApplyNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Defaults to the empty string, so an absent channel reads as "" and not as null.
        /// </summary>
        [ProtoMember(1)]
        public string channel { get; set; } = "";

        /// <summary>
        /// Two separate 64-bit fields. Each decodes to 0 independently when missing.
        /// </summary>
        [ProtoMember(2)]
        public long passport { get; set; }

        [ProtoMember(3)]
        public long passport_ex { get; set; }
    }

    [ProtoContract]
    public partial class S2CBattlePassInfoNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class S2CCommonMissionStatusNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class S2CTopSportsFinalInfoNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null unless the sender includes the nested TopSportsFinalInfo.
        /// </summary>
        [ProtoMember(1)]
        public TopSportsFinalInfo info { get; set; }
    }

    [ProtoContract]
    public partial class S2CTopSportsFinalInviteNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class S2CTopSportsFinalKickNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class S2CTopSportsFinalStartNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
