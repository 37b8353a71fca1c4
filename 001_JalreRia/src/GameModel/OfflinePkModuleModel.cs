using System.Collections.Generic;
using Global;
using GameData;
using protocol;

namespace GameData
{
    /// <summary>An opponent of the offline PK as its screens show him: name, level, rank, fight and his three heroes.</summary>
    public partial class AsyncPlayerInfo
    {
        public long user_id;
        public string name = "";
        public int level;
        public int rank;
        public int fight;
        public int mainHeroTplId, mainHeroFashionId, mainBreak, mainRouse, mainStar;
        public int leftHeroTplId, leftHeroFashionId, leftBreak, leftRouse, leftStar;
        public int RightHeroTplId, RightHeroFashionId, RightBreak, RightRouse, RightStar;

        public AsyncPlayerInfo()
        {
        }

        public AsyncPlayerInfo(AsyncPlayer p)
        {
            user_id = p.user_id;
            name = p.name ?? "";
            level = p.level;
            rank = p.rank;
            fight = p.fight;
            Buddy b = p.buddys.Count > 0 ? p.buddys[0] : null;
            if (b != null)
            {
                mainHeroTplId = b.template_id; mainHeroFashionId = b.fashion_id; mainBreak = b.break_level; mainRouse = b.rouse; mainStar = b.star;
            }
            b = p.buddys.Count > 1 ? p.buddys[1] : null;
            if (b != null)
            {
                leftHeroTplId = b.template_id; leftHeroFashionId = b.fashion_id; leftBreak = b.break_level; leftRouse = b.rouse; leftStar = b.star;
            }
            b = p.buddys.Count > 2 ? p.buddys[2] : null;
            if (b != null)
            {
                RightHeroTplId = b.template_id; RightHeroFashionId = b.fashion_id; RightBreak = b.break_level; RightRouse = b.rouse; RightStar = b.star;
            }
        }
    }
}

namespace GameModel
{
    /// <summary>The offline PK as the server gave it last: the opponents offered and the player's record.</summary>
    public partial class OfflinePkInfo
    {
        public List<AsyncPlayerInfo> playerInfoList = new List<AsyncPlayerInfo>();
        public AsyncInfo asyncInfo;
    }

    /// <summary>
    /// The offline (async) PK: the opponents the server offers (MSG_ASYNC_PLAYER_LIST), the player's
    /// record (MSG_ASYNC_INFO), his defending team (MSG_ASYNC_MATRIX) and the opponent now fought.
    /// </summary>
    public partial class OfflinePkModuleModel
    {
        private OfflinePkInfo m_info;
        private MatrixInfo m_matrix;
        /// <summary>The opponent of the fight now started (the result screen reads it).</summary>
        public AsyncPlayerInfo m_curPkAsyncPlayerInfo;

        public OfflinePkModuleModel()
        {
            ModelLayer.Listen<List<AsyncPlayer>>(DgMsgID.MSG_ASYNC_PLAYER_LIST, SetPlayerList);
            ModelLayer.Listen<AsyncInfo>(DgMsgID.MSG_ASYNC_INFO, SetAsyncInfo);
            ModelLayer.Listen<MatrixInfo>(DgMsgID.MSG_ASYNC_MATRIX, SetMatrix);
        }

        private OfflinePkInfo Info
        {
            get { return m_info ?? (m_info = new OfflinePkInfo()); }
        }

        public void SetPlayerList(List<AsyncPlayer> players)
        {
            OfflinePkInfo info = Info;
            info.playerInfoList.Clear();
            if (players == null)
                return;
            foreach (AsyncPlayer p in players)
            {
                if (p != null)
                    info.playerInfoList.Add(new AsyncPlayerInfo(p));
            }
        }

        public void SetAsyncInfo(AsyncInfo info)
        {
            if (info != null)
                Info.asyncInfo = info;
        }

        public void SetMatrix(MatrixInfo matrix)
        {
            if (matrix != null)
                m_matrix = matrix;
        }

        /// <summary>Null before the server gave anything.</summary>
        public OfflinePkInfo GetPkInfo()
        {
            return m_info;
        }

        /// <summary>The player's defending team (null before it came).</summary>
        public MatrixInfo GetPkMatrixInfo()
        {
            return m_matrix;
        }

        /// <summary>The player's rank (0: unranked or not known yet).</summary>
        public int GetMyOfflinePkRank()
        {
            return m_info != null && m_info.asyncInfo != null ? m_info.asyncInfo.async_rank : 0;
        }
    }
}
