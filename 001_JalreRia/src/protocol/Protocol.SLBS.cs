// Protocol contracts: SLBS service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SAdvertisementInfoRequest : IExtensible
    {
        /// <summary>
        /// Defines the login-related exchanges. An advertisement query is answered with one string,
        /// and a login check sends app and user identifiers and gets back an error code and an
        /// account. The main login request carries account, token and device and quality details,
        /// and a system open ids query is answered with an int list. The classes do not reference
        /// each other, and nothing in them enforces an order between the check and login calls.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SAdvertisementInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Delivered as one string, so any structure inside it is left to the reader. It is empty
        /// when absent.
        /// </summary>
        [ProtoMember(1)]
        public string infos { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SCheckLoginRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string appkey { get; set; } = "";

        [ProtoMember(2)]
        public string tdid { get; set; } = "";

        /// <summary>
        /// The only int among string identifiers in this request. It reads as 0 when omitted.
        /// </summary>
        [ProtoMember(3)]
        public int can_realname { get; set; }

        [ProtoMember(4)]
        public int server_id { get; set; }

        [ProtoMember(5)]
        public string channel { get; set; } = "";

        [ProtoMember(6)]
        public string uid { get; set; } = "";

        [ProtoMember(7)]
        public string token { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SCheckLoginResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// error_code decodes to 0 both when the sender writes 0 and when it omits the tag.
        /// </summary>
        [ProtoMember(1)]
        public int error_code { get; set; }

        [ProtoMember(2)]
        public string account { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SLoginRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A plain int flag-like value whose meaning is not fixed by this code.
        /// </summary>
        [ProtoMember(1)]
        public int gm_login { get; set; }

        [ProtoMember(2)]
        public string account { get; set; } = "";

        [ProtoMember(3)]
        public string token { get; set; } = "";

        [ProtoMember(4)]
        public string device_model { get; set; } = "";

        [ProtoMember(5)]
        public string operating_system { get; set; } = "";

        [ProtoMember(6)]
        public int network_type { get; set; }

        [ProtoMember(7)]
        public string version { get; set; } = "";

        [ProtoMember(8)]
        public string device_id { get; set; } = "";

        /// <summary>
        /// Sent as text beside token. Nothing in these classes computes or checks it.
        /// </summary>
        [ProtoMember(9)]
        public string signature { get; set; } = "";

        [ProtoMember(10)]
        public string channel { get; set; } = "";

        [ProtoMember(11)]
        public string device_lang { get; set; } = "";

        [ProtoMember(12)]
        public string game_lang { get; set; } = "";

        [ProtoMember(13)]
        public string cpu_model { get; set; } = "";

        [ProtoMember(14)]
        public string gpu_model { get; set; } = "";

        /// <summary>
        /// The device and quality ints at tags 15 to 19 are independent values, each 0 when absent.
        /// </summary>
        [ProtoMember(15)]
        public int device_level { get; set; }

        [ProtoMember(16)]
        public int quality_plane { get; set; }

        [ProtoMember(17)]
        public int quality_score { get; set; }

        [ProtoMember(18)]
        public int quality_level { get; set; }

        [ProtoMember(19)]
        public int user_type { get; set; }

        [ProtoMember(20)]
        public string package_bits { get; set; } = "";

        [ProtoMember(21)]
        public string mobile_brand { get; set; } = "";

        [ProtoMember(22)]
        public string device_resolution { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SLoginResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }

        /// <summary>
        /// Both timestamps are signed 64-bit values with no unit fixed here, and each reads as 0 if
        /// the server leaves it out.
        /// </summary>
        [ProtoMember(2)]
        public long timestamp { get; set; }

        [ProtoMember(3)]
        public long open_server_timestamp { get; set; }

        [ProtoMember(4)]
        public int server_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SSystemOpenIdsRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SSystemOpenIdsResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Ids arrive in wire order with duplicates kept. An empty list means none were sent.
        /// </summary>
        [ProtoMember(1)]
        public List<int> system_ids { get; } = new List<int>();
    }
}
