/*
 * Keeps one node of a named tree of red-dot markers: each node holds its children by name, an
 * optional condition that supplies its own state, the state it currently shows and an optional
 * view bound to a GameObject. State moves upward: a node given data, by SetRedPointState directly
 * or by Refresh through its condition, passes it to its parent, and each ancestor either takes
 * higher-priority incoming data or recomputes from its condition or its children before passing
 * its result on up to the root. Refresh walks the tree downward to trigger this, while ResetData
 * and Dispose clear state without telling parents.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// 红点节点，树状结构梳理的节点
    /// </summary>
    public class RedPointNode
    {
        #region 成员属性
        public string strName;//命名
        public GameObject gameObject;//绑定GameObject
        public RedPointNode ParentNode;//父节点
        public ugui_redPoint redPointView;
        /// <summary>
        /// Children keyed by name; left null until the first AddChild, so every reader checks it
        /// for null first.
        /// </summary>
        public Dictionary<string,RedPointNode> dictChildrenNodes;
        public bool isRootNode;
        /// <summary>
        /// When set, this node's state comes from this condition instead of from its children, and
        /// IsLeafNode treats the node as a leaf.
        /// </summary>
        public RedPointCondition activeCondition;
        public RedPointData curRedPoint;
        public int redPointNum;
        #endregion

        #region 成员方法
        /// <summary>
        /// The view is created once and reused, and Create is called again for every non-null
        /// object passed in. A null object leaves the old view in place, but SetRedPointVisible
        /// then skips drawing because gameObject is null.
        /// </summary>
        public void SetGameObject(GameObject obj)
        {
            gameObject = obj;
            if (gameObject != null)
            {
                if (redPointView == null)
                {
                    redPointView = new ugui_redPoint();
                }
                redPointView.Create(this.gameObject);
            }
        }

        /// <summary>
        /// 添加子节点，子节点默认隐藏
        /// </summary>
        /// <param name="name"></param>
        /// <param name="obj"></param>
        public RedPointNode AddChild(string name,GameObject obj)
        {
            if (dictChildrenNodes == null)
            {
                dictChildrenNodes = new Dictionary<string, RedPointNode>();
            }

            // A duplicate name does not create a second node: the existing child is rebound to the
            // new object and returned, and that object is not passed to Visible(false, true).
            if (!dictChildrenNodes.ContainsKey(name))
            {
                //子节点承载信息
                RedPointNode childNode = new RedPointNode();
                childNode.strName = name;
                childNode.SetGameObject(obj);
                childNode.ParentNode = this;
                dictChildrenNodes.Add(name, childNode);
                //将子节点默认显示状态化
                if (obj != null)
                    obj.Visible(false, true);
                return childNode;
            }
            else
            {
                dictChildrenNodes[name].SetGameObject(obj);
                return dictChildrenNodes[name];
            }
        }
        /// <summary>
        /// 移除子节点
        /// </summary>
        /// <param name="name"></param>
        public void RemoveChild(string name)
        {
            if (dictChildrenNodes != null)
            {
                // Keys are copied with ToList so Remove can run inside the loop; only the first
                // matching key is removed, and Dispose clears that child's own state and view but
                // leaves its children and this node's state as they are.
                foreach (string childName in dictChildrenNodes.Keys.ToList())
                {
                    if(name == childName)
                    {
                        //重置状态
                        dictChildrenNodes[childName].Dispose();
                        //从树状结构移除
                        dictChildrenNodes.Remove(childName);
                        return;
                    }
                }
            }            
        }
        /// <summary>
        /// 移除所有子节点
        /// </summary>
        public void ClearChild()
        {
            if (dictChildrenNodes != null)
            {
                // Copying the keys with ToList is what lets Remove run inside this loop;
                // enumerating Keys directly would throw once the dictionary changes. This node's
                // own state is not recomputed afterwards.
                foreach (string childName in dictChildrenNodes.Keys.ToList())
                {
                    //重置状态
                    dictChildrenNodes[childName].Dispose();
                    //从树状结构移除
                    dictChildrenNodes.Remove(childName);
                }
            }
        }
        /// <summary>
        /// 获取指定孩子节点
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public RedPointNode GetChild(string name)
        {
            if (dictChildrenNodes != null)
            {
                // Linear scan over the entries; returns null for an unknown name or when no child
                // was ever added.
                foreach (KeyValuePair<string, RedPointNode> node in dictChildrenNodes)
                {
                    if(name == node.Key)
                    {
                        return node.Value;
                    }
                }
            }
            return null;
        }
        //----------------------------------------------------------------
        //设置绑定条件
        public void BindingCondition(RedPointCondition condition)
        {
            this.activeCondition = condition;
        }
        /// <summary>
        /// 设置是否为根节点
        /// </summary>
        /// <param name="value"></param>
        public void SetRootNode(bool value)
        {
            // A node that already has a parent can never be flagged as root, so the call is
            // ignored once the node sits under another.
            if (ParentNode == null)
                isRootNode = value;
        }
        /// <summary>
        /// 是否为根节点 true表示根节点 false表示不是根节点
        /// </summary>
        /// <returns></returns>
        public bool IsRootNode()
        {
            return isRootNode;
        }
        /// <summary>
        /// 是否是叶子节点
        /// </summary>
        /// <returns></returns>
        public bool IsLeafNode()
        {
            // A node with a bound condition counts as a leaf even if it also has children.
            if (activeCondition != null || dictChildrenNodes == null || dictChildrenNodes.Count == 0)
                return true;
            return false;
        }
        /// <summary>
        /// 获取红点状态
        /// </summary>
        /// <returns></returns>
        public RedPointData GetRedState()
        {
            return curRedPoint;
        }
        /// <summary>
        /// 设置节点红点状态
        /// </summary>
        /// <param name="data"></param>
        /// 叶子节点会将父类进行对比
        public void SetRedPointState(RedPointData data)
        {
            //只设置自身状态，如果是叶子节点设置父类进行状态对比
            curRedPoint = data;
            // The parent is updated before this node's own view, and SetRedState keeps climbing to
            // the root, so one call refreshes every ancestor.
            if (ParentNode != null)
            {
                ParentNode.SetRedState(curRedPoint);
            }         
            SetRedPointVisible();
        }

        /// <summary>
        /// 设置红点状态
        /// </summary>
        /// <param name="data"></param>
        private void SetRedState(RedPointData data)
        {
            //如果叶子节点优先级高于当前，直接覆盖两者取其一
            if (data.curRedPointType > curRedPoint.curRedPointType)
            {
                // Incoming data wins when its type compares higher in the enum's numeric order; an
                // incoming Invisible is stored as Visible, and the count is copied along with it.
                curRedPoint.curRedPointType = (data.curRedPointType == RedPointType.Invisible) ? RedPointType.Visible : data.curRedPointType;
                curRedPoint.redPointCount = data.redPointCount;
            }
            //优先级低于，需要搜索子集对比防止红点优先级低于当前的状态
            else
            {
                //直接数据清空
                RedPointData tagData = RedPointData.Clear;

                //如果绑定了条件，直接添加
                if (activeCondition != null)
                {
                    // With a condition, the node's state is taken from the condition alone and
                    // children are not consulted.
                    tagData = activeCondition.GetRedPointData();
                }
                //未绑定，只能将子集遍历自定义状态对比
                else
                {
                    var enumerator = this.dictChildrenNodes.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // Children are compared by their stored state only and are not refreshed
                        // here. Example: if two children hold Count 3 and Count 5 and Count ranks
                        // above Clear's type, tagData first becomes Count 3, then the equal-type
                        // branch raises its count to 5.
                        RedPointData redPointData = enumerator.Current.Value.GetRedState();
                        //优先级对比
                        if (redPointData.curRedPointType > tagData.curRedPointType)
                        {
                            tagData = redPointData;                           
                        }
                        //优先级相等再对比数量
                        else if (redPointData.curRedPointType == tagData.curRedPointType && redPointData.curRedPointType == RedPointType.Count)
                        {
                            tagData.redPointCount = redPointData.redPointCount > tagData.redPointCount? redPointData.redPointCount: tagData.redPointCount;
                        }                        
                        //最重要状态中断循环
                        if (tagData.curRedPointType == RedPointType.Importance)
                        {
                            // Reaching Importance stops the scan, so the remaining children's
                            // counts are not looked at.
                            break;
                        }
                    }
                }
                //隐藏状态不维持父子节点状态判断不显示
                if(tagData.curRedPointType == RedPointType.Invisible)
                {
                    tagData.curRedPointType = RedPointType.Visible;
                }
                // The recomputed result replaces the state outright, so it can drop below the
                // earlier value once the child that raised it has cleared.
                curRedPoint = tagData;                
            }
            SetRedPointVisible();           
            //父节点状态设置
            if (ParentNode != null)
            {
                // Each ancestor repeats this with its own result, recursing until a node with no
                // parent is reached.
                ParentNode.SetRedState(curRedPoint);
            }
        }

        /// <summary>
        /// 根据自身红点状态表达信息显示
        /// </summary>
        public void SetRedPointVisible()
        {
            // Draws only when both an object and a view exist; nodes without an object still keep
            // and pass on state.
            if(gameObject != null&& redPointView!= null)
            {
                redPointView.Show(curRedPoint);
            }
        }
        /// <summary>
        /// 对外接口，刷新红点信息
        /// </summary>
        public virtual void Refresh()
        {
            //遍历叶子节点状况
            if (activeCondition != null)
            {
                // A condition node pushes its fresh data upward before its children are visited,
                // so ancestors may be recomputed once for each condition node in the subtree.
                SetRedPointState(activeCondition.GetRedPointData());
            }
            //继续遍历子类节点
            if (dictChildrenNodes != null)
            {
                foreach (KeyValuePair<string, RedPointNode> node in dictChildrenNodes)
                {
                    // Recurses depth-first through every descendant.
                    node.Value.Refresh();
                }
            }          
        }
        /// <summary>
        /// 重置节点状态
        /// </summary>
        public void ResetData()
        {
            //只重置自身
            curRedPoint = RedPointData.Clear;
            // Parents are not told, so an ancestor keeps showing its earlier state until some
            // descendant calls SetRedPointState again.
            SetRedPointVisible();

            //继续遍历子类节点
            if (dictChildrenNodes != null)
            {
                foreach (KeyValuePair<string, RedPointNode> node in dictChildrenNodes)
                {
                    node.Value.ResetData();
                }
            }
        }
        /// <summary>
        /// Clears only this node's state and view; unlike ResetData it does not recurse into
        /// children.
        /// </summary>
        public void Dispose()
        {
            //只重置自身
            curRedPoint = RedPointData.Clear;
            SetRedPointVisible();
        }
        #endregion
    }
}
