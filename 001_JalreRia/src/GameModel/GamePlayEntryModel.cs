using System.Collections.Generic;
using GameData;

namespace GameData
{
    /// <summary>Copy groups that the game's own screens start by id.</summary>
    public enum GameGroupType
    {
        /// <summary>The ranked (PK) match's copies.</summary>
        GROUP_PK = 6,
    }
}

namespace GameModel
{
    /// <summary>A PvP way to play as its entry shows it: the copy it starts and its name.</summary>
    public partial class GamePlayPvPInfo
    {
        public int iGroupID;
        public int iCopyID;
        public string strName = "";
    }

    /// <summary>The entries of the ways to play: the PvP ones are the copies of the ranked group, in copy order.</summary>
    public partial class GamePlayEntryModel
    {
        /// <summary>The PvP entries (empty when the copy tables hold no ranked copy).</summary>
        public List<GamePlayPvPInfo> GetPvpList()
        {
            List<GamePlayPvPInfo> list = new List<GamePlayPvPInfo>();
            Dictionary<int, sCopyInfo> copies;
            if (!DataLayer.Instance.sceneDirInfo.GetAllCopyInfo((int)GameGroupType.GROUP_PK, 0, out copies))
                return list;
            List<int> ids = new List<int>(copies.Keys);
            ids.Sort();
            foreach (int id in ids)
                list.Add(new GamePlayPvPInfo { iGroupID = (int)GameGroupType.GROUP_PK, iCopyID = id, strName = copies[id].strCopyName });
            return list;
        }
    }
}
