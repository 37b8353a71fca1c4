namespace GameData
{
    public partial class SceneDirInfoData
    {
        /// <summary>A copy of the group, or null when the group or the copy is unknown.</summary>
        public bool GetAllCopyInfo(int groupId, int copyId, out sCopyInfo copy)
        {
            copy = null;
            sGroupInfo group;
            return dictPvmGroup.TryGetValue(groupId, out group) && group.dictAllCopy.TryGetValue(copyId, out copy);
        }
    }
}
