namespace GameModel
{
    /// <summary>Which battle reports the heroes war report screen lists.</summary>
    public enum HeroesWarReportType
    {
        /// <summary>The fights held in one city.</summary>
        City = 0,
        /// <summary>The player's own fights.</summary>
        Player = 1,
    }

    /// <summary>A heroes war battle report as the report screen lists it.</summary>
    public partial class BattleRecords
    {
        public protocol.BattleRecord _record;
        public HeroesWarReportType _type;
        /// <summary>The city the fight was held in.</summary>
        public int _city;

        public BattleRecords(protocol.BattleRecord record, HeroesWarReportType type)
        {
            _record = record;
            _type = type;
            _city = record != null ? record.city_id : 0;
        }
    }
}
