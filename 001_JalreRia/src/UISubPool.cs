/*
 * Holds the PoolItems for one UIBase type, with a root transform where idle objects are parked.
 * Spawn first returns an in-use item already attached to the same parent. Otherwise it reassigns
 * the first free item, and failing that it creates a new item. A spawned item is only reserved and
 * inactive; it becomes used once its object is activated and UIPoolManager's Update calls UseItem.
 */
using System.Collections.Generic;
using UnityEngine;
using GameData;

namespace JalreRia
{   
    public class UISubPool
    {
        private List<PoolItem> m_items = new List<PoolItem>();

        public Transform initRootTran;

        public string poolName = "";

        public UISubPool(string poolName, Transform root)
        {
            this.poolName = poolName;
            initRootTran = root;
        }

        /// <summary>
        /// Destroys each item's UIBase and then empties the list; the pool itself can still be
        /// spawned from afterwards.
        /// </summary>
        public void Destroy()
        {
            if(m_items != null)
            {
                for(int i = 0; i < m_items.Count; i++)
                {
                    m_items[i].OnDestory();
                }
                m_items.Clear();
            }
        }

        /// <summary>
        /// When an existing in-use item is returned, the new scale and position are ignored.
        /// </summary>
        public T Spawn<T>(Transform parent, Vector3 scale, Vector3 pos) where T : UIBase, new()
        {
            GameObject outObj = null;
            T outUIBase = default(T);
            PoolItem usePoolItem = null;

            #region 查找未激活节点
            foreach (PoolItem item in m_items)
            {
                if (item != null && item.GetObj() != null
                && item.IsUsed == true
                && item.TargetTrans == parent)
                {
                    return (T)item.GetUIBase();
                }
            }
            foreach (PoolItem item in m_items)
            {
                if (item != null && item.GetObj() != null
                && item.IsFree)
                {
                    outObj = item.GetObj();
                    outUIBase = (T)item.GetUIBase();
                    usePoolItem = item;
                    break;
                }
            }
            #endregion

            #region 没找到未激活节点则需要新创建
            T poolItemUiBase = default(T);
            // Also reached when free items exist but none of them has an object; a new item is
            // then appended.
            if (outObj == null)
            {
                PoolItem poolItem = new PoolItem(this);
                poolItemUiBase = poolItem.InitItem<T>(parent, scale, pos);
                m_items.Add(poolItem);

                LogWarning();
                outObj = poolItem.GetObj();
                if (outObj == null)
                {
                    PoolItem.DebugLogError("spawn 生成的GameObject = null");
                }
            }
            #endregion

            #region 反之则更新节点信息
            else
            {
                // Sets UsePool again on the reused UIBase before giving it the new placement.
                outUIBase.UsePool = true;
                usePoolItem.InitItemDetail(parent, scale, pos);
                poolItemUiBase = outUIBase;
            }
            #endregion

            if (poolItemUiBase == null)
            {
                // Appears only when PoolItem logging is switched on.
                PoolItem.DebugLogError("spawn 生成的outBaseUI = null");
            }
            return poolItemUiBase;
        }

        void LogWarning()
        {
            // For example, adding the 51st item logs "PoolItemCount : 51", and every later
            // addition logs as well.
            if (m_items != null && m_items.Count > 50)
            {
                LSLog.LogWarning(string.Format("PoolItemCount : {0}", m_items.Count));
            }
        }

        public void Unspawn(PoolItem item)
        {
            if (Contains(item))
            {
                item.UnUseItem();
            }
        }

        /// <summary>
        /// Only items whose objects are active in the hierarchy are returned; Unspawn checks
        /// membership again before calling UnUseItem.
        /// </summary>
        public void UnspawnAll()
        {
            foreach (PoolItem item in m_items)
            {
                if (item.IsActive())
                {
                    Unspawn(item);
                }
            }
        }

        public bool Contains(PoolItem poolItem)
        {
            if (m_items == null)
                return false;
            return m_items.Contains(poolItem);
        }

        public List<PoolItem> GetPoolItems()
        {
            return m_items;
        }
    }
}
