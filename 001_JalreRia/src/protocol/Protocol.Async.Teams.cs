// Protocol contracts: the offline (async) PK: the opponents the server offers and the team's places.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    /// <summary>A place of a team: the hero (template and guid) standing there.</summary>
    [ProtoContract]
    public partial class MatrixPosInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int buddy_template_id { get; set; }

        [ProtoMember(2)]
        public long buddy_guid { get; set; }

        /// <summary>A team's place as the team (MatrixInfo) holds it.</summary>
        public static implicit operator MatrixPosInfo(MasterInfo.Buddy place)
        {
            if (place == null)
                return null;
            return new MatrixPosInfo { buddy_template_id = place.buddy_template_id, buddy_guid = place.buddy_guid };
        }
    }

    public partial class MasterInfo
    {
        /// <summary>A hero of a player's team as his profile shows it.</summary>
        public partial class Buddy
        {
            /// <summary>The guid of the player's hero standing at the place (a team's place).</summary>
            [ProtoMember(6)]
            public long buddy_guid { get; set; }

            /// <summary>The hero's big stars (its star stage).</summary>
            [ProtoMember(7)]
            public int big_star { get; set; }
        }
    }

    /// <summary>A hero of an offline opponent's team.</summary>
    public partial class Buddy
    {
        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int fashion_id { get; set; }

        [ProtoMember(3)]
        public int break_level { get; set; }

        [ProtoMember(4)]
        public int rouse { get; set; }

        [ProtoMember(5)]
        public int star { get; set; }
    }

    /// <summary>An opponent of the offline PK.</summary>
    public partial class AsyncPlayer
    {
        [ProtoMember(1)]
        public long user_id { get; set; }

        [ProtoMember(2)]
        public string name { get; set; } = "";

        [ProtoMember(3)]
        public int level { get; set; }

        [ProtoMember(4)]
        public int rank { get; set; }

        [ProtoMember(5)]
        public int fight { get; set; }

        /// <summary>The team: main, left, right.</summary>
        [ProtoMember(6)]
        public List<Buddy> buddys { get; } = new List<Buddy>();
    }
}
