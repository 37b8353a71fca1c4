// Protocol contracts: the ranked (PK) match: the player's record and a fight's score.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    public partial class PKInfo
    {
        /// <summary>Stars in the best section reached.</summary>
        [ProtoMember(5)]
        public int starInRecord { get; set; }

        [ProtoMember(6)]
        public int bravery_point { get; set; }
    }

    /// <summary>A player's free fights (1v1 or 2v2) of the day.</summary>
    [ProtoContract]
    public partial class FreeFightInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int battle_times { get; set; }

        [ProtoMember(2)]
        public int win_times { get; set; }
    }

    /// <summary>A ranked fight's score: its result, the star and bravery changes, each hero's score.</summary>
    [ProtoContract]
    public partial class PKScoreInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>1: won.</summary>
        [ProtoMember(1)]
        public int result { get; set; }

        [ProtoMember(2)]
        public int perfect_win { get; set; }

        [ProtoMember(3)]
        public int star_change { get; set; }

        /// <summary>The bravery points after the fight.</summary>
        [ProtoMember(4)]
        public int bravery_point { get; set; }

        [ProtoMember(5)]
        public int bravery_point_add { get; set; }

        [ProtoMember(6)]
        public List<BraveryAdd> bravery_add_list { get; } = new List<BraveryAdd>();

        /// <summary>How the bravery bar went (GameModel.BraveryType).</summary>
        [ProtoMember(7)]
        public int bravery_type { get; set; }

        [ProtoMember(8)]
        public List<BuddyInfo> buddys { get; } = new List<BuddyInfo>();

        /// <summary>The player's record after the fight.</summary>
        [ProtoMember(9)]
        public PKInfo pkinfo { get; set; }

        /// <summary>A part of the bravery points won (by kind, 0-3).</summary>
        [ProtoContract]
        public partial class BraveryAdd : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int type { get; set; }

            [ProtoMember(2)]
            public int score { get; set; }
        }

        /// <summary>A hero's score in the fight.</summary>
        [ProtoContract]
        public partial class BuddyInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int template_id { get; set; }

            [ProtoMember(2)]
            public int old_buddy_score { get; set; }

            [ProtoMember(3)]
            public int add_score { get; set; }
        }
    }

    public partial class C2SBattleGetScoreResponse
    {
        /// <summary>A ranked fight's score.</summary>
        [ProtoMember(20)]
        public PKScoreInfo pk_score { get; set; }
    }
}
