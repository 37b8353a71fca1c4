/*
 * Plays back the result of a quick pass as a list that fills in one row at a time. Show empties
 * the list and asks the controller to quick-pass the current difficulty. RefreshView takes one
 * wipe reward per stage, sizes the list for those rows plus a final totals row, and starts a
 * chain. In that chain AddRewardItem binds a row and hands it ShowEndEvent as its callback, and
 * ShowEndEvent scrolls the list once more than two rows are filled before asking for the next row.
 * prizeIndex, curPrizes and the two totals dictionaries hold the chain's shared state, and
 * ShowEndTips ends it by showing the confirm button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GameData;
using protocol;
using UEGUI;
using UnityEngine.UI;
using GameModel;

namespace JalreRia
{
    public class UGUI_runningHero_AutoFightPanel : UE_runningHero_AutoFight
    {
        /// <summary>
        /// Number of rows bound so far, which is also the index of the next row AddRewardItem
        /// should fill; RefreshView sets it back to 0.
        /// </summary>
        private int prizeIndex;
        
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // Setting the count to 0 here empties any rows left from an earlier run until
            // RefreshView supplies new prizes.
            cont_zidongScrollView.itemCount = 0;

            // Scrolls back to the top so a new run does not start partway down the list.
            cont_zidongScrollView.GetComponent<ScrollRect>().content.anchoredPosition = new Vector2(0, 0);

            (m_ctrl as UGUI_runningHero_AutoFightCtrl).quickPass(runningHeroInfo.CurDifficult);

        }

        /// <summary>
        /// Rebuilds the list for a new set of wipe rewards and binds the first row; a null list
        /// leaves the panel unchanged.
        /// </summary>
        public void RefreshView(List<RunningHeroWipeReward> prizes)
        {
            VerticalLayoutGroup vlGroup = cont_zidongScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
            // Clears any padding offset left by ShowEndEvent's tween from a previous run.
            vlGroup.padding.top = 0;
            if (prizes != null)
            {
                // One row per stage reward plus one extra row at the end that shows the summed
                // totals.
                cont_zidongScrollView.itemCount = prizes.Count+1;

                Transform content = cont_zidongScrollView.scrollRect.content;
                
                for (int i = 0; i < cont_zidongScrollView.itemCount; i++)
                {
                    // Every row's node starts at zero scale, so a row appears only when its item
                    // view is set up.
                    content.GetChild(i).Find("node").transform.localScale = Vector3.zero;
                }

                if (cont_zidongScrollView.itemCount >3)
                {
                    Vector2 rectSize = cont_zidongScrollView.GetComponent<RectTransform>().GetUISize();

                    // Each row counts as 221 units plus the group spacing; for example, 5 rows
                    // with spacing 10 give a content height of 5 × 231 = 1155.
                    rectSize.y = (221f + vlGroup.spacing) * Mathf.CeilToInt(cont_zidongScrollView.itemCount);
                    cont_zidongScrollView.GetComponent<ScrollRect>().content.SetUISize(rectSize);
                }
                else
                {
                    // With three rows or fewer, the content keeps the scroll view's own size, so
                    // nothing can scroll.
                    Vector2 rectSize = cont_zidongScrollView.GetComponent<RectTransform>().GetUISize();

                    cont_zidongScrollView.GetComponent<ScrollRect>().content.SetUISize(rectSize);
                }


                // Totals from the previous run must be cleared before the chain starts adding into
                // them again.
                prizeDic.Clear();
                prefabPrizeDic.Clear();
                prizeIndex = 0;
                curPrizes = prizes;
                // The confirm button stays hidden until ShowEndTips runs at the end of the chain.
                btn_queding.gameObject.SetActive(false);
                AddRewardItem(prizeIndex);
            }
 
        }

        /// <summary>
        /// Callback given to every row through InitView; it moves on to the row that prizeIndex now
        /// points at.
        /// </summary>
        public void ShowEndEvent()
        {
            UETweenLayoutGroup tween = cont_zidongScrollView.GetComponent<ScrollRect>().content.GetComponent<UETweenLayoutGroup>();
            // Rows 0–2 fit without scrolling. From the fourth row on, the top padding is tweened
            // up by one row. For example, prizeIndex 4 tweens from −221 to −442 and then adds row
            // 4.
            if (prizeIndex <= curPrizes.Count && prizeIndex > (2))
            {
                tween.from = new RectOffset(0, 0, (prizeIndex-3)  * (-221), 0);
                tween.to = new RectOffset(0, 0, (prizeIndex-2) * (-221), 0);
                tween.AddOnFinished(delegate ()
                {
                    // The next row is bound only after the tween finishes, so the scroll and the
                    // row's appearance happen one after the other.
                    AddRewardItem(prizeIndex);
                });
                tween.ResetPlay();
            }
            else
            {
                AddRewardItem(prizeIndex);
            }

        }

        /// <summary>
        /// Binds row index and keeps the running totals. An index past the last stage binds the
        /// totals row, and an index past that ends the chain.
        /// </summary>
        public void AddRewardItem(int index)
        {


            // With no stage rewards at all, the chain ends at once with no rows and no totals row.
            if (curPrizes.Count == 0)
            {
                ShowEndTips();
                return;
            }



            Transform content = cont_zidongScrollView.scrollRect.content;
            if (index < curPrizes.Count)
            {
                // prizeIndex is advanced before InitView, so whenever this row calls ShowEndEvent
                // the index already names the next row.
                prizeIndex++;
                Transform item1 = content.GetChild(index);

             
                UGUI_runningHeroItem itemPrefab = null;
                // Item views are cached by row index and reused across runs; a new one is created
                // only when the list is shorter than index + 1.
                if (runningHeroItemList.Count > index)
                {
                    itemPrefab = runningHeroItemList[index];

                }
                else
                {
                    itemPrefab = new UGUI_runningHeroItem();
                    runningHeroItemList.Add(itemPrefab);
                }

                itemPrefab.Create(item1.gameObject);
                itemPrefab.InitView(curPrizes[index].prize_show_item, curPrizes[index].perfect_prize_show_item, index,this, ShowEndEvent);

                // Each item id gets its own new PrizeShowItem, so adding up counts never changes
                // the objects inside curPrizes; a repeated id only adds its count.
                foreach (PrizeShowItem prizeInfo in curPrizes[index].prize_show_item)
                {
                    if (!prizeDic.ContainsKey(prizeInfo.item_id))
                    {
                        PrizeShowItem info = new PrizeShowItem();
                        info.item_id = prizeInfo.item_id;
                        info.count = prizeInfo.count;
                        prizeDic.Add(info.item_id, info);
                    }
                    else
                    {
                        prizeDic[prizeInfo.item_id].count += prizeInfo.count;
                    }

                }

                // Perfect-clear rewards are summed the same way, into their own dictionary.
                foreach (PrizeShowItem prizeInfo in curPrizes[index].perfect_prize_show_item)
                {
                    if (!prefabPrizeDic.ContainsKey(prizeInfo.item_id))
                    {
                        PrizeShowItem info = new PrizeShowItem();
                        info.item_id = prizeInfo.item_id;
                        info.count = prizeInfo.count;
                        prefabPrizeDic.Add(info.item_id, info);
                    }
                    else
                    {
                        prefabPrizeDic[prizeInfo.item_id].count += prizeInfo.count;
                    }

                }


            }
            else
            {
                // The row at index curPrizes.Count is the extra totals row made in RefreshView.
                if (index == curPrizes.Count)
                {
                    prizeIndex++;
                    Transform item1 = content.GetChild(index);
                 

                    UGUI_runningHeroItem itemPrefab = null;
                    if (runningHeroItemList.Count > index)
                    {
                        itemPrefab = runningHeroItemList[index];

                    }
                    else
                    {
                        itemPrefab = new UGUI_runningHeroItem();
                        runningHeroItemList.Add(itemPrefab);
                    }

                    itemPrefab.Create(item1.gameObject);
                    // The totals row gets the summed dictionaries and index −1 in place of a stage
                    // index.
                    itemPrefab.InitView(prizeDic.Values.ToList(), prefabPrizeDic.Values.ToList(), -1,this, ShowEndEvent);

                }
                else
                {
                    ShowEndTips();
                }
            }
            
        }

        /// <summary>
        /// Ends the chain: shows the confirm button and moves the finished list into its final
        /// position.
        /// </summary>
        public void ShowEndTips()
        {
            btn_queding.gameObject.SetActive(true);



            VerticalLayoutGroup vlGroup = cont_zidongScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
            vlGroup.padding.top = 0;
            if (curPrizes.Count > 3)
            {
                Vector3 vlGroupPos = vlGroup.transform.localPosition;

                // For more than three prizes, the group is lifted by (count − 2) × 221; for
                // example, 5 prizes lift it by 663.
                vlGroup.transform.localPosition = new Vector3(vlGroupPos.x, vlGroupPos.y + (curPrizes.Count-2)*221, vlGroupPos.z);
            }

            // Turning the layout group off and on again marks its layout dirty, so the rows are
            // laid out again with the reset padding.
            vlGroup.enabled = false;
            vlGroup.enabled = true;
        }


        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);

        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();

        }

        /// <summary>
        /// Item views kept across runs and reused by row index.
        /// </summary>
        private List<UGUI_runningHeroItem> runningHeroItemList = new List<UGUI_runningHeroItem>();
        private List<RunningHeroWipeReward> curPrizes = new List<RunningHeroWipeReward>();

        /// <summary>
        /// Summed normal rewards by item id, used to fill the totals row.
        /// </summary>
        private Dictionary<int, PrizeShowItem> prizeDic = new Dictionary<int, PrizeShowItem>();
        /// <summary>
        /// Summed perfect-clear rewards by item id, used to fill the totals row.
        /// </summary>
        private Dictionary<int, PrizeShowItem> prefabPrizeDic = new Dictionary<int, PrizeShowItem>();

        public RunningHeroModuleModel runningHeroInfo
        {
            get { return ModelLayer.Instance.runningHeroModel; }
        }

        public override void On_ClickBtn_queding(GameObject btnGo)
        {
            base.On_ClickBtn_queding(btnGo);
            // Broadcasts Randompve_Run and then closes this window through its controller name.
            Global.Messenger.Broadcast(DgMsgID.Randompve_Run);
            Global.Messenger.Broadcast<string>(DgMsgID.CloseWindow, "UGUI_runningHero_AutoFightCtrl");
        }

    }
}
