namespace GameModel
{
    /// <summary>Switches of the practice court's test panel, kept while the game runs.</summary>
    public static partial class DebugModel
    {
        /// <summary>The practice court's "zero consume" button is on (skills cost no energy); off by default.</summary>
        public static bool bPracticeZeroConsume;
    }
}
