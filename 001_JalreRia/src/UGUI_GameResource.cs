/*
 * Shows a row of resource items for a position ID. Show reads the ID from its argument, looks up
 * the resource entries configured for that ID, and makes the grid hold one UGUI_ResourceItem per
 * entry. It reuses existing grid children first and clones the item template for the rest.
 * intDoubleClasses and m_uiResources are matched by index, and items beyond the entry count are
 * hidden. RefreshView re-applies the stored entries to existing items, so it only has an effect
 * after Show has filled both lists.
 */
using System.Collections.Generic;
using UnityEngine;
using GameData;

namespace JalreRia
{
    public class UGUI_GameResource:UE_ugui_resource
    {
        /// <summary>
        /// ui资源
        /// </summary>
        private List<IntDoubleClass> intDoubleClasses = new List<IntDoubleClass>();

        /// <summary>
        /// Item views are only ever appended, so there can be more of them than current entries;
        /// the extra items are hidden, not removed.
        /// </summary>
        private List<UGUI_ResourceItem> m_uiResources = new List<UGUI_ResourceItem>();

        /// <summary>
        /// Position used when Show's argument array is empty; it also keeps the last ID between
        /// calls.
        /// </summary>
        private int positionID = 20;
        /// <summary>
        /// 刷新资源
        /// </summary>
        public void RefreshView()
        {
            if(intDoubleClasses == null || intDoubleClasses.Count == 0)
            {
                return;
            }
            for(int i = 0;i < intDoubleClasses.Count;i++)
            {
                // Entries that have no item yet are skipped; no view is created here.
                if(i < m_uiResources.Count)
                {
                    m_uiResources[i].SetView(intDoubleClasses[i]);
                }
            }
        }
        public override bool Create()
        {
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            // A null argument leaves the panel unchanged and base.Show is not called.
            if(null == arg)
            {
                return;
            }
            base.Show(arg);
            try
            {
                // The argument is cast to object[] and its first element to int; any exception in
                // this block is caught below and logged.
                var def = (object[])arg;
                if(def.Length > 0)
                {
                    positionID = (int)def[0];
                }
                DataLayer.Instance.resPositonData.m_positionsDict.TryGetValue(positionID,out intDoubleClasses);
                if(intDoubleClasses == null)
                {
                    Debug.Log($"resourcePositions.xml没有{positionID}对应的配置，请及时更新！！！！:");
                    // Falls back to the entries of position 1 when the requested ID has none.
                    DataLayer.Instance.resPositonData.m_positionsDict.TryGetValue(1,out intDoubleClasses);
                }
                // Existing grid children are reused before cloning. For example, with 2 children
                // and 4 entries, 2 children are reused and the template is cloned twice.
                var oldcount = cont_rootGrid.transform.childCount;
                for(int i = 0;i < intDoubleClasses.Count;i++)
                {
                    if(i < oldcount)
                    {
                        var obj = cont_rootGrid.transform.GetChild(i).gameObject;
                        Extension.Visible(obj, false, true);
                        // Keeps a child from being wrapped twice when Show runs again.
                        if(i >= m_uiResources.Count)
                        {
                            m_uiResources.Add(new UGUI_ResourceItem(obj,this));
                        }

                    }
                    else
                    {
                        var prefab = GameObject.Instantiate<GameObject>(cont_resourceItem.gameObject);
                        prefab.transform.SetParent(cont_rootGrid.transform);
                        prefab.transform.localPosition = Vector3.zero;
                        prefab.transform.localScale = Vector3.one;
                        Extension.Visible(prefab, false, true);
                        m_uiResources.Add(new UGUI_ResourceItem(prefab,this));
                    }
                }
                // Makes visibility match the entry count. For example, with 5 items and 3 entries,
                // items 3 and 4 are hidden.
                for(int i = 0;i < m_uiResources.Count;i++)
                {
                    if(i < intDoubleClasses.Count)
                    {
                        m_uiResources[i].SetVisible(true);
                        m_uiResources[i].SetView(intDoubleClasses[i]);
                    }
                    else
                    {
                        m_uiResources[i].SetVisible(false);
                    }
                }

            }
            catch(System.Exception e)
            {

                LSLog.LogError(string.Format("Parse ResoureData{0}",e));
            }

        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
