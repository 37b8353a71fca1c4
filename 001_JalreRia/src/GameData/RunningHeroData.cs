namespace GameData
{
    /// <summary>The running hero's fixed data: the art of its area chests.</summary>
    public partial class RunningHeroModuleData
    {
        /// <summary>
        /// The sprites of an area chest (1-based index) at the difficulty: closed and opened. The
        /// chests of the highest difficulty reached (maxDifficult) are the golden ones.
        /// </summary>
        public void GetChestType(int difficult, int maxDifficult, int index, ref string normalAssetName, ref string openAssetName)
        {
            string kind = difficult >= maxDifficult ? "gold" : "0" + System.Math.Max(1, difficult);
            normalAssetName = string.Format("icon_baoxiang_{0}_{1}_close", kind, index);
            openAssetName = string.Format("icon_baoxiang_{0}_{1}_open", kind, index);
        }
    }
}
