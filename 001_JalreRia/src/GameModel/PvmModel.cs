using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// The player's progress in the copies (stages): the copy and chapter (group) chosen, how the
    /// copy is entered, the chapter the server put the player at, and the chapters whose unlock
    /// animation was played.
    /// </summary>
    public partial class PvmModel
    {
        private readonly HashSet<int> m_unlockPlayed = new HashSet<int>();

        /// <summary>Copy and chapter the stage screens work on.</summary>
        public int m_curCopyId;
        public int m_curGroupId;
        /// <summary>Challenge type of the copy being entered, and its level.</summary>
        public int m_nChallengeType;
        public int level;
        /// <summary>Chapter the server puts the player at.</summary>
        public int ServerGroupID;
        /// <summary>Set once the player went into battle from the stage screen.</summary>
        public bool Enter_Battle_Before;
        /// <summary>How the copy being entered was entered (story, tower, western journey, ...).</summary>
        public eCopyEnterFlag m_eCopyFlag;
        /// <summary>End of the guild boss battle (time stamp).</summary>
        public long _guildBattleEndTimeStamp;

        /// <summary>
        /// The latest chapter of the story copies the player reached: the chapter of the highest
        /// copy the player has challenged (player attribute); 0 before any (or for a copy the tables lack).
        /// </summary>
        public int GetNormalPvmLatestGroupID()
        {
            int copyId = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.ePAI_ChallengeMaxCopyID);
            int group = copyId > 0 ? DataLayer.Instance.sceneDirInfo.GetCopyGroupId(copyId) : 0;
            return group > 0 ? group : 0;
        }

        /// <summary>The chapters whose unlock animation was played (from the copy info).</summary>
        public void SetUnlockList(List<int> groups)
        {
            m_unlockPlayed.Clear();
            if (groups != null)
            {
                foreach (int g in groups)
                    m_unlockPlayed.Add(g);
            }
        }

        /// <summary>The unlock animation of a chapter was played.</summary>
        public void SetUnlockAnimationList(int group)
        {
            m_unlockPlayed.Add(group);
        }

        public bool IsPlayUnlockAnimation(int group)
        {
            return m_unlockPlayed.Contains(group);
        }
    }
}
