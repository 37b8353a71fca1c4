/*
 * Runs a sweep-result panel. Show reads its arguments, works out a target count, clears the scroll
 * list and asks the controller for a sweep. RefreshView takes the server's prizes, resets the
 * shared state (curPrizes, prizeIndex, prizeDic) and starts a chain. In that chain, AddRewardItem
 * fills one row per prize entry and hands ShowEndEvent to each row as its callback. ShowEndEvent
 * scrolls the layout by one row height and adds the next row. After the last prize row comes a
 * summary row of totals, and the next step reaches ShowEndTips, which picks the tip and the
 * buttons from the end reason.
 */
using Global;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using protocol;

namespace JalreRia
{
    public class UGUI_QuickPass_mainPanel : UE_QuickPass_main
    {
        int copyId = 0;
        int copyLevel = 0;
        int itemId = 0;
        int itemWipeCount = 0;
        /// <summary>
        /// Defaults to 1 and keeps its last value across Show calls unless a fifth argument
        /// supplies a new one.
        /// </summary>
        int QuickPassTimes = 1;
        int chooseTimes = 0;
        /// <summary>
        /// Created lazily on the first targeted sweep and reused after that.
        /// </summary>
        UGUI_quickPassRewardItem selectedItem = null;
        /// <summary>
        /// Row view objects, reused by row index across refreshes instead of being rebuilt.
        /// </summary>
        List<UGUI_quickPassItem> prizeList = new List<UGUI_quickPassItem>();
        /// <summary>
        /// Saved by RefreshView so the end of the row chain can pass it to ShowEndTips.
        /// </summary>
        C2SCopyWipeoutResponse.EndReason curEndReason;

        List<PrizeInfo> curPrizes = new List<PrizeInfo>();
        /// <summary>
        /// Index of the next row to add. AddRewardItem increments it and ShowEndEvent reads it to
        /// choose the scroll offset.
        /// </summary>
        int prizeIndex = 0;
        /// <summary>
        /// Running totals per item_id across all prize entries, shown in the final summary row.
        /// </summary>
        Dictionary<int, PrizeShowItem> prizeDic = new Dictionary<int, PrizeShowItem>();
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A non-array argument makes this cast throw. A null argument skips the whole setup
            // and sends no request.
            object[] param = (object[])arg;
            if (param != null)
            {
                // The item and its count are reset on each Show, but copyId and copyLevel keep
                // their previous values when those arguments are missing.
                itemId = 0;
                itemWipeCount = 0;
                if (param.Length != 0)
                {
                    copyId = (int)param[0];
                }
                if (param.Length > 1)
                {
                    copyLevel = (int)param[1];
                }
                if (param.Length > 2)
                {
                    itemId = (int)param[2];
                }
                if (param.Length > 3)
                {
                    itemWipeCount = (int)param[3];
                }
                if (param.Length > 4)
                {
                    QuickPassTimes = (int)param[4];
                }
                // Without a positive count the item target is dropped, so GetTargetNum takes its
                // no-item branch.
                if (itemWipeCount <= 0)
                {
                    itemId = 0;
                }
                int targetNum = GetTargetNum();
                // Clears the rows, scrolls back to the top and sizes the layout content to the
                // viewport.
                cont_tansuoScrollView.itemCount = 0;
                cont_tansuoScrollView.GetComponent<ScrollRect>().content.anchoredPosition = new Vector2(0, 0);
                var group = cont_tansuoScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                group.padding.top = 0;
                Vector2 cont_size = cont_tansuoScrollView.GetComponent<RectTransform>().GetUISize();
                group.GetComponent<RectTransform>().SetUISize(cont_size);
                // Turning the group off and on makes it lay out again with the reset padding.
                group.enabled = false;
                group.enabled = true;

                (m_ctrl as UGUI_QuickPass_mainCtrl).ReqSweeping(copyId, copyLevel, itemId, targetNum, QuickPassTimes);
            }
        }

