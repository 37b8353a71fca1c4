/*
 * Keeps one UISubPool per UIBase type, each with its own child object under a root attached to
 * "UILayer/Canvas". GetPoolItem first returns items whose objects went inactive to the pool, then
 * spawns from the type's sub-pool, creating that pool on first use. Update reconciles every item
 * each frame: items activated from outside are moved to their targets, and used items that went
 * inactive are parked. A COM_UNLOAD_UI message destroys the items of every sub-pool. Initialized
 * must run before any spawn, because new pools are parented under its root.
 */
using System.Collections.Generic;
using UnityEngine;
using GameData;

namespace JalreRia
{
    public class UIPoolManager : Manager
    {
        private static UIPoolManager m_tSingleton;

        /// <summary>
        /// 创建实例
        /// </summary>
        public static UIPoolManager CreateInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
            m_tSingleton = new UIPoolManager();
            return m_tSingleton;
        }

        /// <summary>
        /// 获取单例
        /// </summary>
        public static UIPoolManager Instance()
        {
            return m_tSingleton;
        }
     
        /// <summary>
        /// 释放
        /// </summary>
        public static void ReleaseInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
        }

        private Dictionary<string, UISubPool> m_dicPools = new Dictionary<string, UISubPool>();

        private GameObject m_objPoolRoot;

        /// <summary>
        /// The sub-pool's root is named after the type name plus "Pool" and keeps unit scale. Spawn
        /// calls this only when the name is absent.
        /// </summary>
        private void RegisterPool(string name)
        {
            var rootObj = new GameObject();
            rootObj.name = name + "Pool";
            rootObj.transform.SetParent(m_objPoolRoot.transform);
            rootObj.transform.localScale = Vector3.one;

            var subPool = new UISubPool(name, rootObj.transform);

            if (!m_dicPools.ContainsKey(name))
            {
                m_dicPools.Add(name, subPool);
            }
            else
            {
                LSLog.LogError("UIPoolManager: " + name + "already exist");
            }

        }

        #region 生命周期

        /// <summary>
        /// GameObject.Find returns null if "UILayer/Canvas" does not exist, so that canvas must
        /// exist before this runs.
        /// </summary>
        public override bool Initialized()
        {
            m_objPoolRoot = new GameObject("UIPoolManager");
            m_objPoolRoot.transform.SetParent(GameObject.Find("UILayer/Canvas").transform);
            m_objPoolRoot.transform.localScale = Vector3.one;

            Global.Messenger.AddListener<eUseEnvir>(DgMsgID.COM_UNLOAD_UI, OnUnLoadUI);
            return true;
        }

        public override void Finalized()
        {
        }

        /// <summary>
        /// The argument is ignored. Every sub-pool loses its items, but the sub-pools and their
        /// root objects stay registered, so later spawns fill them with new items.
        /// </summary>
        private void OnUnLoadUI(eUseEnvir useUnvir)
        {
            if (m_dicPools != null)
            {
                var iter = m_dicPools.GetEnumerator();
                while (iter.MoveNext())
                {
                    UISubPool subPool = iter.Current.Value;
                    if (subPool != null)
                    {
                        subPool.Destroy();
                    }
                }
            }
        }

        public void Destroy()
        {
            Global.Messenger.RemoveListener<eUseEnvir>(DgMsgID.COM_UNLOAD_UI, OnUnLoadUI);
            OnUnLoadUI(eUseEnvir.Null); // 表示清理所有
        }

        /// <summary>
        /// Places the item at unit scale and zero local position.
        /// </summary>
        public T GetPoolItem<T>(Transform parent) where T : UIBase, new ()
        {
            AutoUnUsePool();
            return Spawn<T>(parent, Vector3.one, Vector3.zero);
        }
        public T GetPoolItem<T>(Transform parent, Vector3 scale, Vector3 pos) where T : UIBase, new()
        {
            AutoUnUsePool();
            return Spawn<T>(parent, scale, pos);
        }

        /// <summary>
        /// Pools are keyed by the type's short name without its namespace. The first spawn of each
        /// type logs the "not exist" warning from IsExistPool before the pool is registered.
        /// </summary>
        private T Spawn<T>(Transform parent, Vector3 scale, Vector3 pos) where T : UIBase, new ()
        {
            string poolName = typeof(T).Name;
            UISubPool subPool = null; 
            if (!IsExistPool(poolName))
            {
                RegisterPool(poolName);
            }

            subPool = m_dicPools[poolName];
            return subPool.Spawn<T>(parent, scale, pos);
        }

        /// <summary>
        /// Returns every active item of that type to the pool. If the pool does not exist, it only
        /// logs a warning.
        /// </summary>
        public void UnSpawn<T>() where T : UIBase
        {
            string poolName = typeof(T).Name;
            if (IsExistPool(poolName))
            {
                UISubPool subPool = m_dicPools[poolName];
                subPool.UnspawnAll();
            }
        }

        private bool IsExistPool(string poolName)
        {
            if (!m_dicPools.ContainsKey(poolName))
            {
                LSLog.LogWarning("PoolManager not exist pool name:" + poolName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// NeedUse is checked first. Example: an item reserved by Spawn (not free, not used) that
        /// the caller then activates is moved under its target with the stored scale and position.
        /// A used item whose object was later hidden is parked and marked free.
        /// </summary>
        private void AutoPoolManage()
        {
            var poolValues = m_dicPools.Values;
            var iterVal = poolValues.GetEnumerator();

            while (iterVal.MoveNext())
            {
                UISubPool subPool = iterVal.Current;
                List<PoolItem> items = subPool.GetPoolItems();
                if (items != null)
                {
                    foreach(var item in items)
                    {
                        if(item.NeedUse())
                        {
                            item.UseItem();
                        }
                        else if(item.NeedUnUse())
                        {
                            item.UnUseItem();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before each spawn so that an item deactivated since the last Update is already free
        /// and can be handed out by this call.
        /// </summary>
        private void AutoUnUsePool()
        {
            var poolValues = m_dicPools.Values;
            var iterVal = poolValues.GetEnumerator();

            while (iterVal.MoveNext())
            {
                UISubPool subPool = iterVal.Current;
                List<PoolItem> items = subPool.GetPoolItems();
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        if (item.NeedUnUse())
                        {
                            item.UnUseItem();
                        }
                    }
                }
            }
        }

        public override void Update()
        {
            AutoPoolManage();
        }

        public override void LateUpdate()
        {
        }

        #endregion

    }
}
