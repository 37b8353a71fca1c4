// Protocol contracts: the heroes war state that the heroes war replies carry.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    public partial class HeroesWarInfo
    {
        /// <summary>Fights made today.</summary>
        [ProtoMember(3)]
        public int battle_times { get; set; }

        /// <summary>Fights a day.</summary>
        [ProtoMember(4)]
        public int max_battle_times { get; set; }

        /// <summary>Extra fights bought today.</summary>
        [ProtoMember(5)]
        public int buy_times { get; set; }

        /// <summary>Extra fights that can be bought a day.</summary>
        [ProtoMember(6)]
        public int max_buy_times { get; set; }

        /// <summary>The player's team in each city it holds a rank in.</summary>
        [ProtoMember(7)]
        public List<CityHeroInfo> city_hero_info { get; } = new List<CityHeroInfo>();
    }
}