        /// <summary>
        /// Viewport height last applied by GetTargetNum: 700 without a target item, 560 when the
        /// target box takes space.
        /// </summary>
        int Y_size = 700;
        /// <summary>
        /// With no item, the target is the raw count. With an item, it is what is still missing
        /// from the bag; for example, a wipe count of 10 with 4 in the bag gives 6, while 12 in the
        /// bag gives 10. It also shows or hides the target box and resizes the viewport to match.
        /// </summary>
        private int GetTargetNum()
        {
            int target = 0;
            if (itemId == 0)
            {
                target = itemWipeCount;
                cont_tansuo_mubiao.gameObject.SetActive(false);
                cont_tansuoScrollView.GetComponent<RectTransform>().SetUISize(new Vector2(723, 700));
                Y_size = 700;
            }
            else
            {
                var curCount = GameModel.ModelLayer.Instance.bagModelData.getItemCount(itemId);
                if (curCount >= itemWipeCount)
                {
                    target = itemWipeCount;
                }
                else
                {
                    target = itemWipeCount - (int)curCount;
                }
                cont_tansuo_mubiao.gameObject.SetActive(true);
                cont_tansuoScrollView.GetComponent<RectTransform>().SetUISize(new Vector2(723, 560));
                Y_size = 560;
                var item = global::tablemgr.Instance.g_oTblItem.Get(itemId);
                txt_name_h34.GetComponent<UGUITMPHDLabel>().text = item.m_strName;
                txt_shuliang_h30.text = string.Format("{0}/{1}", curCount, itemWipeCount);
                // The reward widget is built once on cont_targetItem and only re-initialised on
                // later calls.
                if (selectedItem == null)
                {
                    selectedItem = new UGUI_quickPassRewardItem();
                    selectedItem.Create(cont_targetItem.gameObject);
                }
                selectedItem.InitView(itemId, 1, this);
                selectedItem.SetSelected(itemId);
            }
            return target;
        }

