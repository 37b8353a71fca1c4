using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>A magic gift pack as the screens show it.</summary>
    public partial class LuckPackUnitInfo
    {
        public int luckId;
        public int luckType;
        public string title = "";
        public string desc = "";
        public string mainViewIcon = "";
        public int discount;
        public long endTime;
        public List<luckPackUnit> luckPackUnits = new List<luckPackUnit>();
    }

    /// <summary>Client model behind ModelLayer.Instance.luckPackData: the magic gift packs on offer.</summary>
    public partial class LuckPackData
    {
        private readonly List<LuckPackUnitInfo> m_infos = new List<LuckPackUnitInfo>();

        /// <summary>replaces the packs with the server's list</summary>
        public void ResetAllServerInfo(List<LuckPackInfo> infos)
        {
            m_infos.Clear();
            if (infos == null)
                return;
            foreach (LuckPackInfo info in infos)
            {
                LuckPackUnitInfo pack = new LuckPackUnitInfo
                {
                    luckId = info.luck_id,
                    luckType = info.luck_type,
                    title = info.title,
                    desc = info.desc,
                    mainViewIcon = info.main_view_icon,
                    discount = info.discount,
                    endTime = info.end_time,
                };
                foreach (LuckPackUnitConf conf in info.units)
                {
                    pack.luckPackUnits.Add(new luckPackUnit
                    {
                        index = conf.index,
                        directId = conf.direct_id,
                        buyType = conf.buy_type,
                        price = conf.price,
                        free_rewards = RewardData.GetListItems(conf.free_reward),
                        bGet = conf.index < info.cur_index,
                    });
                }
                pack.luckPackUnits.Sort((a, b) => a.index.CompareTo(b.index));
                m_infos.Add(pack);
            }
        }

        /// <summary>an offer was taken (a free one claimed): it and those before it count as got</summary>
        public void UpdateLuckPackUnit(int luckId, int index)
        {
            LuckPackUnitInfo pack = m_infos.Find(p => p.luckId == luckId);
            if (pack == null)
                return;
            foreach (luckPackUnit unit in pack.luckPackUnits)
            {
                if (unit.index <= index)
                    unit.bGet = true;
            }
        }

        /// <summary>the packs still running that have an offer left</summary>
        public List<LuckPackUnitInfo> GetCurActiveInfos()
        {
            long now = TimeUtil.TimeStamp;
            return m_infos.FindAll(p => (p.endTime == 0 || now < p.endTime) && p.luckPackUnits.Exists(u => !u.bGet));
        }
    }
}

/// <summary>An offer of a magic gift pack.</summary>
public partial class luckPackUnit
{
    public int index;
    /// <summary>the direct-buy offer; 0 for a free one</summary>
    public int directId;
    /// <summary>1 money, 2 an item</summary>
    public int buyType;
    public int price;
    public List<GameData.ItemData> free_rewards = new List<GameData.ItemData>();
    /// <summary>taken already</summary>
    public bool bGet;
}
