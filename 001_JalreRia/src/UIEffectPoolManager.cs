/*
 * Keeps one effect pool per effect type in a lazily created singleton. Each UIEffectPool clones
 * one prefab and gives each parent transform at most one effect. Effects released from a parent
 * are hidden and cached for reuse. ShowEfx gets or builds the parent's effect, hides it, reparents
 * it, resets its local position and scale, and shows it again. Destroy tears down one type's pool
 * and unregisters it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UIEffectPoolManager
    {
        private Dictionary<eUIEffectPoolType, UIEffectPool> m_poolDict = new Dictionary<eUIEffectPoolType, UIEffectPool>();

        private static UIEffectPoolManager m_instance;
        public static UIEffectPoolManager GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new UIEffectPoolManager();
            }
            return m_instance;
        }

        /// <summary>
        /// Repeated calls for a registered type are ignored, so the first prefab given for a type
        /// is kept.
        /// </summary>
        public void CreatePool(eUIEffectPoolType uiType, GameObject efxPrefab)
        {
            if (!m_poolDict.ContainsKey(uiType))
            {
                UIEffectPool effectPool = new UIEffectPool(efxPrefab);
                m_poolDict.Add(uiType, effectPool);
            }
        } 

        /// <summary>
        /// Returns null when no pool exists for the type, and ShowEfx then does nothing.
        /// </summary>
        private GameObject GetEfx(eUIEffectPoolType uiType, Transform parent)
        {
            if (m_poolDict.ContainsKey(uiType))
            {
                return m_poolDict[uiType].GetEfx(parent);
            }
            return null;
        }

        /// <summary>
        /// Calling this again for the same parent reuses the same object and resets it to the
        /// parent's origin at unit scale.
        /// </summary>
        public void ShowEfx(eUIEffectPoolType uiType, Transform parent)
        {
            GameObject efxObj = GetEfx(uiType, parent);
            if (efxObj)
            {
                Extension.Visible(efxObj, false, true);
                efxObj.transform.SetParent(parent);
                efxObj.transform.localPosition = Vector3.zero;
                efxObj.transform.localScale = Vector3.one;
                Extension.Visible(efxObj, true, true);
            }
        }

        public void RemoveEfx(eUIEffectPoolType uiType, Transform parent)
        {
            if (m_poolDict.ContainsKey(uiType))
            {
                m_poolDict[uiType].RemoveEfx(parent);
            }
        }

        public void Destroy(eUIEffectPoolType uiType)
        {
            if (m_poolDict.ContainsKey(uiType))
            {
                m_poolDict[uiType].Destroy();
                m_poolDict.Remove(uiType);
            }
        }
    }

    public class UIEffectPool
    {
        private GameObject m_originItem;
        private List<GameObject> m_cacheList = new List<GameObject>();
        /// <summary>
        /// Maps each parent to its single effect; m_cacheList holds hidden effects released by
        /// RemoveEfx.
        /// </summary>
        private Dictionary<Transform, GameObject> m_parentDict = new Dictionary<Transform, GameObject>();

        public UIEffectPool(GameObject originItem)
        {
            m_originItem = originItem;
        }

        /// <summary>
        /// Looks in this order: the effect the parent already owns, a cached effect, an inactive
        /// effect taken from another parent, and finally a new clone.
        /// </summary>
        public GameObject GetEfx(Transform parent)    
        {
            if (m_parentDict.ContainsKey(parent))
            {
                return m_parentDict[parent];
            }

            GameObject efx = GetCache();
            if (!efx)
            {
                efx = Create();
            }

            m_parentDict.Add(parent, efx);
            return efx;
        }

        public void RemoveEfx(Transform parent)
        {
            if (m_parentDict.ContainsKey(parent))
            {
                GameObject efx = m_parentDict[parent];
                if (efx)
                {
                    Extension.Visible(efx, false, true);
                    m_cacheList.Add(efx);
                }

                m_parentDict.Remove(parent);
            }
        }

        /// <summary>
        /// Cache entries that compare as null because they were destroyed are skipped and stay in
        /// the list. If none is usable, an effect whose activeSelf is false is taken from another
        /// parent and that parent's mapping is removed. The loop breaks right after the Remove, so
        /// the enumerator never advances over the changed dictionary.
        /// </summary>
        private GameObject GetCache()
        {
            GameObject result = null;
            for (int i = 0; i < m_cacheList.Count; ++i)
            {
                result = m_cacheList[i];
                if (result)
                {
                    m_cacheList.RemoveAt(i);
                    break;
                }
            }
            if (!result)
            {
                using (Dictionary<Transform, GameObject>.Enumerator it = m_parentDict.GetEnumerator())
                {
                    while (it.MoveNext())
                    {
                        if (it.Current.Value != null)
                        {
                            if (!it.Current.Value.activeSelf)
                            {
                                result = it.Current.Value;
                                m_parentDict.Remove(it.Current.Key);
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Destroys every effect currently mapped to a parent and clears the mapping.
        /// </summary>
        public void Destroy()
        {
            using (Dictionary<Transform, GameObject>.Enumerator it = m_parentDict.GetEnumerator())
            {
                while (it.MoveNext())
                {
                    if (it.Current.Value != null)
                    {
                        Object.Destroy(it.Current.Value);
                    }
                }
            }
            m_parentDict.Clear();
        }

        /// <summary>
        /// The clone is created without a parent; ShowEfx attaches it.
        /// </summary>
        private GameObject Create()
        {
            return Object.Instantiate(m_originItem);
        }
    }
}