        public void RefreshView(C2SCopyWipeoutResponse.EndReason endReason, int realTimes, List<PrizeInfo> prizes)
        {
            var group = cont_tansuoScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
            group.padding.top = 0;

            // All three end buttons stay hidden until ShowEndTips picks which ones to show.
            btn_queding.gameObject.SetActive(false);
            btn_jiesutansuo.gameObject.SetActive(false);
            btn_jixvtansuo.gameObject.SetActive(false);
            // Called again so the target box shows the bag count after the sweep.
            int target = GetTargetNum();
            if (prizes != null)
            {
                // One row per prize entry plus one summary row, so 4 entries give 5 rows.
                cont_tansuoScrollView.itemCount = prizes.Count + 1;
                var content = cont_tansuoScrollView.scrollRect.content;
                for (int i = 0; i < cont_tansuoScrollView.itemCount; i++)
                {
                    // Every row's node starts at zero scale before its view is filled in.
                    content.GetChild(i).Find("node").transform.localScale = Vector3.zero;
                }
                if (cont_tansuoScrollView.itemCount > 3)
                {
                    var content_size = cont_tansuoScrollView.GetComponent<RectTransform>().GetUISize();
                    content_size.y = (235 + group.spacing) * Mathf.CeilToInt(cont_tansuoScrollView.itemCount);
                    cont_tansuoScrollView.GetComponent<ScrollRect>().content.SetUISize(content_size);
                }
                else
                {
                    var content_size = cont_tansuoScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_tansuoScrollView.GetComponent<ScrollRect>().content.SetUISize(content_size);
                }
                // These must be reset before the first AddRewardItem, because the chain reads and
                // advances them.
                prizeDic.Clear();
                prizeIndex = 0;
                curPrizes = prizes;
                curEndReason = endReason;
                AddRewardItem(prizeIndex);
            }
        }
        public void ShowEndEvent()
        {
            var vertical_layout = cont_tansuoScrollView.GetComponent<ScrollRect>().content.GetComponent<UETweenLayoutGroup>();
            // From the fourth row onward (prizeIndex 3 up to the entry count), the top padding
            // tweens up by one 235 row; for example, prizeIndex 4 tweens from -235 to -470 and
            // adds the next row when the tween finishes. After the summary row, prizeIndex is
            // entry count + 1, so the else branch runs and AddRewardItem ends in ShowEndTips.
            if (prizeIndex <= curPrizes.Count && prizeIndex > 2)
            {
                vertical_layout.from = new RectOffset(0, 0, (prizeIndex - 3) * -235, 0);
                vertical_layout.to = new RectOffset(0, 0, (prizeIndex - 2) * -235, 0);
                vertical_layout.AddOnFinished(
                    delegate ()
                    {
                        AddRewardItem(prizeIndex);
                    }
                    );
                vertical_layout.ResetPlay();
            }
            else
            {
                vertical_layout.GetComponent<VerticalLayoutGroup>().padding.top = 0;
                AddRewardItem(prizeIndex);
            }
        }
        /// <summary>
        /// Index is below the entry count for a prize row, equal to it for the summary row, and
        /// above it to finish. An empty prize list goes straight to the end tips with no summary
        /// row.
        /// </summary>
        public void AddRewardItem(int index)
        {
            if (curPrizes.Count == 0)
            {
                ShowEndTips(curEndReason);
                return;
            }
            var content = cont_tansuoScrollView.scrollRect.content;
            if (index < curPrizes.Count)
            {
                // Incremented before the row is built so that ShowEndEvent, when called back, asks
                // for the following row.
                ++prizeIndex;
                var showItem = content.GetChild(index);
                UGUI_quickPassItem item;
                if (prizeList.Count > index)
                {
                    item = prizeList[index];
                }
                else
                {
                    item = new UGUI_quickPassItem();
                    prizeList.Add(item);
                }
                item.Create(showItem.gameObject);
                item.InitView(curPrizes[index].prize_show_item, index, itemId, this, ShowEndEvent);

                // Copies are made so totals never change the entry's own items; for example, two
                // entries each giving 3 of item 5 leave prizeDic[5].count at 6.
                foreach (var rItem in curPrizes[index].prize_show_item)
                {
                    if (!prizeDic.ContainsKey(rItem.item_id))
                    {
                        PrizeShowItem p2 = new PrizeShowItem();
                        p2.item_id = rItem.item_id;
                        p2.count = rItem.count;
                        prizeDic.Add(p2.item_id, p2);
                    }
                    else
                    {
                        prizeDic[rItem.item_id].count += rItem.count;
                    }
                }
                return;
            }
            else if (index == curPrizes.Count)
            {
                ++prizeIndex;
                var showItem = content.GetChild(index);
                UGUI_quickPassItem item;
                if (prizeList.Count > index)
                {
                    item = prizeList[index];
                }
                else
                {
                    item = new UGUI_quickPassItem();
                    prizeList.Add(item);
                }
                item.Create(showItem.gameObject);
                // Index -1 marks this as the totals row built from prizeDic.
                item.InitView(prizeDic.Values.ToList(), -1, itemId, this, ShowEndEvent);
                return;
            }
            // Reached only once the index has passed the summary row.
            ShowEndTips(curEndReason);
        }


