using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    /// <summary>The pools the effect objects are kept in.</summary>
    public static class PoolNames
    {
        /// <summary>Effects and timelines played on the screens.</summary>
        public const string effectPlayer = "effectPlayer";
    }

    /// <summary>
    /// Pools of objects made from loaded prefabs: a spawn takes a despawned object of the same
    /// asset from the named pool, or makes a new one from the prefab; a despawn hides it and keeps
    /// it for the next spawn.
    /// </summary>
    public partial class PoolManager
    {
        private static PoolManager m_instance;

        // pool name -> asset id -> the objects kept for reuse
        private readonly Dictionary<string, Dictionary<string, Stack<GameObject>>> m_pools =
            new Dictionary<string, Dictionary<string, Stack<GameObject>>>();

        public static PoolManager Instance()
        {
            if (m_instance == null)
                m_instance = new PoolManager();
            return m_instance;
        }

        private Stack<GameObject> GetStack(string assetId, string poolName)
        {
            Dictionary<string, Stack<GameObject>> pool;
            if (!m_pools.TryGetValue(poolName ?? "", out pool))
            {
                pool = new Dictionary<string, Stack<GameObject>>();
                m_pools[poolName ?? ""] = pool;
            }
            Stack<GameObject> stack;
            if (!pool.TryGetValue(assetId ?? "", out stack))
            {
                stack = new Stack<GameObject>();
                pool[assetId ?? ""] = stack;
            }
            return stack;
        }

        /// <summary>An object of the asset at the position: a kept one, else a new one from the prefab (null without a prefab).</summary>
        public GameObject Spawn(string assetId, Object prefab, Vector3 position, string poolName)
        {
            Stack<GameObject> stack = GetStack(assetId, poolName);
            GameObject go = null;
            while (go == null && stack.Count > 0)
                go = stack.Pop();
            if (go == null)
            {
                if (prefab == null)
                    return null;
                go = Object.Instantiate(prefab) as GameObject;
                if (go == null)
                    return null;
            }
            go.transform.position = position;
            go.SetActive(true);
            return go;
        }

        /// <summary>Hides the object and keeps it for the next spawn of the asset.</summary>
        public void Despawn(string assetId, GameObject go, string poolName)
        {
            if (go == null)
                return;
            go.SetActive(false);
            Stack<GameObject> stack = GetStack(assetId, poolName);
            if (!stack.Contains(go))
                stack.Push(go);
        }
    }
}
