using System;
using System.Collections.Generic;
using GameData;
using Global;
using JalreRia;
using protocol;

namespace GameModel
{
    /// <summary>The state of the top sports match as its open time allows it.</summary>
    public enum TSportsState
    {
        State_NotStart = 0,
        State_OnGoing = 1,
        State_End = 2,
    }

    /// <summary>The season's kind of top sports match.</summary>
    public enum SportPKType
    {
        PKType_Cosplay = 0,
        PKType_Clothes = 1,
    }

    /// <summary>
    /// The top sports (extreme sports) match: the player's season (score, rank, fights, open time)
    /// from the all-info reply, the offline final's players, referee and room, and the hero pick
    /// (both sides, the heroes each may still take) from the selecting notice; the match screen
    /// of the fight's entry.
    /// </summary>
    public partial class TSportsModel
    {
        // ---- season ----
        public int curScore;
        public int curRanking;
        public int rankMax;
        public int curBattleTimes;
        /// <summary>-1: no limit.</summary>
        public int maxBattleTimes = -1;
        public int totalWinBattleTimes;
        public int startHour;
        public int startMinute;
        public int endHour;
        public int endMinute;
        /// <summary>The season's kind of match (SportPKType).</summary>
        public int SportPKType;

        // ---- offline final ----
        private readonly List<TopSportsFinalPlayer> m_finalReferees = new List<TopSportsFinalPlayer>();
        private readonly List<TopSportsFinalPlayer> m_finalPlayers = new List<TopSportsFinalPlayer>();
        private TopSportsFinalInfo m_finalInfo;

        // ---- hero pick ----
        /// <summary>The side the local player takes in the pick.</summary>
        public RoomPos pos = RoomPos.spectator;
        /// <summary>Seconds left to pick.</summary>
        public float selectLastTime;
        /// <summary>Seconds left once both sides picked.</summary>
        public float waitLastTime;
        public BuddySelectPlayer m_Player1;
        public BuddySelectPlayer m_Player2;
        public string m_ServerName_P1 = "";
        public string m_ServerName_P2 = "";
        /// <summary>The general heroes of the grid, as the local player (or P1 for a spectator) has them.</summary>
        public List<TSportHeroData> m_GeneralHeros = new List<TSportHeroData>();
        /// <summary>The camps' super heroes of the grid.</summary>
        public List<TSportHeroData> m_CampSuperHero = new List<TSportHeroData>();
        public List<TSportHeroData> m_CanChoseHerosP1 = new List<TSportHeroData>();
        public List<TSportHeroData> m_CanChoseHerosP2 = new List<TSportHeroData>();
        /// <summary>Every hero of the grid by template id.</summary>
        public Dictionary<int, TSportHeroData> m_dictAllHero = new Dictionary<int, TSportHeroData>();
        /// <summary>The pick notice that came while no pick screen was open (the VS screen opens it).</summary>
        public G2CBuddySelectingNtf BuddySelectInfo;

        public TSportsModel()
        {
            ModelLayer.Listen<G2CBuddySelectingNtf>(DgMsgID.TSportsSelecting, OnSelecting);
            ModelLayer.Listen<sCopyUnit>(DgMsgID.OPEN_BATTLE_READY, OnMatch);
            ModelLayer.Listen(DgMsgID.EndSportMatch, OnMatchOver);
            ModelLayer.Listen(DgMsgID.MatchTimeOver, OnMatchOver);
        }

        /// <summary>The fight's entry: the match screen waits for the match found (the entry's answer, which shows the VS).</summary>
        private void OnMatch(sCopyUnit unit)
        {
            Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_Sport_matchCtrl", MatchSubType.MatchSportLadder);
        }

        /// <summary>The match given up (its cancel, its time over): its screen goes and the fight is not entered.</summary>
        private void OnMatchOver()
        {
            CopyEntryCtrl.bEnterBattle = false;
            Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_Sport_matchCtrl");
        }

        private void OnSelecting(G2CBuddySelectingNtf ntf)
        {
            BuddySelectInfo = ntf;
        }

        #region season

        public void SetBaseInfo(C2STopSportsAllInfoResponse rsp)
        {
            if (rsp == null)
                return;
            curScore = rsp.score;
            curRanking = rsp.ranking;
            rankMax = rsp.rank_max;
            curBattleTimes = rsp.battle_times;
            maxBattleTimes = rsp.max_battle_times;
            totalWinBattleTimes = rsp.win_battle_times;
            startHour = rsp.start_hour;
            startMinute = rsp.start_minute;
            endHour = rsp.end_hour;
            endMinute = rsp.end_minute;
            SportPKType = rsp.sport_pk_type;
        }