        public void ShowEndTips(C2SCopyWipeoutResponse.EndReason endReason)
        {
            var vertical_layout = cont_tansuoScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
            vertical_layout.padding.top = 0;
            // With more than 3 entries, the layout is moved up by (entries − 2) × 235; for
            // example, 6 entries move it 940. The off/on toggle then makes it lay out again.
            if (curPrizes.Count > 3)
            {
                var y = vertical_layout.transform.localPosition;
                vertical_layout.transform.localPosition = new Vector3(y.x, y.y + (curPrizes.Count - 2) * 235, y.z);
            }
            vertical_layout.enabled = false;
            vertical_layout.enabled = true;

            string txt = "";
            // Energy shortage offers both continue and end; the other listed reasons offer only
            // confirm. An unlisted reason leaves all three buttons hidden as RefreshView set them.
            switch (endReason)
            {
                case C2SCopyWipeoutResponse.EndReason.EnergyShortage://体力不足
                    {
                        btn_queding.gameObject.SetActive(false);
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_shenbing_enough_tips", ref txt);
                        Messenger.Broadcast<string, object>(DgMsgID.DG_ShowClientTip, "UGUI_Prompt_TipsCtrl", txt);
                        btn_jiesutansuo.gameObject.SetActive(true);
                        btn_jixvtansuo.gameObject.SetActive(true);
                    }
                    break;
                case C2SCopyWipeoutResponse.EndReason.FinishTimes://次数用完
                    {
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_explore_result", ref txt);
                        Messenger.Broadcast<string, object>(DgMsgID.DG_ShowClientTip, "UGUI_Prompt_TipsCtrl", txt);
                        btn_queding.gameObject.SetActive(true);
                        btn_jiesutansuo.gameObject.SetActive(false);
                        btn_jixvtansuo.gameObject.SetActive(false);
                    }
                    break;
                case C2SCopyWipeoutResponse.EndReason.LeftItem://获得物品已达到目标
                    { 
                        btn_queding.gameObject.SetActive(true);
                        btn_jiesutansuo.gameObject.SetActive(false);
                        btn_jixvtansuo.gameObject.SetActive(false);
                    }
                    break;
                case C2SCopyWipeoutResponse.EndReason.BagFull://背包已满
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.DG_ShowClientTip, "UGUI_Prompt_TipsCtrl", 201);
                        btn_queding.gameObject.SetActive(true);
                        btn_jiesutansuo.gameObject.SetActive(false);
                        btn_jixvtansuo.gameObject.SetActive(false);
                    }
                    break;
            }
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
        /// Ending the sweep broadcasts the panel message and closes the window owned by
        /// UGUI_QuickPass_mainCtrl.
        /// </summary>
        public override void On_ClickBtn_jiesutansuo(GameObject btnGo)
        {
            base.On_ClickBtn_jiesutansuo(btnGo);
            Global.Messenger.Broadcast(DgMsgID.UI_Control_QuickPassMainPanel);
            Global.Messenger.Broadcast<string>(DgMsgID.DG_PopupPanel_CloseWindow, "UGUI_QuickPass_mainCtrl");
        }

        /// <summary>
        /// Repeats Show's list reset and requests another sweep with the same copy and item, but
        /// with a target recomputed from the current bag count.
        /// </summary>
        public override void On_ClickBtn_jixvtansuo(GameObject btnGo)
        {
            base.On_ClickBtn_jixvtansuo(btnGo);
            int target = GetTargetNum();
            cont_tansuoScrollView.itemCount = 0;
            cont_tansuoScrollView.GetComponent<ScrollRect>().content.anchoredPosition = new Vector2(0, 0);
            var group = cont_tansuoScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
            group.padding.top = 0;
            Vector2 cont_size = cont_tansuoScrollView.GetComponent<RectTransform>().GetUISize();
            group.GetComponent<RectTransform>().SetUISize(cont_size);
            group.enabled = false;
            group.enabled = true;

            (m_ctrl as UGUI_QuickPass_mainCtrl).ReqSweeping(copyId, copyLevel, itemId, target, QuickPassTimes);


        }

        /// <summary>
        /// Confirm closes the panel the same way as ending the sweep.
        /// </summary>
        public override void On_ClickBtn_queding(GameObject btnGo)
        {
            base.On_ClickBtn_queding(btnGo);
            Global.Messenger.Broadcast(DgMsgID.UI_Control_QuickPassMainPanel);
            Global.Messenger.Broadcast<string>(DgMsgID.DG_PopupPanel_CloseWindow, "UGUI_QuickPass_mainCtrl");
        }
    }
}
