// Protocol contracts: the city a heroes war battle report was fought in.
using ProtoBuf;

namespace protocol
{
    public partial class BattleRecord
    {
        [ProtoMember(3)]
        public int city_id { get; set; }
    }
}
