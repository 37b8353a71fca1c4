using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>The reward of one day of the seven-day login.</summary>
    public partial class SevenDaysLoginRewardData
    {
        public int dayId;
        public List<ItemData> rewardLst = new List<ItemData>();
        public string atlas = "";
        public string sprite = "";
        /// <summary>Whether the day shows its own picture (atlas, sprite) instead of the first item.</summary>
        public bool bIsUseSprite;
        public string itemDesc = "";
    }

    /// <summary>The seven-day login rewards (table SevenDaysLogin, keyed by day 1 to 7).</summary>
    public partial class SevenDaysLoginData
    {
        Dictionary<int, SevenDaysLoginRewardData> m_dicRewards;

        /// <summary>The reward of each day, by day.</summary>
        public Dictionary<int, SevenDaysLoginRewardData> mSevenDaysRewardData
        {
            get
            {
                if (m_dicRewards == null)
                {
                    m_dicRewards = new Dictionary<int, SevenDaysLoginRewardData>();
                    foreach (KeyValuePair<int, StrucCTblSevenDaysLogin> kv in tablemgr.Instance.g_oTblSevenDaysLogin.m_hTblSevenDaysLogin)
                    {
                        m_dicRewards[kv.Key] = new SevenDaysLoginRewardData
                        {
                            dayId = kv.Key,
                            rewardLst = RewardData.GetListItems(kv.Value.m_strReward),
                            atlas = kv.Value.m_strAtlas ?? "",
                            sprite = kv.Value.m_strSprite ?? "",
                            bIsUseSprite = kv.Value.m_nUseSprite != 0,
                            itemDesc = kv.Value.m_strItemDesc ?? "",
                        };
                    }
                }
                return m_dicRewards;
            }
        }
    }
}
