namespace GameData
{
    public partial class SceneDirInfoData
    {
        /// <summary>The title of a copy of the group, or null when the group lacks the copy.</summary>
        public stUICopyDesInfo GetBattleTitleInfo(int groupId, int copyId)
        {
            sGroupInfo group;
            if (!dictPvmGroup.TryGetValue(groupId, out group) || !group.dictAllCopy.ContainsKey(copyId))
            {
                return null;
            }
            return GetBattleTitleInfo(copyId);
        }
    }
}
