using System.Collections.Generic;
using protocol;
using Tableload;

namespace GameModel
{
    /// <summary>A store tab: its sub-stores (from the StoreTask table, or a campaign's store).</summary>
    public partial class StoreTask
    {
        public int storeID;
        public string storeName = "";
        public int systemID;
        /// <summary>the money bar shown (UIShowType)</summary>
        public int money;
        public List<StoreSecTask> secStoreIDList = new List<StoreSecTask>();
    }

    /// <summary>A sub-store of a tab.</summary>
    public partial class StoreSecTask
    {
        public int secStoreID;
        public string storeName = "";
        public int systemID;
    }

    /// <summary>What the store screen shows of a store beside its goods.</summary>
    public partial class StoreData
    {
        public int storeId;
        public string storeName = "";
        public int systemID;
    }

    /// <summary>
    /// Client model behind ModelLayer.Instance.storeModelData: the store tabs (table and campaign
    /// ones) and each store's goods as the store info answers gave them.
    /// </summary>
    public partial class StoreModelData
    {
        // store id -> its goods, as last received
        private readonly Dictionary<int, Store_Info> m_dicStoreInfo = new Dictionary<int, Store_Info>();
        // the campaigns' store tabs, and the goods rows of their stores
        private readonly Dictionary<int, StoreTask> m_dicCampaignTask = new Dictionary<int, StoreTask>();
        private readonly Dictionary<int, List<StrucCTblStore>> m_dicCampaignStore = new Dictionary<int, List<StrucCTblStore>>();
        private Dictionary<int, StoreTask> m_dicTableTask;

        /// <summary>when the black market's goods end</summary>
        public long lEndTimestamp;
        /// <summary>no store info came yet in this login</summary>
        public bool bFirstLogin = true;

        /// <summary>takes the store info answer's stores</summary>
        public void UpdateData(List<Store_Info> storeList)
        {
            if (storeList == null)
                return;
            foreach (Store_Info info in storeList)
            {
                if (info == null)
                    continue;
                foreach (Store_Item item in info.store_item_list)
                {
                    item.storeID = info.store_id;
                    StoreData data = GetStoreData(info.store_id);
                    if (data != null)
                        item.systemID = data.systemID;
                }
                m_dicStoreInfo[info.store_id] = info;
            }
        }

        /// <summary>a store's goods; null before its info came</summary>
        public Store_Info GetStoreInfo(int storeId)
        {
            Store_Info info;
            return m_dicStoreInfo.TryGetValue(storeId, out info) ? info : null;
        }

        /// <summary>the store tabs of the table (or of the campaigns), by tab id</summary>
        public Dictionary<int, StoreTask> getStoreTask(bool bActivity = false)
        {
            if (bActivity)
                return m_dicCampaignTask;
            if (m_dicTableTask == null)
            {
                m_dicTableTask = new Dictionary<int, StoreTask>();
                foreach (KeyValuePair<int, List<StrucCTblStoreTask>> kv in tablemgr.Instance.g_oTblStoreTask.m_hTblStoreTask)
                {
                    if (kv.Value == null || kv.Value.Count == 0)
                        continue;
                    StoreTask task = new StoreTask();
                    task.storeID = kv.Key;
                    task.storeName = kv.Value[0].m_strStoreName ?? "";
                    task.systemID = kv.Value[0].m_nSystemID;
                    task.money = kv.Value[0].m_nMoney;
                    foreach (StrucCTblStoreTask row in kv.Value)
                        task.secStoreIDList.Add(new StoreSecTask { secStoreID = row.m_nSecStoreID, storeName = row.m_strStoreName ?? "", systemID = row.m_nSystemID });
                    m_dicTableTask[kv.Key] = task;
                }
            }
            return m_dicTableTask;
        }

        /// <summary>takes a campaign's store; the tab it makes is returned</summary>
        public StoreTask AddCampaignStoreConf(CampaignStoreConf conf)
        {
            if (conf == null)
                return null;
            StoreTask task = new StoreTask();
            task.storeID = conf.id;
            task.storeName = conf.store_name;
            task.systemID = conf.system_id;
            task.money = conf.money;
            foreach (CampaignStoreConf.SecStore sec in conf.stores)
            {
                task.secStoreIDList.Add(new StoreSecTask { secStoreID = sec.store_id, storeName = sec.store_name, systemID = sec.system_id });
                List<StrucCTblStore> rows = new List<StrucCTblStore>();
                for (int i = 0; i < sec.buy_limits.Count; i++)
                {
                    rows.Add(new StrucCTblStore { m_nStoreID = sec.store_id, m_nIndex = i, m_strStoreName = sec.store_name, m_nSystemID = sec.system_id, m_strBuyLimit = sec.buy_limits[i] });
                }
                if (rows.Count == 0)
                    rows.Add(new StrucCTblStore { m_nStoreID = sec.store_id, m_strStoreName = sec.store_name, m_nSystemID = sec.system_id, m_strBuyLimit = "0" });
                m_dicCampaignStore[sec.store_id] = rows;
            }
            m_dicCampaignTask[task.storeID] = task;
            return task;
        }

        /// <summary>the goods rows of a store (from the table, or from its campaign); empty when none</summary>
        public List<StrucCTblStore> GetStoreList(int storeId, bool bActivity = false)
        {
            List<StrucCTblStore> rows;
            if (bActivity)
                return m_dicCampaignStore.TryGetValue(storeId, out rows) ? rows : new List<StrucCTblStore>();
            rows = tablemgr.Instance.g_oTblStore.Get(storeId);
            if (rows == null)
                return new List<StrucCTblStore>();
            List<StrucCTblStore> list = new List<StrucCTblStore>(rows);
            list.Sort((a, b) => a.m_nIndex.CompareTo(b.m_nIndex));
            return list;
        }

        /// <summary>the sub-store's name and system; null when no tab has it</summary>
        public StoreData GetStoreData(int storeId)
        {
            foreach (bool activity in new[] { false, true })
            {
                foreach (StoreTask task in getStoreTask(activity).Values)
                {
                    foreach (StoreSecTask sec in task.secStoreIDList)
                    {
                        if (sec.secStoreID == storeId)
                            return new StoreData { storeId = storeId, storeName = sec.storeName, systemID = sec.systemID };
                    }
                }
            }
            return null;
        }

        /// <summary>whether any store tab's system is open to the player</summary>
        public bool bGoldStoreOpen()
        {
            SystemOpenModel systemOpen = ModelLayer.Instance.systemOpenModel;
            foreach (StoreTask task in getStoreTask(false).Values)
            {
                if (systemOpen.IsSystemOpen(task.systemID))
                    return true;
            }
            return false;
        }
    }
}
