// Protocol contracts: small element messages shared by several services.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    // One text of a message in one language.
    [ProtoContract]
    public partial class LanguageItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int language_id { get; set; }

        [ProtoMember(2)]
        public string content { get; set; } = "";
    }

    // An item template with an amount (prices, reward totals).
    [ProtoContract]
    public partial class ItemCountInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int count { get; set; }
    }

    // A group of mall products with its closing time.
    [ProtoContract]
    public partial class ProductGroupInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long end_time { get; set; }
    }

    // The outcome of a fought battle as the score answer carries it.
    [ProtoContract]
    public partial class BattleScoreResult : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int result { get; set; }

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();
    }

    // What a master's icon shows of one companion: the hero as the master's info holds it (the
    // hero detail reads it so).
    [ProtoContract]
    public partial class MasterIconInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public MasterInfo.Buddy buddy_info { get; set; }
    }
}
