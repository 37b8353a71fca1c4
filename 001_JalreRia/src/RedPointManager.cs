/*
 * Maintains the red point tree, a singleton that keys every RedPointNode by its dotted path (for
 * example "PlayerShow.Setting"). The constructor builds the fixed roots and sub-nodes from
 * lstRedPointTree. At runtime, InsertRedPoint hangs named nodes, with an optional condition, under
 * existing keys, and RemoveRedPointNode or ClerRedPointChildByKey take subtrees out again. The
 * dictionaries are static, so the tree outlives ReleaseInstance, and InitRootNodeVisible copies
 * the visibility stored for each root onto its node.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using GameData;
using GameModel;

namespace JalreRia
{
    // <summary>
    // 红点管理类，管理系统中的红点Obj的提示显示隐藏
    // 一个东西的红点显示与父节点的红点下所有子节点相关，如果父节点为红色，则该节点显示红色，如果父节点为透明，则该节点显示角标通过绑定的条件控制
    // 如必要可对每个节点绑定判定条件，若绑定了判定条件，则需设置参数以通知该节点判定
    // </summary>
    public partial class RedPointManager
    {
        /// <summary>
        /// Created lazily on the first Instance() call.
        /// </summary>
        private static RedPointManager m_tSingleton = null;

        public static RedPointManager Instance()
        {
            if (m_tSingleton == null)
            {
                m_tSingleton = new RedPointManager();
            }
            return m_tSingleton;
        }
        /// <summary>
        /// Drops only the instance reference; the static node dictionaries and everything
        /// registered in them stay as they are.
        /// </summary>
        public static void ReleaseInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
        }

        public RedPointManager()
        {
            InitRedPointTree();
        }
        /// <summary>
        /// Existing keys are reused via TryGetValue, so running this again after ReleaseInstance
        /// adds no duplicates. Each first segment becomes a root, registered with Clear visibility;
        /// each later one a child of the one before, keyed by its dotted path as InsertRedPoint keys.
        /// </summary>
        public void InitRedPointTree()
        {
            foreach (string item in lstRedPointTree)
            {
                string[] subs = item.Split('.');
                if (subs.Length == 0)
                {
                    continue;
                }
                RedPointNode lastNode = null;
                string tempName = "";
                for (int i = 0; i < subs.Length; i++)
                {
                    // Builds the cumulative path, so "PlayerShow.Setting" visits "PlayerShow" and
                    // then "PlayerShow.Setting". The parent's child map takes the short segment,
                    // while dictRedPoint takes the full path.
                    tempName = i == 0 ? subs[i] : tempName + "." + subs[i];
                    RedPointNode node = null;
                    if (!dictRedPoint.TryGetValue(tempName, out node))
                    {
                        node = new RedPointNode();
                        node.strName = tempName;
                        node.ParentNode = lastNode;
                        if (lastNode == null)
                        {
                            node.SetRootNode(true);
                            dictRootPoint.Add(tempName, node);
                            dictRootPointVisible.Add(tempName, RedPointData.Clear);
                        }
                        else
                        {
                            lastNode.dictChildrenNodes.Add(subs[i], node);
                        }
                        node.dictChildrenNodes = new Dictionary<string, RedPointNode>();
                        dictRedPoint.Add(tempName, node);
                    }
                    lastNode = node;
                }
            }
        }
        public RedPointNode GetRedPointNode(string key)
        {
            RedPointNode node = null;
            if (dictRedPoint.TryGetValue(key, out node))
            {
                return node;
            }
            return null;
        }
        /// <summary>
        /// Linear scan of every node; the first whose gameObject matches wins, and null means none
        /// is bound to obj.
        /// </summary>
        public RedPointNode FindRedPointByGameObject(GameObject obj)
        {
            foreach (string key in dictRedPoint.Keys)
            {
                if (dictRedPoint[key].gameObject == obj)
                {
                    return dictRedPoint[key];
                }
            }
            return null;
        }

        //key为RedPoint的Name属性
        public RedPointNode InsertRedPoint(string parentKey, string name, GameObject redObj, RedPointCondition condition = null)
        {
            RedPointNode parentNode = GetRedPointNode(parentKey);
            if (parentNode != null)
            {
                string key = string.Format("{0}.{1}", parentKey, name);
                RedPointNode node = GetRedPointNode(key);
                if (node == null)
                {
                    node = parentNode.AddChild(name, redObj);
                    node.strName = key;
                    dictRedPoint.Add(key, node);
                }
                else
                {
                    node.SetGameObject(redObj);
                    node.ClearChild();
                    ClerRedPointChildByKey(key);
                }
                if(condition != null)
                   node.BindingCondition(condition);
                return node;
            }
            else
            {
                // An unregistered parent key logs an error and returns null, so callers must check
                // the result.
                LSLog.LogErrorFormat("Insert RedPoint Failded, because {0} RedPoint is not exist!", parentKey);
            }
            return null;
        }
        /// <summary>
        /// Removes every key that contains key followed by a dot anywhere in it; for example, key
        /// "A" drops "A.b" and "A.b.c". Iterating a ToList copy allows removal inside the loop.
        /// </summary>
        public void ClerRedPointChildByKey(string key)
        {
            foreach (string item in dictRedPoint.Keys.ToList())
            {
                if (item.Contains(string.Format("{0}.", key)))
                {
                    dictRedPoint.Remove(item);
                }
            }
        }
        /// <summary>
        /// Removes key and all its descendants. The key must be registered and have a ParentNode;
        /// the indexers throw KeyNotFoundException for an unknown key, and roots have a null
        /// ParentNode. Keys are collected first because a Dictionary cannot be changed while it is
        /// being enumerated.
        /// </summary>
        public void RemoveRedPointNode(string key)
        {
            List<string> removeKeys = new List<string>();
            foreach (KeyValuePair<string, RedPointNode> pair in dictRedPoint)
            {
                string itemKey = pair.Key;
                if (itemKey == key || itemKey.StartsWith(string.Format("{0}.", key)))
                {
                    removeKeys.Add(itemKey);
                }
            }

            int dotIndex = key.LastIndexOf('.');
            // The last path segment, for example "3" from "Hero.Skill.3", matches the short name
            // the parent uses in its child map.
            string name = dotIndex != -1 ? key.Substring(dotIndex + 1) : key;

            dictRedPoint[key].Dispose();
            dictRedPoint[key].ParentNode.RemoveChild(name);

            foreach (var item in removeKeys)
            {
                dictRedPoint.Remove(item);
            }
        }
        /// <summary>
        /// Every root gets an entry in dictRootPointVisible in InitRedPointTree, so each root is
        /// reset to whatever value was last stored there, Clear by default.
        /// </summary>
        public void InitRootNodeVisible()
        {
            foreach (var item in dictRootPoint)
            {
                string key = item.Key;
                RedPointData data = RedPointData.Clear;
                if (dictRootPointVisible.TryGetValue(key, out data))
                {
                    item.Value.SetRedPointState(data);
                }
            }
        }

        /// <summary>
        /// Paths are split on dots; missing intermediate segments are created on demand, so the
        /// order of entries does not matter.
        /// </summary>
        static List<string> lstRedPointTree = new List<string>
        {
            "Hero",
            "Challenge",
            "MainStroy",
            "Mail",
            "Sports",
            "Equip",
            "Mall",
            "BattlePass",
            "PlayerShow",
            "PlayerShow.Setting",
            "Spell",
            "Activity_Normal",
            "Activity_OpenSever",
            "Activity_NewPlayer",
            "Activity_OnlineReward",
            "Activity_DailTask",
            "Activity_LogineReward",
            "Activity_FunDevelop",
            "Activity_LuckTreasure",
            "Activity_RankChallenge",
            "Gem",
            "Collection",
            "FiveTalisman",
            "Role",
            "BuddySupport",
            "Guild",
            "DemonSpirit",
        };

        /// <summary>
        /// Roots only, keyed by their single-segment name.
        /// </summary>
        static Dictionary<string, RedPointNode> dictRootPoint = new Dictionary<string, RedPointNode>();
        /// <summary>
        /// Every node, roots included, keyed by its full dotted path; InsertRedPoint and the
        /// removal methods keep it in step with the node tree.
        /// </summary>
        static Dictionary<string, RedPointNode> dictRedPoint = new Dictionary<string, RedPointNode>();
        /// <summary>
        /// Public, so other code can set a root's stored visibility before InitRootNodeVisible
        /// applies it.
        /// </summary>
        public static Dictionary<string, RedPointData> dictRootPointVisible = new Dictionary<string, RedPointData>();

    }
}
