using System.Collections.Generic;
using GameData;
using protocol;
using Tableload;

namespace GameModel
{
    /// <summary>
    /// The challenge screen's entrances (table ActCopyConfig) and the open times the server gives
    /// for some of them: an entrance with an open time shows only inside it.
    /// </summary>
    public partial class ActCopyModel
    {
        private List<ActCopyConfigData> m_configs;
        private readonly Dictionary<int, ActCopyOpenTime> m_openTimes = new Dictionary<int, ActCopyOpenTime>();

        private List<ActCopyConfigData> Configs
        {
            get
            {
                if (m_configs == null)
                {
                    m_configs = new List<ActCopyConfigData>(TableLoader.ReadRows<ActCopyConfigData>("ActCopyConfig"));
                    m_configs.Sort((a, b) => a.sort != b.sort ? a.sort.CompareTo(b.sort) : a.id.CompareTo(b.id));
                }
                return m_configs;
            }
        }

        /// <summary>Takes the open times of the reply.</summary>
        public void UpdateActCopyOpenTime(C2SGetAllActOpenTimeResponse response)
        {
            if (response == null)
            {
                return;
            }
            m_openTimes.Clear();
            foreach (ActCopyOpenTime time in response.act_open_times)
            {
                m_openTimes[time.id] = time;
            }
        }

        /// <summary>The entrance is open now (always, when the server gave it no open time).</summary>
        public bool IsActCopyOpen(int id)
        {
            ActCopyOpenTime time;
            if (!m_openTimes.TryGetValue(id, out time))
            {
                return true;
            }
            long now = TimeUtil.TimeStamp;
            return now >= time.begin_time && (time.end_time == 0 || now < time.end_time);
        }

        private List<ActCopyConfigData> GetPage(bool daily)
        {
            List<ActCopyConfigData> list = new List<ActCopyConfigData>();
            foreach (ActCopyConfigData config in Configs)
            {
                if (config.daily == daily && IsActCopyOpen(config.id))
                {
                    list.Add(config);
                }
            }
            return list;
        }

        /// <summary>The challenge page's entrances open now, in order.</summary>
        public List<ActCopyConfigData> GetActCopyConfigData()
        {
            return GetPage(false);
        }

        /// <summary>The daily page's entrances open now, in order.</summary>
        public List<ActCopyConfigData> GetActDailyCopyConfigData()
        {
            return GetPage(true);
        }

        /// <summary>The entrance of the kind (eChallengeCopyType), or null.</summary>
        public ActCopyConfigData GetActCopyConfigItemData(int type)
        {
            return Configs.Find(c => c.type == type);
        }

        public ActCopyConfigData GetCopyConfigDataByType(eChallengeCopyType type)
        {
            return GetActCopyConfigItemData((int)type);
        }

        public ActCopyConfigData GetTreasureCopyConfigData()
        {
            return GetCopyConfigDataByType(eChallengeCopyType.TREASURE);
        }

        public ActCopyConfigData GetFairylandCopyConfigData()
        {
            return GetCopyConfigDataByType(eChallengeCopyType.FAIRYLAND);
        }

        public ActCopyConfigData GetStruggleCopyConfigData()
        {
            return GetCopyConfigDataByType(eChallengeCopyType.STRUGGLEARENA);
        }
    }
}