        public int GetSportPKType()
        {
            return SportPKType;
        }

        /// <summary>Today's open time, "HH:mm-HH:mm".</summary>
        public string GetTodayOpenTimeStr()
        {
            return string.Format("{0:D2}:{1:D2}-{2:D2}:{3:D2}", startHour, startMinute, endHour, endMinute);
        }

        /// <summary>Whether the match is open now (server time), by today's open time.</summary>
        public TSportsState GetTSportsState()
        {
            DateTime now = TimeUtil.ServerNow;
            DateTime start = new DateTime(now.Year, now.Month, now.Day, startHour, startMinute, 0);
            DateTime end = new DateTime(now.Year, now.Month, now.Day, endHour, endMinute, 0);
            if (now < start)
                return TSportsState.State_NotStart;
            if (now < end)
                return TSportsState.State_OnGoing;
            return TSportsState.State_End;
        }

        #endregion

        #region offline final

        private static long LocalPlayerId
        {
            get { return ModelLayer.Instance.playerModel.m_nPlayerID; }
        }

        /// <summary>The final's players and referees, as the server listed them.</summary>
        public void SetSportPKOffline(List<TopSportsFinalPlayer> players)
        {
            m_finalReferees.Clear();
            m_finalPlayers.Clear();
            if (players == null)
                return;
            foreach (TopSportsFinalPlayer p in players)
            {
                if (p == null)
                    continue;
                if (p.referee)
                    m_finalReferees.Add(p);
                else
                    m_finalPlayers.Add(p);
            }
        }

        public List<TopSportsFinalPlayer> GetSportPKOffline_referee()
        {
            return m_finalReferees;
        }

        public List<TopSportsFinalPlayer> GetSportPKOffline_Player()
        {
            return m_finalPlayers;
        }

        /// <summary>The local player referees the final.</summary>
        public bool bTopSportsFinalReferee()
        {
            return m_finalReferees.Exists(p => p.player_id == LocalPlayerId);
        }

        /// <summary>The local player plays in the final.</summary>
        public bool bTopSportsFinalPlayer()
        {
            return m_finalPlayers.Exists(p => p.player_id == LocalPlayerId);
        }

        /// <summary>The final's room as the server sent it last.</summary>
        public void refreshTopSportsFinalInfo(TopSportsFinalInfo info)
        {
            m_finalInfo = info;
        }

        private TopSportsFinalSeat GetSeat(int seat)
        {
            if (m_finalInfo == null)
                return null;
            return m_finalInfo.seats.Find(s => s.seat == seat && s.member_info != null);
        }

        public TopSportsFinalSeat getP1Seat()
        {
            return GetSeat(1);
        }

        public TopSportsFinalSeat getP2Seat()
        {
            return GetSeat(2);
        }

        /// <summary>The score set between two players (either order); 0:0 when none is.</summary>
        public void GetTopSportsFinal(long player1, long player2, ref int score1, ref int score2)
        {
            score1 = 0;
            score2 = 0;
            if (m_finalInfo == null)
                return;
            foreach (TopSportsFinalScore s in m_finalInfo.scores)
            {
                if (s.player1 == player1 && s.player2 == player2)
                {
                    score1 = s.score1;
                    score2 = s.score2;
                    return;
                }
                if (s.player1 == player2 && s.player2 == player1)
                {
                    score1 = s.score2;
                    score2 = s.score1;
                    return;
                }
            }
        }

        #endregion

        #region hero pick

