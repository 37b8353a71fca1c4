namespace GameData
{
    public partial class SceneDirInfoData
    {
        /// <summary>A copy by its id alone, whatever group holds it; false (copy null) when none does.</summary>
        public bool GetPvmCopyInfo(int copyId, ref sCopyInfo copy)
        {
            foreach (sGroupInfo group in dictPvmGroup.Values)
            {
                sCopyInfo found;
                if (group.dictAllCopy.TryGetValue(copyId, out found))
                {
                    copy = found;
                    return true;
                }
            }
            copy = null;
            return false;
        }
    }
}
