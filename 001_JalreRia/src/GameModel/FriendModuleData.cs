using System.Collections.Generic;
using GameData;
using Global;

namespace GameModel
{
    /// <summary>A player the player teamed with lately, as the invitation list shows him.</summary>
    public partial class CLevelTeamFrinedInfo
    {
        public long userid;
        public string nickname = "";
        public int level;
        public int fight_score;
        public bool online;
        /// <summary>The hero template of the head icon.</summary>
        public int nHeadIcon;
    }

    /// <summary>An invitation to a team copy, as the invitation pop shows it.</summary>
    public partial class InviterInfo
    {
        public long userID;
        public string nickname = "";
        public int userLevel;
        public int fight_score;
        public int nHeadIcon;
        public int matchmakingID;
        public long roomid;
        /// <summary>The copy the team is for.</summary>
        public sCopyInfo copyInfo = new sCopyInfo();
    }

    /// <summary>
    /// The player's social state: the players teamed with lately (to invite again), the team
    /// invitations received (newest last) and the practice invitations refused.
    /// </summary>
    public partial class FriendModuleData
    {
        public List<CLevelTeamFrinedInfo> _RecentTeamInfo = new List<CLevelTeamFrinedInfo>();
        public List<InviterInfo> _listAllInvite = new List<InviterInfo>();
        private int m_practiceRefuseTimes;

        public FriendModuleData()
        {
            ModelLayer.Listen<List<protocol.RecentTeamerInfo>>(MessengerEvent.RecentTeamersInfo, SetRecentTeamers);
        }

        /// <summary>The recent teammates response: the list is replaced, in the server's order.</summary>
        public void SetRecentTeamers(List<protocol.RecentTeamerInfo> teamers)
        {
            _RecentTeamInfo = new List<CLevelTeamFrinedInfo>();
            if (teamers == null)
                return;
            foreach (protocol.RecentTeamerInfo t in teamers)
            {
                _RecentTeamInfo.Add(new CLevelTeamFrinedInfo
                {
                    userid = t.user_id,
                    nickname = t.nickname ?? "",
                    level = t.level,
                    fight_score = t.fight_score,
                    online = t.online,
                    nHeadIcon = t.head_icon,
                });
            }
        }

        /// <summary>An invitation came: it joins the list and the invitation pop is asked for.</summary>
        public void AddInvite(InviterInfo info)
        {
            if (info == null)
                return;
            _listAllInvite.RemoveAll(i => i.userID == info.userID && i.roomid == info.roomid);
            _listAllInvite.Add(info);
            Messenger.Broadcast(DgMsgID.ShowInviterUI);
        }

        /// <summary>The server's invitation push: the inviter and the copy of his room join the list.</summary>
        public void AddInvite(protocol.S2CLobbyInviteNtf ntf)
        {
            InviterInfo info = new InviterInfo
            {
                userID = ntf.inviter_user_id,
                nickname = ntf.nickname ?? "",
                userLevel = ntf.level,
                fight_score = ntf.fight_score,
                nHeadIcon = ntf.head_icon,
                matchmakingID = ntf.matchmaking_id,
                roomid = ntf.room_id,
            };
            sCopyInfo copy = null;
            if (DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(ntf.copy_id, ref copy))
                info.copyInfo = copy;
            else
                info.copyInfo.nCopyID = ntf.copy_id;
            AddInvite(info);
        }

        /// <summary>The invitation was answered (or ran out): it leaves the list.</summary>
        public void RemoveInvite(InviterInfo info)
        {
            _listAllInvite.Remove(info);
        }

        /// <summary>Takes a teammate; one already known is refreshed and moved to the front.</summary>
        public void AddRecentTeammate(CLevelTeamFrinedInfo info)
        {
            if (info == null)
                return;
            _RecentTeamInfo.RemoveAll(f => f.userid == info.userid);
            _RecentTeamInfo.Insert(0, info);
        }

        public void AddFriendPricticeRefuseTimes(int times)
        {
            m_practiceRefuseTimes += times;
        }

        public int GetFriendPricticeRefuseTimes()
        {
            return m_practiceRefuseTimes;
        }
    }
}