        /// <summary>Takes a pick notice: both sides, the local side, the time left and the heroes each side may take.</summary>
        public void initData(G2CBuddySelectingNtf ntf)
        {
            if (ntf == null)
                return;
            m_Player1 = ntf.player1 ?? new BuddySelectPlayer();
            m_Player2 = ntf.player2 ?? new BuddySelectPlayer();
            m_ServerName_P1 = m_Player1.server_name;
            m_ServerName_P2 = m_Player2.server_name;
            long self = LocalPlayerId;
            if (self != 0 && self == m_Player1.player_id)
                pos = RoomPos.onePos;
            else if (self != 0 && self == m_Player2.player_id)
                pos = RoomPos.twoPos;
            else
                pos = RoomPos.spectator;
            selectLastTime = Math.Max(0, ntf.end_timestamp - ntf.cur_timestamp);

            BuddySelectPlayer viewer = pos == RoomPos.twoPos ? m_Player2 : m_Player1;
            m_GeneralHeros = BuildHeros(ntf, ntf.general_buddys, false, viewer);
            m_CampSuperHero = BuildHeros(ntf, ntf.super_buddys, true, viewer);
            m_dictAllHero.Clear();
            foreach (TSportHeroData d in m_GeneralHeros)
                m_dictAllHero[d.template_id] = d;
            foreach (TSportHeroData d in m_CampSuperHero)
                m_dictAllHero[d.template_id] = d;

            m_CanChoseHerosP1 = BuildCanChose(ntf, m_Player1);
            m_CanChoseHerosP2 = BuildCanChose(ntf, m_Player2);
        }

        private static List<TSportHeroData> BuildHeros(G2CBuddySelectingNtf ntf, List<int> ids, bool isSuper, BuddySelectPlayer owner)
        {
            List<TSportHeroData> list = new List<TSportHeroData>();
            foreach (int id in ids)
            {
                TSportHeroData d = new TSportHeroData(id, isSuper);
                d.isOwn = owner.own_buddys.Contains(id);
                d.isFree = ntf.free_buddys.Contains(id);
                d.isForbid = ntf.forbid_buddys.Contains(id);
                list.Add(d);
            }
            return list;
        }

        // The heroes a side may take: owned or free, not forbidden by the season.
        private static List<TSportHeroData> BuildCanChose(G2CBuddySelectingNtf ntf, BuddySelectPlayer player)
        {
            List<TSportHeroData> list = new List<TSportHeroData>();
            foreach (TSportHeroData d in BuildHeros(ntf, ntf.general_buddys, false, player))
            {
                if (d.CanChose)
                    list.Add(d);
            }
            foreach (TSportHeroData d in BuildHeros(ntf, ntf.super_buddys, true, player))
            {
                if (d.CanChose)
                    list.Add(d);
            }
            return list;
        }

        /// <summary>Choosable heroes first, then the owned ones, then by template id.</summary>
        public void SortHeroList(List<TSportHeroData> list)
        {
            if (list == null)
                return;
            list.Sort((a, b) =>
            {
                int c = b.CanChose.CompareTo(a.CanChose);
                if (c != 0)
                    return c;
                c = b.isOwn.CompareTo(a.isOwn);
                if (c != 0)
                    return c;
                return a.template_id.CompareTo(b.template_id);
            });
        }

        public bool isCanSelect(List<TSportHeroData> list, int templateId)
        {
            return list != null && list.Exists(d => d.template_id == templateId);
        }

        /// <summary>Marks the hero of the list as picked.</summary>
        public void AddSignPoint(List<TSportHeroData> list, int templateId)
        {
            TSportHeroData d = list.Find(h => h.template_id == templateId);
            if (d != null)
                d.isLocked = true;
        }

        public void RemoveCanChoseHero(List<TSportHeroData> list, int templateId)
        {
            list.RemoveAll(h => h.template_id == templateId);
        }

        /// <summary>A super hero was taken: the other super heroes leave the list, forbidden.</summary>
        public void ForbidSuperHero(List<TSportHeroData> list)
        {
            foreach (TSportHeroData d in list)
            {
                if (d.superHero)
                    d.isForbid = true;
            }
            list.RemoveAll(h => h.superHero);
        }

        /// <summary>The next hero the side may take, or null.</summary>
        public TSportHeroData GetNextHeroChose(List<TSportHeroData> list)
        {
            return list.Find(h => h.CanChose);
        }

        public string GetP1AttrString(PlayerAttrID id)
        {
            return m_Player1 != null ? GetProfileAttrString(m_Player1.profile, id) : "";
        }

        public string GetP2AttrString(PlayerAttrID id)
        {
            return m_Player2 != null ? GetProfileAttrString(m_Player2.profile, id) : "";
        }

        /// <summary>A text attribute of a player's profile ("" if it has none).</summary>
        public string GetProfileAttrString(PlayerProfile profile, PlayerAttrID id)
        {
            if (profile == null)
                return "";
            ProfileItem item = profile.profile_items.Find(i => i.ID == (int)id);
            return item != null && item.str_value != null ? item.str_value : "";
        }

        #endregion
    }
}
