using System.Collections.Generic;
using GameData;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>A line of the guild's event log (the feed page).</summary>
    public partial class GuildLogData
    {
        /// <summary>The notice template of the event (GuildNotice table).</summary>
        public int nType;
        public long nTimestamp;
        /// <summary>The values the template is filled with.</summary>
        public List<string> nParams = new List<string>();
    }

    public partial class GuildMemberData
    {
        public MasterShowInfo _masterShowinfo;
    }

    // The guild model's side of the guild responses: the controllers hand them on by message
    // (login, guild home, tech, lists) and the model keeps what the guild screens read.
    public partial class GuildMyModelData
    {
        /// <summary>The guild treasure state: rules and members (global) and the player's part.</summary>
        public C2SGuildTreasureResponse _GuildTreasure;
        /// <summary>The guild's event log, newest first as the server sends it.</summary>
        public List<GuildLogData> _LogInfo = new List<GuildLogData>();

        private readonly Dictionary<MainRedPoint, RedPoint> m_redPoints = new Dictionary<MainRedPoint, RedPoint>();

        public GuildMyModelData()
        {
            ModelLayer.Listen<GuildInfo, int>(DgMsgID.GuildMyGuildInfo, OnMyGuildInfo);
            ModelLayer.Listen<GuildInfo, int>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDINFO, OnMyGuildInfo);
            ModelLayer.Listen<int, int>(DgMsgID.GuildInfoSelf, (times, stamp) => SetQuitInfo(times, stamp));
            ModelLayer.Listen<List<MemberInfo>>(DgMsgID.GuildMemberList, UpdateMemberList);
            ModelLayer.Listen<List<AuditInfo>>(DgMsgID.GuildHandleList, UpdateHandleList);
            ModelLayer.Listen<List<EventInfo>>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDEVENTLIST, UpdateLog);
            ModelLayer.Listen<GuildDetailInfo>(DgMsgID.UpdateSingleGuild, OnSingleGuild);
            ModelLayer.Listen<List<GuildTechInfo>>(DgMsgID.MSG_GUILD_TECH_DATA, UpdateTechs);
            ModelLayer.Listen<List<GuildSkillInfo>>(DgMsgID.MSG_GUILD_SKILL_DATA, UpdateSkills);
            ModelLayer.Listen<GuildInfo, GuildTechInfo>(DgMsgID.MSG_GUILD_TECH_LEVEL_UP_SUCCESS, OnTechLevelUp);
            ModelLayer.Listen<List<RedPoint>>(DgMsgID.GETREDPONT, UpdateRedPoints);
            ModelLayer.Listen<List<AuditInfo>>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDAUDITLIST, UpdateHandleList);
            ModelLayer.Listen<List<MemberInfo>>(DgMsgID.BIT_28_GET_DATA_FINISH_GUILDMEMBERLIST, UpdateMemberList);
            ModelLayer.Listen<List<MemberInfo>>(DgMsgID.msgUISetGuildInvData, UpdateMemberList);
            ModelLayer.Listen<List<GuildExerciseSkillInfo>>(DgMsgID.GuildExerciseSkillInfo, UpdateExerciseSkills);
            ModelLayer.Listen<List<GuildExerciseSkillInfo>>(DgMsgID.GUILD_MYSKILLS, UpdateExerciseSkills);
            // The guild copies' state is the pvm model's.
            ModelLayer.Listen<C2SGuildCopyAllInfoResponse>(DgMsgID.GuildCopyAllInfo, r => ModelLayer.Instance.pvmModel.UpdateGuildCopyAllInfo(r));
            ModelLayer.Listen<C2SGuildCopyAllInfoResponse>(DgMsgID.BC_UIMSGTYPE_G2U_S2CGuildCopyAllInfoResponse, r => ModelLayer.Instance.pvmModel.UpdateGuildCopyAllInfo(r));
        }

        private void OnMyGuildInfo(GuildInfo info, int selfTitle)
        {
            _SelfTitle = (EnPositionType)selfTitle;
            UpdateData(info);
        }

        /// <summary>The guild just created: the player leads it.</summary>
        private void OnSingleGuild(GuildDetailInfo detail)
        {
            if (detail == null)
                return;
            _SelfTitle = EnPositionType.GPT_Leader;
            UpdateData(detail.info);
            if (detail.member_list.Count > 0)
                UpdateMemberList(detail.member_list);
        }

        /// <summary>
        /// Takes the guild info of a response. A null or id-less guild means the player has none;
        /// with setHas false only the data is refreshed and the membership flag is left alone.
        /// </summary>
        public void UpdateData(GuildInfo info, bool setHas = true)
        {
            bool has = info != null && info.guild_id != 0;
            if (setHas)
                SetHasGuild(has);
            if (!has)
                return;
            GuildDetailData d = _DetailInfo;
            FillDetail(d, info);
        }

        /// <summary>Fills a guild's detail from its info (own guild and the lobby list alike).</summary>
        public static void FillDetail(GuildDetailData d, GuildInfo info)
        {
            d.nGuildId = info.guild_id;
            d.sName = info.name ?? "";
            d.nLevel = info.level;
            d.nExp = info.exp;
            d.nResourceValue = info.resource;
            d.nCurMemberCount = info.member_count;
            d.sAnnounceMent = info.announcement ?? "";
            d.nFightScore = info.fight_score;
            d.nApplyType = info.check_type;
            d.nNeedPower = info.check_param;
            d._leaders = new List<MemberInfo>(info.leaders);
        }

        /// <summary>An upgrade changed the guild's level, experience and resources only.</summary>
        public void UpdateGuildSimpleData(GuildInfo info)
        {
            if (info == null)
                return;
            _DetailInfo.nLevel = info.level;
            _DetailInfo.nExp = info.exp;
            _DetailInfo.nResourceValue = info.resource;
        }

        public void UpdateC2SGuildDonateInfoResponse(C2SGuildDonateInfoResponse response)
        {
            _GuildDonateCounts = response.guild_donate_player_count;
            _MyDiscussedTimes = response.my_donate_times;
            _donateClaims = new List<int>(response.claimed_count_rewards);
        }

        public void UpdateMemberList(List<MemberInfo> list)
        {
            List<GuildMemberData> members = new List<GuildMemberData>();
            if (list != null)
            {
                foreach (MemberInfo m in list)
                {
                    GuildMemberData member = new GuildMemberData();
                    member.nPlayId = m.player_id;
                    member.sNickName = m.nick_name ?? "";
                    member.SetTitle(m.title);
                    member.nFightScore = m.fight_score;
                    member.nIsOnLine = m.is_online;
                    member.nLastLogoutTime = m.last_logout_time;
                    member.nDayContribute = m.day_contribute;
                    member.nWeekDonateExp = m.week_donate_exp;
                    member._masterShowinfo = m.show_info;
                    members.Add(member);
                }
            }
            _DetailInfo._MemberListData = members;
            _DetailInfo.nCurMemberCount = members.Count;
        }

        public void UpdateHandleList(List<AuditInfo> list)
        {
            _HandleInfo.Clear();
            if (list == null)
                return;
            foreach (AuditInfo a in list)
            {
                _HandleInfo.Add(new GuildHandleData
                {
                    nPlayerId = a.player_id,
                    sNickName = a.nick_name ?? "",
                    nLevel = a.level,
                    nFightScore = a.fight_score,
                    _showInfo = a.show_info,
                });
            }
        }

        public void UpdateLog(List<EventInfo> events)
        {
            _LogInfo = new List<GuildLogData>();
            if (events == null)
                return;
            foreach (EventInfo e in events)
            {
                GuildLogData log = new GuildLogData();
                log.nType = e.type;
                log.nTimestamp = e.timestamp;
                log.nParams.AddRange(e.param_list);
                _LogInfo.Add(log);
            }
        }

        public void UpdateTechs(List<GuildTechInfo> techs)
        {
            if (techs == null)
                return;
            foreach (GuildTechInfo t in techs)
                SetTechLevel((EnGuildTechType)t.type, t.level);
        }

        private void OnTechLevelUp(GuildInfo guild, GuildTechInfo tech)
        {
            if (tech != null)
                SetTechLevel((EnGuildTechType)tech.type, tech.level);
        }

        /// <summary>Takes the skills' levels; a skill not known yet joins the list.</summary>
        public void UpdateSkills(List<GuildSkillInfo> skills)
        {
            if (skills == null)
                return;
            foreach (GuildSkillInfo s in skills)
            {
                GuildSkillNode node = GetGuildSkillNodeById(s.id);
                if (node == null)
                {
                    node = new GuildSkillNode { nId = s.id };
                    _GuildSkillList.Add(node);
                }
                node.nLevel = s.level;
            }
        }

        /// <summary>Takes the player's own guild skills; one not known yet joins the list.</summary>
        public void UpdateExerciseSkills(List<GuildExerciseSkillInfo> skills)
        {
            if (skills == null)
                return;
            foreach (GuildExerciseSkillInfo s in skills)
            {
                GuildExerciseSkillNode node = GetGuildExerciseSkillNodeById(s.id);
                if (node == null)
                {
                    node = new GuildExerciseSkillNode { nId = s.id };
                    _GuildExerciseSkillList.Add(node);
                }
                node.nLevel = s.level;
                node.nTrainLevel = s.train_level;
            }
        }

        /// <summary>The red point of a guild key, or null when it is not lit.</summary>
        public RedPoint GetRedPoint(MainRedPoint key)
        {
            RedPoint point;
            m_redPoints.TryGetValue(key, out point);
            return point;
        }

        /// <summary>The red points of the server: those of the guild keys replace the old ones.</summary>
        public void UpdateRedPoints(List<RedPoint> points)
        {
            m_redPoints.Clear();
            if (points == null)
                return;
            foreach (RedPoint p in points)
            {
                if (System.Enum.IsDefined(typeof(MainRedPoint), p.type))
                    m_redPoints[(MainRedPoint)p.type] = p;
            }
        }
    }

    public partial class GuildListModel
    {
        private List<GuildDetailData> m_guilds = new List<GuildDetailData>();

        public GuildListModel()
        {
            ModelLayer.Listen<C2SGuildGuildListResponse>(DgMsgID.GuildList, UpdateGuildList);
        }

        /// <summary>The guilds of the lobby, as the last list response gave them.</summary>
        public List<GuildDetailData> GetAllGuildListData()
        {
            return m_guilds;
        }

        public void UpdateGuildList(C2SGuildGuildListResponse response)
        {
            m_guilds = new List<GuildDetailData>();
            if (response == null)
                return;
            foreach (GuildInfo info in response.guild_list)
            {
                GuildDetailData d = new GuildDetailData();
                GuildMyModelData.FillDetail(d, info);
                m_guilds.Add(d);
            }
        }
    }
}
