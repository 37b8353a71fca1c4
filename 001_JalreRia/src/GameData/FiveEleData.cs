namespace GameData
{
    /// <summary>The five elements' overcoming cycle: metal cuts wood, wood parts earth, earth dams water, water quenches fire, fire melts metal.</summary>
    public static partial class FiveEleData
    {
        /// <summary>The element that overcomes ele (NONE for an element outside the cycle).</summary>
        public static FiveElements GetBeRestrainedEle(FiveElements ele)
        {
            switch (ele)
            {
                case FiveElements.WOOD: return FiveElements.METAL;
                case FiveElements.EARTH: return FiveElements.WOOD;
                case FiveElements.WATER: return FiveElements.EARTH;
                case FiveElements.FIRE: return FiveElements.WATER;
                case FiveElements.METAL: return FiveElements.FIRE;
                default: return FiveElements.NONE;
            }
        }
    }
}
