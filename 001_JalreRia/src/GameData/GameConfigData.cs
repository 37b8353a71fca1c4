using System.Collections.Generic;

namespace GameData
{
    /// <summary>The holy stone kinds that may be set in the three holes of one equipment slot.</summary>
    public partial class StoneInlayType
    {
        public int stone1Type;
        public int stone2Type;
        public int stone3Type;
    }

    /// <summary>From nCombo kills in a row on, a kill scores times its kill score.</summary>
    public partial class KillScoreTimes
    {
        public int nCombo;
        public double times;
    }

    /// <summary>The game's tuning values, read from Data/settings/gameconfig.json.</summary>
    public partial class GameConfigData
    {
        /// <summary>The values as the file holds them.</summary>
        public class Values
        {
            public double m_fMatchOverTime;
            public List<KillScoreTimes> m_listKillScore = new List<KillScoreTimes>();
            public List<StoneInlayType> m_listStoneInlayType = new List<StoneInlayType>();
            public int m_nBraveryPoint_Max;
            public int m_nBraveryPoint_OneStar;
            public int m_nCollectEnergyMax;
            public int m_nComboOverTime;
            public int m_nHpProtectValuePvp;
            /// <summary>The material of a stone inlay, as a reward string "itemId;count".</summary>
            public string m_strStoneInlayMaterial = "";
            public string m_stoneTipsValue = "";
            public int nChangeNameID;
            public int nChangeNameMoney;
            public int nGameNoticeShowLevel;
        }

        Values m_values;

        Values V
        {
            get { return m_values ?? (m_values = SettingsFile.Read<Values>("gameconfig")); }
        }

        public float m_fMatchOverTime { get { return (float)V.m_fMatchOverTime; } }
        public List<KillScoreTimes> m_listKillScore { get { return V.m_listKillScore; } }
        public List<StoneInlayType> m_listStoneInlayType { get { return V.m_listStoneInlayType; } }
        public int m_nBraveryPoint_Max { get { return V.m_nBraveryPoint_Max; } }
        public int m_nBraveryPoint_OneStar { get { return V.m_nBraveryPoint_OneStar; } }
        public int m_nCollectEnergyMax { get { return V.m_nCollectEnergyMax; } }
        /// <summary>Frames after the last hit before a combo ends.</summary>
        public int? m_nComboOverTime { get { return V.m_nComboOverTime; } }
        public int m_nHpProtectValuePvp { get { return V.m_nHpProtectValuePvp; } }
        public string m_stoneTipsValue { get { return V.m_stoneTipsValue; } }
        public int nChangeNameID { get { return V.nChangeNameID; } }
        public int nChangeNameMoney { get { return V.nChangeNameMoney; } }
        public int nGameNoticeShowLevel { get { return V.nGameNoticeShowLevel; } }

        /// <summary>The stone inlay material: item id to count.</summary>
        public Dictionary<int, long> m_stoneInlayMaterial
        {
            get
            {
                Dictionary<int, long> material = new Dictionary<int, long>();
                foreach (ItemData item in RewardData.GetListItems(V.m_strStoneInlayMaterial))
                {
                    material[item.m_nItemID] = item.count;
                }
                return material;
            }
        }
    }
}
