/*
 * Ties a plain TSSGGameUI object to the Unity lifecycle and groups UI tab objects. TSSGGameUIComp
 * creates, initializes and starts the game UI from Start, then forwards Update, LateUpdate and
 * OnDestroy to it. UGUITabHelper registers tabs under integer keys with a toggle group, finds tabs
 * by id across two tab types, and forces layout rebuilds under the stored group.
 */
using GameData;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 双审通用业务逻辑
    /// </summary>
    public class TSSGGameUIComp : MonoBehaviour
    {
        TSSGGameUI tssgCameUI = null;
        //------------------------------------------------------
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // The order is fixed: the object is constructed, then initialized, then started.
            tssgCameUI = new TSSGGameUI();
            tssgCameUI.Initialize();
            tssgCameUI.StartGame();
        }
        /// <summary>
        /// 初始化的逻辑执行时机保证
        /// </summary>
        void Start()
        {
            Initialize();            
        }
        void Update()
        {
            // The null checks cover callbacks that arrive before Start has created the object.
            if (tssgCameUI != null)
            {
                tssgCameUI.Update();
            }
        }

        void LateUpdate()
        {
            if (tssgCameUI != null)
            {
                tssgCameUI.LateUpdate();
            }
        }
        void OnDestroy()
        {
            if(tssgCameUI != null)
            {
                tssgCameUI.Destroy();
            }                       
        }
    }
    public class UGUITabHelper
    {
        public Dictionary<int, UGUITabBase> dictTab;
        public UGUITabHelper()
        {
            this.dictTab = new Dictionary<int, UGUITabBase>();
        }
        Transform toggleGroup; 
        public void AddToTab(int key, UGUITabBase tab, UnityEngine.UI.ToggleGroup group)
        {
            // The group's transform is stored on every call, even for a duplicate key, so Rebuild
            // uses the group from the last call; a duplicate key keeps the existing tab and does
            // not join the new tab to the group.
            toggleGroup = group.transform;
            if (this.dictTab != null && !this.dictTab.ContainsKey(key))
            {
                tab.SetToggleGroup(group);
                this.dictTab.Add(key, tab);
            }
        }
        /// <summary>
        /// 获取指点ID的Tab页
        /// </summary>
        /// <param name="unitId"></param>
        /// <returns></returns>
        public UGUITabBase GetTabById(int unitId)
        {
            UGUITabBase result = null;
            foreach (var tab in this.dictTab)
            {
                // Second-level tabs delegate the search to their own GetTabById and a null there
                // moves on; child tabs match on m_Id; other tab types are skipped. The first hit
                // in dictionary order is returned, otherwise null.
                if(tab.Value is UGUITab_SecLevel)
                {
                    result = (tab.Value as UGUITab_SecLevel).GetTabById(unitId);
                    if (result == null)
                        continue;
                    break;
                }
                else if (tab.Value is UGUITab_SecLevelChild)
                {
                    if (tab.Value.m_Id == unitId)
                    {
                        result = tab.Value;
                        break;
                    }
                }                
        }
            return result;
        }
        public void Rebuild()
        {
            if(toggleGroup != null)
            {
                // Passing true includes inactive children; each fitter's RectTransform is rebuilt
                // immediately instead of waiting for the next layout pass. Nothing happens before
                // the first AddToTab call.
                UnityEngine.UI.ContentSizeFitter[] componentList = toggleGroup.GetComponentsInChildren<UnityEngine.UI.ContentSizeFitter>(true);
                foreach(var data in componentList)
                {
                    UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(data.GetComponent<RectTransform>());
                }
            }
        }
    }
}
