/*
 * Drives a lucky-draw activity panel. Show reparents the panel, keeps the schedule and module, and
 * asks the controller for reward data. refreshConfig stores the turn config; refreshLuckInfo then
 * stores the player's draw state and rebuilds the wheel and the prize track through RefreshView.
 * The draw buttons send a 1-draw or 10-draw request, and the animPlay flag blocks further clicks
 * until the result is handled. refreshDrawItemInfo either finishes at once when skipping is on, or
 * steps a highlight around the wheel through repeated tween callbacks until it lands on the drawn
 * slot, after which drawEnd shows the rewards and redraws with the new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Global;
using protocol;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 抽奖活动
    /// </summary>
    public class UGUI_AcitityTemp_LuckTreasurePanel: UE_ugui_ActivityTemp_LuckTreasure
    {
        /// <summary>
        /// Wheel slot views, reused across refreshes and grown on demand, so entry i always drives
        /// content child i.
        /// </summary>
        private List<UGUI_LuckTreasureItem> itemList = new List<UGUI_LuckTreasureItem>();
        /// <summary>
        /// Prize-track cell views; the first half of the entries act as progress segments and the
        /// second half as boxes.
        /// </summary>
        private List<UGUI_LTBoxItem> boxList = new List<UGUI_LTBoxItem>();
        /// <summary>
        /// Red-point conditions for the boxes, indexed by prize position and reset in place rather
        /// than recreated on later refreshes.
        /// </summary>
        private List<ActivityLuckTreasureCondition> listActivityLuckTreasureCondition = new List<ActivityLuckTreasureCondition>();

        private GameModel.ActivityModule_LuckTreasure activityModule;
        private protocol.CampaignTurnConf curConf;
        private protocol.CampaignTurnInfo curInfo;
        private GameModel.ActivitySchedule activitySchedule;
        /// <summary>
        /// Set by the skip toggle; while true, draw results bypass the wheel animation.
        /// </summary>
        private bool bSkip;
        private bool bRefresh;
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Expects an array holding the parent Transform, the ActivitySchedule and the
            // ActivityModule_LuckTreasure, in that order.
            object[] objList = arg as object[];
            if (objList != null && objList.Length > 0)
            {
                Transform parent = objList[0] as Transform;
                m_uiTrans.SetParent(parent);
                activitySchedule = objList[1] as GameModel.ActivitySchedule;
                GameModel.ActivityModule_LuckTreasure module = objList[2] as GameModel.ActivityModule_LuckTreasure;
                // bRefresh is true only when a different module replaces one already shown; the
                // first show leaves it false.
                if (activityModule != null && activityModule.id != module.id)
                {
                    bRefresh = true;
                }
                else
                {
                    bRefresh = false;
                }

                activityModule = module;
                (m_ctrl as UGUI_AcitityTemp_LuckTreasureCtrl).GetLuckReward(activitySchedule.id, activityModule.id);
                // Clears the draw lock, so every new show accepts draw clicks.
                animPlay = false;
            }
        }

        /// <summary>
        /// Rotation in degrees around z for each wheel slot index; index 0 is the separate first
        /// node and gets 0. PlayAnim walks itemList modulo this table's 13 entries, so it relies on
        /// at least 13 built slots.
        /// </summary>
        private List<int> rotateList = new List<int>() {0, -104, -123, -142, -161, -180, -199, 38, 19, 0, -19, -38, -57};

        /// <summary>
        /// Rebuilds the whole panel from curConf and curInfo; refreshLuckInfo calls it after every
        /// state update, including after each draw.
        /// </summary>
        public void RefreshView()
        {
            // curConf is read here before the null check below, so refreshConfig must have run
            // first.
            Global.Messenger.Broadcast(DgMsgID.REFRESH_ACTTMP_LUCKTREASURE_REMAINBOXINFO, new object[] {curConf.resource_position_id});
            // Treating zero draws as one lets a pool whose draw_count is 1 count as reached before
            // the first draw.
            int curTotalNum = curInfo.draw_total_count == 0 ? 1 : curInfo.draw_total_count; //最小不小于1
            if (curConf != null)
            {
                var startTime = GameData.TimeUtil.ConvertIntDateTime(activityModule.start_time);
                var endTime = GameData.TimeUtil.ConvertIntDateTime(activityModule.end_time);
                txt_shuoming_h28_t1.text = String.Format(GameData.PromptData.GetPrompt("ExchangeActTimeDes"), startTime.Month, startTime.Day, endTime.Month, endTime.Day);
                tog_gouxuan.isOn = bSkip;
                var drawItem = global::tablemgr.Instance.g_oTblItem.Get(curConf.draw_item);

                var oneAtlas = UEItemIcon.GetAtlasNameByType(curConf.draw_item);
                SetSprite(img_icon_choujuan_size60, oneAtlas, drawItem.m_strIcon, false);
                txt_cishu_s38_t5.text = String.Format("x{0}", curConf.draw_cost);
                SetSprite(img_icon_choujuan_size60_1, oneAtlas, drawItem.m_strIcon, false);
                txt_cishu_s38_t5_1.text = String.Format("x{0}", (curConf.draw_cost * 10));
                txt_leijishuliang.text = curInfo.draw_total_count.ToString();
                //刷新旋转转盘
                if (curConf.pool_infos != null)
                {
                    List<CampaignTurnConf.ItemInfo> curShowList = new List<CampaignTurnConf.ItemInfo>();
                    // Keeps the last pool whose draw_count is reached and stops at the first one
                    // above the total, so pools are taken as sorted by draw_count; thresholds 1,
                    // 50, 100 with 60 draws select the 50 pool. If the first pool is already above
                    // the total, the wheel gets no items.
                    foreach (CampaignTurnConf.PoolInfo item in curConf.pool_infos)
                    {
                        if (curTotalNum < item.draw_count)
                        {
                            break;
                        }

                        curShowList = item.item_infos;
                    }

                    // Reorders the chosen items so big_drop entries take the lowest slots, each
                    // group keeping its configured order.
                    var bigItemInfo = new List<CampaignTurnConf.ItemInfo>();
                    foreach (var itemInfo in curShowList)
                    {
                        if (itemInfo.big_drop == 1)
                        {
                            bigItemInfo.Add(itemInfo);
                        }
                    }

                    foreach (var itemInfo in curShowList)
                    {
                        if (itemInfo.big_drop != 1)
                        {
                            bigItemInfo.Add(itemInfo);
                        }
                    }

                    //更新GridView
                    scv_luckScrollView.itemCount = bigItemInfo.Count;
                    Transform trans = scv_luckScrollView.scrollRect.content;
                    int index = 0;
                    foreach (CampaignTurnConf.ItemInfo item in bigItemInfo)
                    {
                        UnityEngine.Transform child = trans.GetChild(index);
                        UGUI_LuckTreasureItem subItem = null;
                        // Reuses an existing slot view or adds one; Create rebinds it to the
                        // matching child every time.
                        if (itemList.Count > index)
                        {
                            subItem = itemList[index];
                        }
                        else
                        {
                            subItem = new UGUI_LuckTreasureItem();
                            itemList.Add(subItem);
                        }

                        subItem.Create(child.gameObject);
                        int temp = 0;
                        // Slots past the end of the angle table get no rotation.
                        if (rotateList.Count > index)
                        {
                            temp = rotateList[index];
                        }

                        subItem.InitView(item, temp, index, this);
                        index++;
                    }
                }


                if (curConf.count_prize_info != null)
                {
                    #region 进度条奖励显示

                    // The track holds count*2 cells: ids below count are progress segments and the
                    // rest are boxes. Both halves map back to the same prize through id % count.
                    var count = curConf.count_prize_info.Count;
                    scv_jiangliScrollView.itemCount = count * 2;
                    Transform trans = scv_jiangliScrollView.scrollRect.content;
                    int id = 0;
                    int lastNum = 0;
                    bool bBox = false;
                    for (int i = 0; i < count * 2; i++)
                    {
                        if (i < count)
                        {
                            bBox = false;
                        }
                        else
                        {
                            bBox = true;
                        }

                        UnityEngine.Transform child = trans.GetChild(id);
                        UGUI_LTBoxItem subItem = null;
                        if (boxList.Count > id)
                        {
                            subItem = boxList[id];
                        }
                        else
                        {
                            subItem = new UGUI_LTBoxItem();
                            boxList.Add(subItem);
                        }

                        subItem.Create(child.gameObject);
                        // With 3 prizes, ids 0 to 5 map to prizes 0, 1, 2, 0, 1, 2.
                        var mIndex = id % count;
                        var isFinal = (mIndex == curConf.count_prize_info.Count - 1) ? true : false;
                        var info = curConf.count_prize_info[mIndex];
                        subItem.InitView(info, curInfo, lastNum, isFinal, mIndex, bBox, this, selectedBoxEvent);
                        // lastNum carries the previous threshold so each segment fills between its
                        // two thresholds; it resets after the last prize so the box half starts
                        // from zero again.
                        if (isFinal)
                        {
                            lastNum = 0;
                        }
                        else
                        {
                            lastNum = info.draw_count;
                        }

                        if (bBox)
                        {
                            // Box conditions are kept per prize index and updated in place on
                            // later refreshes.
                            if (mIndex < listActivityLuckTreasureCondition.Count)
                            {
                                listActivityLuckTreasureCondition[mIndex].ResetData(info, curInfo);
                            }
                            else
                            {
                                var condition = new ActivityLuckTreasureCondition(info, curInfo, 25);
                                listActivityLuckTreasureCondition.Add(condition);
                            }
                            // Registers the box's red dot under the module's red-point path with
                            // the key Btn_{prize index}, then refreshes it against that condition.
                            RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, $"Btn_{mIndex}", subItem.con_icon_baoxiang02_open_size80_hongdian.gameObject,
                                listActivityLuckTreasureCondition[mIndex]).Refresh();
                        }

                        id++;
                    }

                    // With more than two prizes the content height becomes (283 + row spacing) per
                    // prize, so 4 prizes with a spacing of 10 give 1172. The anchored position
                    // then places the content at minus half its width and plus its full height.
                    if (curConf.count_prize_info.Count > 2)
                    {
                        var onceSize = this.scv_jiangliScrollView.GetComponent<RectTransform>().GetUISize();
                        var grid = this.scv_jiangliScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                        onceSize.y = (283 + grid.spacing.y) * Mathf.CeilToInt(curConf.count_prize_info.Count);
                        this.scv_jiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(onceSize);
                        this.scv_jiangliScrollView.GetComponent<ScrollRect>().content.anchoredPosition = new Vector2(onceSize.x * -0.5f, onceSize.y);
                    }
                    else
                    {
                        // With two or fewer prizes, the content simply takes the scroll view's own
                        // size.
                        var twiceSize = this.scv_jiangliScrollView.GetComponent<RectTransform>().GetUISize();
                        this.scv_jiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(twiceSize);
                    }

                    #endregion
                }
            }
        }


        /// <summary>
        /// Passed to each box as its claim callback; requests the reward for that box's draw_count
        /// threshold.
        /// </summary>
        public void selectedBoxEvent(CampaignTurnConf.CountPrizeInfo info)
        {
            (m_ctrl as UGUI_AcitityTemp_LuckTreasureCtrl).CampaignLuckReward(activitySchedule.id, activityModule.id, info.draw_count);
        }

        public void refreshConfig(protocol.CampaignTurnConf conf)
        {
            curConf = conf;
        }

        /// <summary>
        /// Stores the new draw state, updates the module's red point from the current config and
        /// state, then redraws.
        /// </summary>
        public void refreshLuckInfo(protocol.CampaignTurnInfo info)
        {
            curInfo = info;
            activityModule.SetRedPoint(new object[] {curConf, curInfo});
            RefreshView();
        }


        #region 抽奖

        private int totalmoveNum;
        private int curMoveIndex;

        /// <summary>
        /// Releases the draw lock; drawEnd calls it before showing results.
        /// </summary>
        public void SetAnimEnd()
        {
            animPlay = false;
        }


        /// <summary>
        /// Finishes a draw: unlocks drawing, broadcasts the updated profile, opens the reward
        /// dialog, rebuilds the view from response.info and clears every wheel highlight.
        /// </summary>
        private void drawEnd(protocol.C2SCampaignTurnDrawResponse response)
        {
            SetAnimEnd();
            Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.USE_ITEM_UPDATE_USERINFO_EVENT, response.profile);
            List<ConvertItem> convertList = null;
            if (response.prize_show_item != null && response.prize_show_item.show_convert_items != null)
            {
                convertList = response.prize_show_item.show_convert_items;
            }

            // convertList stays null when the response has no conversion items, and the prize list
            // goes through a null-conditional, so it may be null as well.
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_WIDGET, "UE_Common_ItemDialogCtrl", new object[] {response.prize_show_item?.prize_show_item, convertList, "text_Rewards"});
            refreshLuckInfo(response.info);

            foreach (var itemInfo in itemList)
            {
                itemInfo.setSelected(false);
            }
        }

        /// <summary>
        /// Runs once per tween finish. It moves the highlight one slot forward, lengthens the tween
        /// and replays it; that tween's finish calls this method again until curMoveIndex reaches
        /// totalmoveNum.
        /// </summary>
        private void PlayAnim(protocol.C2SCampaignTurnDrawResponse response)
        {
            if (curMoveIndex < totalmoveNum)
            {
                // Slots wrap modulo rotateList.Count, so the highlight cycles over the first 13
                // slot views.
                int lastIndex = curMoveIndex % rotateList.Count;
                itemList[lastIndex].setSelected(false);
                curMoveIndex++;
                int index = curMoveIndex % rotateList.Count;
                itemList[index].setSelected(true);
                // Step duration grows with the step count, slowing the wheel down: step 1 lasts
                // 0.015 s and step 56 lasts 0.1525 s.
                img_icon_choujuan_size60.GetComponent<UEGUI.UETweenScale>().duration = (0.025f + curMoveIndex * 0.005f) / 2;
                img_icon_choujuan_size60.GetComponent<UEGUI.UETweenScale>().ResetToBeginning();
                img_icon_choujuan_size60.GetComponent<UEGUI.UETweenScale>().PlayForward();
                WwiseManager.Instance.PlayAudio("Play_UI_Click_02");
            }
            else
            {
                drawEnd(response);
            }
        }

        /// <summary>
        /// 刷新奖池信息
        /// </summary>
        /// <param name="response"></param>
        public void refreshDrawItemInfo(protocol.C2SCampaignTurnDrawResponse response)
        {
            // With skip on, the result is applied at once and the tween is never touched.
            if (bSkip)
            {
                drawEnd(response);
                return;
            }


            // Only responses with at least one drawn item animate, and only the first drawn item's
            // index picks where the wheel stops.
            if (response.draw_item_info != null && response.draw_item_info.draw_items != null && response.draw_item_info.draw_items.Count > 0)
            {
                var index = response.draw_item_info.draw_items[0].index;
                var rndWeight = new GameData.CCRandom();
                var circle = rndWeight.NextInt(3, 6);
                // After totalmoveNum steps the highlight sits on slot totalmoveNum % 13, which is
                // index - 1 for index 1 to 13. For example, 4 laps with index 5 give 56 steps,
                // ending on slot 4.
                totalmoveNum = circle * rotateList.Count + index - 1;
                curMoveIndex = 0;
                // Clears listeners left by an earlier draw, so only this response's PlayAnim runs
                // on each finish.
                if (img_icon_choujuan_size60.GetComponent<UEGUI.UETweenScale>().onFinished.Count > 0)
                {
                    img_icon_choujuan_size60.GetComponent<UEGUI.UETweenScale>().onFinished.Clear();
                }

                // The listener stays registered, so every finish triggers the next step.
                img_icon_choujuan_size60.GetComponent<UEGUI.UETweenScale>().AddOnFinished(() => { PlayAnim(response); });

                img_icon_choujuan_size60.GetComponent<UEGUI.UETweenScale>().OpenTween();
                return;
            }

            // A response without drawn items skips the animation.
            drawEnd(response);
        }

        #endregion

        public override void RefreshUI(System.Object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // Closes any open detail window before the panel hides.
            Global.Messenger.Broadcast(DgMsgID.HIDE_DETAIL_WIND);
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

        #region UI事件

        /// <summary>
        /// 跳过动画
        /// </summary>
        /// <param name="value"></param>
        public override void On_tog_gouxuan(bool value)
        {
            base.On_tog_gouxuan(value);
            // RefreshView also writes bSkip back onto the toggle, so a rebuilt view keeps the
            // choice.
            bSkip = value;
            tog_gouxuan.isOn = bSkip;
        }

        /// <summary>
        /// True from a draw click until drawEnd, SetAnimEnd or the next Show; while it is set, draw
        /// clicks only show a tip.
        /// </summary>
        private bool animPlay;

        /// <summary>
        /// 抽一次
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_BTN_chou1(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_chou1(btnGo);
            // The first click takes the lock; a click while locked opens the tip widget with
            // argument 4 and sends no request.
            if (!animPlay)
            {
                animPlay = true;
            }
            else
            {
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_WIDGET, "UGUI_Prompt_TipsCtrl", 4);
                return;
            }

            (m_ctrl as UGUI_AcitityTemp_LuckTreasureCtrl).GetLuckDraw(activitySchedule.id, activityModule.id, 1);
        }

        /// <summary>
        /// 连抽
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_BTN_chou10(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_chou10(btnGo);
            // Same lock as the single draw, so a 10-draw cannot start while any draw is pending.
            if (!animPlay)
            {
                animPlay = true;
            }
            else
            {
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_WIDGET, "UGUI_Prompt_TipsCtrl", 4);
                return;
            }

            (m_ctrl as UGUI_AcitityTemp_LuckTreasureCtrl).GetLuckDraw(activitySchedule.id, activityModule.id, 10);
        }


        /// <summary>
        /// 打开奖池
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_gongneng02(GameObject btnGo)
        {
            base.On_ClickBtn_gongneng02(btnGo);
            // Opens the store dialog for this config's store_id.
            Global.Messenger.Broadcast<int>(DgMsgID.OPEN_STORE_BUY_DIG, curConf.store_id);
        }

        #endregion
    }
}
