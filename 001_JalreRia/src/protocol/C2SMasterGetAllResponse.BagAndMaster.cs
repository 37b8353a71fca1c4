using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    // What the full master fetch carries for the client models (bag and master).
    public partial class C2SMasterGetAllResponse
    {
        [ProtoMember(101)]
        public List<Item> items { get; set; } = new List<Item>();

        [ProtoMember(102)]
        public MasterShowInfo master_show_info { get; set; }

        [ProtoMember(103)]
        public List<MasterHalidomInfo> halidoms { get; set; } = new List<MasterHalidomInfo>();

        [ProtoMember(104)]
        public List<FightSoulScheme> fight_soul_schemes { get; set; } = new List<FightSoulScheme>();

        [ProtoMember(105)]
        public int scheme_index { get; set; }

        /// <summary>The master's attributes (id, value).</summary>
        [ProtoMember(106)]
        public List<AttrItem> attrs { get; set; } = new List<AttrItem>();

        /// <summary>Fight value of each team type (id: team type, value: fight).</summary>
        [ProtoMember(107)]
        public List<AttrItem> matrix_fights { get; set; } = new List<AttrItem>();

        /// <summary>The master's equipment, its strengthening master level and attributes.</summary>
        [ProtoMember(109)]
        public MasterEquipInfo equip_info { get; set; }
    }
}
