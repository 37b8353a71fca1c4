using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.battlePassData: each season's pass (the player's
    /// state and the season's settings), filled from the battle pass answers.
    /// </summary>
    public partial class BattlePassData
    {
        /// <summary>What the client knows of one pass.</summary>
        private class PassData
        {
            public global::BattlePassInfo info;
            public BattlePassActivityConf activityConf;
            public BattlePassLevelRewardConf levelRewardConf;
            public BattlePassLevelBuyConf levelBuyConf;
            public BattlePassShopConf shopConf;
            public BattlePassTaskConf taskConf;
            public baseBattlePassInfo baseInfo = new baseBattlePassInfo();
            // the day (server days since 1970) the info came
            public long day = -1;
        }

        private readonly Dictionary<int, PassData> m_dicPass = new Dictionary<int, PassData>();
        // the pass of the running season; 0 until the server named one
        private int m_nSeasonPassId;
        private bool m_bOpenUI;

        private static long Today()
        {
            return TimeUtil.TimeStamp / 86400;
        }

        private PassData GetPass(int passId, bool create)
        {
            PassData data;
            if (!m_dicPass.TryGetValue(passId, out data) && create)
            {
                data = new PassData();
                m_dicPass[passId] = data;
            }
            return data;
        }

        /// <summary>the pass of the running season (0 asks the server for it)</summary>
        public int GetSeasonBattlePassId()
        {
            return m_nSeasonPassId;
        }

        /// <summary>takes a pass info answer: the player's pass and its season's settings</summary>
        public void SetBattlePassInfo(int passId, C2SBattlePassInfoResponse response)
        {
            if (response == null)
                return;
            if (response.info != null && response.info.id != 0)
                passId = response.info.id;
            PassData data = GetPass(passId, true);
            if (response.info != null)
                data.info = response.info;
            if (response.activity_conf != null)
                data.activityConf = response.activity_conf;
            if (response.level_reward_conf != null)
                data.levelRewardConf = response.level_reward_conf;
            if (response.level_buy_conf != null)
                data.levelBuyConf = response.level_buy_conf;
            if (response.shop_conf != null)
                data.shopConf = response.shop_conf;
            if (response.task_conf != null)
                data.taskConf = response.task_conf;
            data.baseInfo.levelExp = response.level_exp;
            data.day = Today();
            m_nSeasonPassId = passId;
        }

        /// <summary>takes the pass state that a buy, claim or task answer sends back</summary>
        public void refreshBattlePassInfo(int passId, global::BattlePassInfo info)
        {
            if (info == null)
                return;
            GetPass(passId, true).info = info;
        }

        /// <summary>takes the tasks' settings after a task refresh</summary>
        public void refreshBattlePassTaskConfig(int passId, BattlePassTaskConf taskConf)
        {
            if (taskConf == null)
                return;
            GetPass(passId, true).taskConf = taskConf;
        }

        /// <summary>a like answer: the player was liked, and the pass's exp and level grew</summary>
        public void refresBattlePassLevelInfo(int passId, long likedPlayerId, int exp, int level)
        {
            PassData data = GetPass(passId, false);
            if (data == null || data.info == null)
                return;
            if (!data.info.like_player_ids.Contains(likedPlayerId))
                data.info.like_player_ids.Add(likedPlayerId);
            data.info.exp = exp;
            data.info.level = level;
        }

        /// <summary>the player's pass; null before its info came</summary>
        public global::BattlePassInfo GetBattlePassInfo(int passId)
        {
            PassData data = GetPass(passId, false);
            return data == null ? null : data.info;
        }

        public baseBattlePassInfo GetBaseBattlePassInfo(int passId)
        {
            PassData data = GetPass(passId, false);
            return data == null ? null : data.baseInfo;
        }

        public BattlePassActivityConf GetBattlePassActivityConf(int passId)
        {
            PassData data = GetPass(passId, false);
            return data == null ? null : data.activityConf;
        }

        public BattlePassLevelRewardConf GetBattlePassLevelRewardConf(int passId)
        {
            PassData data = GetPass(passId, false);
            return data == null ? null : data.levelRewardConf;
        }

        public BattlePassLevelBuyConf GetBattlePassLevelBuyConf(int passId)
        {
            PassData data = GetPass(passId, false);
            return data == null ? null : data.levelBuyConf;
        }

        public BattlePassShopConf GetBattlePassShopConf(int passId)
        {
            PassData data = GetPass(passId, false);
            return data == null ? null : data.shopConf;
        }

        public BattlePassTaskConf GetBattlePassTaskConf(int passId)
        {
            PassData data = GetPass(passId, false);
            return data == null ? null : data.taskConf;
        }

        /// <summary>true when the season's info is not from today (the tasks turn over daily)</summary>
        public bool GetBattlePassInfoDailyChange()
        {
            PassData data = GetPass(m_nSeasonPassId, false);
            return data == null || data.day != Today();
        }

        /// <summary>the pass screen opens once the info asked for arrives</summary>
        public void setUIOpen()
        {
            m_bOpenUI = true;
        }

        /// <summary>whether the pass screen waits for the info; asking clears it</summary>
        public bool TakeUIOpen()
        {
            bool open = m_bOpenUI;
            m_bOpenUI = false;
            return open;
        }
    }

    /// <summary>What a level of the pass takes.</summary>
    public partial class baseBattlePassInfo
    {
        /// <summary>the experience a level takes</summary>
        public int levelExp;
    }
}

namespace GameModel
{
    /// <summary>How a pass grade is paid (the season's buy_type).</summary>
    public enum BattlePassBuyType
    {
        /// <summary>with money, through the direct-buy offer</summary>
        VIP_PAY = 1,
        /// <summary>with an item of the bag</summary>
        DIRECT_BUY = 2,
    }

    /// <summary>The state of a pass reward.</summary>
    public enum BattlePassRewardState
    {
        BPRS_None = 0,
        BPRS_CanReceive = 1,
        BPRS_Received = 2,
    }
}
