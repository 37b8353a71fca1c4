using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>Which free fights a room list shows.</summary>
    public enum FreeBattleType
    {
        ALL = 0,
        _1v1 = 1,
        _2v2 = 2,
    }

    /// <summary>The kind of recorded fights asked for: lobby kind and match kind (None: all).</summary>
    public partial class VideoCategories
    {
        public LobbyRoomType mainType = LobbyRoomType.PVP;
        public MatchType subCate = MatchType.None;
    }

    /// <summary>A recorded fight as the video list shows it.</summary>
    public partial class ReplayWatchUnitInfo
    {
        public long room_id;
        public string room_name = "";
        public MatchType matchType = MatchType.None;
        public int total_time;
        public List<ReplayPlayer> players = new List<ReplayPlayer>();

        public ReplayWatchUnitInfo(ReplayWatchUnit unit)
        {
            room_id = unit.room_id;
            room_name = unit.room_name ?? "";
            matchType = (MatchType)DataLayer.Instance.matchModuleData.GetTypeByMatchId(unit.match_id);
            total_time = unit.total_time;
            players.AddRange(unit.players);
        }

        /// <summary>The player at a place (from 1) of a camp; an empty one when nobody stands there.</summary>
        public ReplayPlayer GetPlayerByPos(eCampKind camp, int pos)
        {
            ReplayPlayer p = players.Find(r => r.camp == (int)camp && r.pos == pos);
            return p ?? new ReplayPlayer();
        }
    }

    /// <summary>
    /// What can be watched: the live lobby rooms by lobby kind (the room list replies) and the
    /// recorded fights by list kind (the watch center's replay lists).
    /// </summary>
    public partial class GameSpectatorModel
    {
        private readonly Dictionary<LobbyRoomType, List<LobbyRoomUnitInfo>> m_rooms = new Dictionary<LobbyRoomType, List<LobbyRoomUnitInfo>>();
        private readonly Dictionary<EVideoListType, List<ReplayWatchUnitInfo>> m_replays = new Dictionary<EVideoListType, List<ReplayWatchUnitInfo>>();

        /// <summary>The rooms of a kind, from a room list reply.</summary>
        public void UpdateRoomList(LobbyRoomType type, List<LobbyRoomList> list)
        {
            List<LobbyRoomUnitInfo> rooms = new List<LobbyRoomUnitInfo>();
            if (list != null)
            {
                foreach (LobbyRoomList group in list)
                {
                    if (group != null && group.room_type == (int)type)
                        rooms.AddRange(group.info);
                }
            }
            m_rooms[type] = rooms;
        }

        /// <summary>The rooms of a kind, only the 1v1 or 2v2 ones if asked; null before any list came.</summary>
        public List<LobbyRoomUnitInfo> GetListByLobbyType(LobbyRoomType type, FreeBattleType fType)
        {
            List<LobbyRoomUnitInfo> rooms;
            if (!m_rooms.TryGetValue(type, out rooms))
                return null;
            if (fType == FreeBattleType.ALL)
                return rooms;
            MatchType want = fType == FreeBattleType._1v1 ? MatchType.PVP_1v1 : MatchType.PVP_2v2;
            return rooms.FindAll(r => (MatchType)DataLayer.Instance.matchModuleData.GetTypeByMatchId(r.match_id) == want);
        }

        /// <summary>The recorded fights of a list kind, from the watch center.</summary>
        public void SetReplayVideo(EVideoListType type, List<ReplayWatchUnit> list)
        {
            List<ReplayWatchUnitInfo> videos = new List<ReplayWatchUnitInfo>();
            if (list != null)
            {
                foreach (ReplayWatchUnit unit in list)
                {
                    if (unit != null)
                        videos.Add(new ReplayWatchUnitInfo(unit));
                }
            }
            m_replays[type] = videos;
        }

        /// <summary>The recorded fights of a list kind and match kind (None: all); empty before the list came.</summary>
        public List<ReplayWatchUnitInfo> GetReplayVideo(EVideoListType type, MatchType subCate)
        {
            List<ReplayWatchUnitInfo> videos;
            if (!m_replays.TryGetValue(type, out videos))
                return new List<ReplayWatchUnitInfo>();
            if (subCate == MatchType.None)
                return videos;
            return videos.FindAll(v => v.matchType == subCate);
        }
    }

    public partial class LobbyRoomModel
    {
        /// <summary>A replay list the watch center sent: the spectator model keeps it.</summary>
        public void UpdateReplayWatchList(EVideoListType type, List<ReplayWatchUnit> list)
        {
            ModelLayer.Instance.gameSpectatorModel.SetReplayVideo(type, list);
        }
    }
}
