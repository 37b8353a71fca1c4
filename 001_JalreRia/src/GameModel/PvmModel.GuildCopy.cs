using System.Collections.Generic;
using GameData;
using Global;
using protocol;

namespace GameModel
{
    // The guild copies: the guild's progress in each copy opened (from the copy info response,
    // GuildCopyAllInfo / BC_UIMSGTYPE_G2U_S2CGuildCopyAllInfoResponse), the battles left, and the
    // damage ranks the player liked today. The guild model listens for the response for it.
    public partial class PvmModel
    {
        private readonly Dictionary<int, GuildCopyData> m_guildCopies = new Dictionary<int, GuildCopyData>();
        private bool m_guildCopyInfoIn;
        private int m_guildCopyTimes;
        /// <summary>When the next guild copy battle comes back (time stamp).</summary>
        public long _guildTimesRecoverTime;
        /// <summary>The copies whose damage rank the player liked today.</summary>
        public List<int> _guildThumbsUpInfo = new List<int>();

        public void UpdateGuildCopyAllInfo(C2SGuildCopyAllInfoResponse response)
        {
            if (response == null)
                return;
            m_guildCopyInfoIn = true;
            m_guildCopies.Clear();
            foreach (GuildCopyInfo info in response.copy_list)
            {
                GuildCopyData data = new GuildCopyData { copyId = info.copy_id, progress = info.progress, isloop = info.is_loop };
                data.UpdateProgressRewardData(info.rewards);
                m_guildCopies[info.copy_id] = data;
            }
            _guildThumbsUpInfo = new List<int>(response.thumbs_up_info);
            UpdateGuildTimesData(response.times_info);
        }

        /// <summary>Whether the guild copy info came in since login.</summary>
        public bool IsInitGuildDataServerOK()
        {
            return m_guildCopyInfoIn;
        }

        public void UpdateGuildTimesData(GuildCopyTimesInfo info)
        {
            if (info == null)
                return;
            m_guildCopyTimes = info.times;
            _guildTimesRecoverTime = info.last_times_recover_time;
        }

        /// <summary>Guild copy battles left today.</summary>
        public int GetGuildCopyBattleTimes()
        {
            return m_guildCopyTimes;
        }

        /// <summary>The guild's state in the copy, or null while it is not open.</summary>
        public void GetGuildCopyData(int copyId, ref GuildCopyData data)
        {
            GuildCopyData found;
            data = m_guildCopies.TryGetValue(copyId, out found) ? found : null;
        }

        /// <summary>As above, for a copy of the group (null when the copy is not in the group).</summary>
        public void GetGuildCopyData(int groupId, int copyId, ref GuildCopyData data)
        {
            TblGroupData group = DataLayer.Instance.pvmData.GetGuildTblGroupData(groupId);
            if (System.Array.IndexOf(group.copyIds, copyId) < 0)
            {
                data = null;
                return;
            }
            GetGuildCopyData(copyId, ref data);
        }

        /// <summary>A guild copy may be fought once the server opened it to the guild.</summary>
        public bool IsCanBattle(int copyId)
        {
            return m_guildCopies.ContainsKey(copyId);
        }

        public bool IsThumbsDone(int copyId)
        {
            return _guildThumbsUpInfo.Contains(copyId);
        }

        /// <summary>Whether a chest of the copy is reached and not taken.</summary>
        public bool CanGetGuildCopyReward(int groupId, int copyId)
        {
            GuildCopyData data = null;
            GetGuildCopyData(groupId, copyId, ref data);
            if (data == null)
                return false;
            Tableload.StrucCTblGuildCopy row = tablemgr.Instance.g_oTblGuildCopy.Get(copyId);
            if (row == null || string.IsNullOrEmpty(row.m_strProgressRewardShow1))
                return false;
            int progress = data.isloop ? 10000 : data.progress;
            string[] percents = row.m_strProgressRewardShow1.Split('&');
            for (int i = 0; i < percents.Length; i++)
            {
                int percent;
                if (!int.TryParse(percents[i], out percent))
                    continue;
                if (progress >= percent * 100 && !data.HaveGetCopyRewardByIndex(i + 1))
                    return true;
            }
            return false;
        }

        /// <summary>Whether a copy of the group has a chest to take.</summary>
        public bool CanGetGuildGroupReward(int groupId)
        {
            TblGroupData group = DataLayer.Instance.pvmData.GetGuildTblGroupData(groupId);
            foreach (int copyId in group.copyIds)
            {
                if (CanGetGuildCopyReward(groupId, copyId))
                    return true;
            }
            return false;
        }
    }
}
