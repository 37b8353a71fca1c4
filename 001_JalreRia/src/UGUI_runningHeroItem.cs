/*
 * Fills one reward-pool panel: it shows either a numbered pool title or the total-pool title, then
 * fills two scroll views, one for normal rewards and one for perfect rewards, by binding each
 * scroll-view child to a cached reward wrapper and the prize at the same position. When the lists
 * are filled, the panel's scale tween is replayed and the caller's callback runs when it finishes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using protocol;
using GameData;
using UEGUI;

namespace JalreRia
{
    public class UGUI_runningHeroItem : UE_runningHeroItem_base
    {
        /// <summary>
        /// Reward wrappers for the normal-reward scroll view, cached by position; the list only
        /// grows, and entry i is reused for child i on later calls.
        /// </summary>
        List<UGUI_CommonRewardItem> passRewardList = new List<UGUI_CommonRewardItem>();
        /// <summary>
        /// Same position-indexed cache, for the perfect-reward scroll view.
        /// </summary>
        List<UGUI_CommonRewardItem> prefectRewardList = new List<UGUI_CommonRewardItem>();

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// 初始化单个奖池的一般的、完美的奖励
        /// </summary>
        /// <param name="prize">一般的奖励道具信息</param>
        /// <param name="prefabPrize">完美的奖励道具信息</param>
        /// <param name="index">第一个奖池认为index为0，第二个index为1，总池index为-1</param>
        /// <param name="showEndEvent">展示完成的委托</param>
        public void InitView(List<PrizeShowItem> prize, List<PrizeShowItem> prefabPrize, int index, UGUIBase view, Action showEndEvent)
        {
            //第一、第二次的奖池
            if (index == -1)
            {
                // An index of -1 marks the total pool, which uses a fixed title instead of a
                // numbered one.
                cont_indexTitle.gameObject.SetActive(false);
                cont_totalTatle.gameObject.SetActive(true);
            }
            else
            {
                cont_indexTitle.gameObject.SetActive(true);
                cont_totalTatle.gameObject.SetActive(false);
                string key_Desc = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_TowerStorey_Desc1", ref key_Desc);
                // The localized format gets a one-based number, so index 0 shows as 1 and index 1
                // shows as 2.
                txt_cishu_h28.text = string.Format(key_Desc, index + 1);
            }
            //普通的奖励
            txt_wu_h40.gameObject.SetActive(false);
            if (prize == null || prize.Count == 0)
            {
                // With no prizes the scroll view is emptied and the binding loop is skipped.
                cont_jiangliScrollView.itemCount = 0;
            }
            else
            {
                cont_jiangliScrollView.itemCount = prize.Count;
                Transform parent = cont_jiangliScrollView.scrollRect.content;
                for (int i = 0; i < parent.childCount; i++)
                {
                    Transform child = parent.GetChild(i);
                    UGUI_CommonRewardItem item;
                    // Reuse the cached wrapper for this position, or create and cache one the
                    // first time this position is reached.
                    if (passRewardList.Count > i)
                    {
                        item = passRewardList[i];
                    }
                    else
                    {
                        item = new UGUI_CommonRewardItem();
                        passRewardList.Add(item);
                    }
                    // Create runs on every pass, even for a reused wrapper, so the wrapper is
                    // bound to the current child before InitView fills in the item id and count.
                    item.Create(child.gameObject);
                    int item_id = prize[i].item_id;
                    int item_num = prize[i].count;
                    item.InitView(item_id, item_num, view);
                }
            }
            //完美的奖励
            if (prefabPrize == null || prefabPrize.Count == 0)
            {
                cont_wanmeiScrollView.itemCount = 0;
            }
            else
            {            
                cont_wanmeiScrollView.itemCount = prefabPrize.Count;
                Transform parent = cont_wanmeiScrollView.scrollRect.content;
                for (int i = 0; i < parent.childCount; i++)
                {
                    Transform child = parent.GetChild(i);
                    UGUI_CommonRewardItem item;
                    if (prefectRewardList.Count > i)
                    {
                        item = prefectRewardList[i];
                    }
                    else
                    {
                        item = new UGUI_CommonRewardItem();
                        prefectRewardList.Add(item);
                    }
                    item.Create(child.gameObject);
                    int item_id = prefabPrize[i].item_id;
                    int item_num = prefabPrize[i].count;
                    item.InitView(item_id, item_num, view);
                }
            }
          
            // The finish handler forwards to showEndEvent, so the caller learns when the scale
            // animation ends.
            cont_node.GetComponent<UETweenScale>().AddOnFinished(() =>
            {
                showEndEvent();
            });
            // The handler is added before the tween is replayed, so it is in place when the
            // replayed tween finishes.
            cont_node.GetComponent<UETweenScale>().ResetPlay();
        }
    }
}
