/*
 * Shows one reward row: a title, a marker for the current row, and a scroll view of reward cells
 * parsed from a text string. Each cell has a UGUI_RewardItem wrapper kept in itemList. The
 * wrappers are reused across calls, bound to the cell objects each time and filled with an item id
 * and count.
 */
using System;
using System.Collections.Generic;
using UEGUI;
namespace JalreRia
{
    public class UGUI_partRewardItem : UE_partRewardItem_base
    {
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// bCurIndex only toggles cont_curNode; the title and rewards are set the same way either
        /// way.
        /// </summary>
        public void InitView(string title,string strReward, bool bCurIndex, UGUIBase view)
        {
            txt_shuoming_h30.text = title;
            if (bCurIndex)
            {
                cont_curNode.gameObject.SetActive(true);
            }
            else
            {
                cont_curNode.gameObject.SetActive(false);
            }
            //这里判断，配表的内容
            if (!string.IsNullOrEmpty(strReward.Trim()))
            {
                // Entries are split on '|' and each entry on ';' into item id and count, so
                // "1001;5|1002;2" yields two cells: item 1001 with 5 and item 1002 with 2.
                string[] rewardArr = strReward.Trim().Split('|');
                // itemCount sizes the scroll view to the number of entries before its children are
                // read.
                cont_RewardScrollView.itemCount = rewardArr.Length;
                UnityEngine.Transform content = cont_RewardScrollView.scrollRect.content;
                for (int i = 0; i < content.childCount; i++)
                {
                    UnityEngine.Transform child = content.GetChild(i);
                    UGUI_RewardItem item = null;
                    // Existing wrappers are reused by position and only missing ones are created,
                    // so itemList grows to the largest cell count seen and never shrinks.
                    if (itemList.Count > i)
                    {
                        item = itemList[i];
                    }
                    else
                    {
                        item = new UGUI_RewardItem();
                        itemList.Add(item);
                    }

                    // Create binds the wrapper to this call's child object every time, including
                    // wrappers that are reused.
                    item.Create(child.gameObject);
                    string[] childItem = rewardArr[i].Split(';');
                    // int.Parse throws if an id or count is not a whole number, and indexing
                    // childItem[1] throws if an entry has no ';'.
                    int nItemId = int.Parse(childItem[0]);
                    int nItemCount = int.Parse(childItem[1]);
                    item.InitView(nItemId, nItemCount, view);
                }
            }
            else
            {
                // A blank or whitespace-only reward string empties the scroll view.
                cont_RewardScrollView.itemCount = 0;
            }
        }

        /// <summary>
        /// Wrappers for the reward cells, held by position for the lifetime of this row.
        /// </summary>
        private System.Collections.Generic.List<UGUI_RewardItem> itemList = new System.Collections.Generic.List<UGUI_RewardItem>();
    }
}
