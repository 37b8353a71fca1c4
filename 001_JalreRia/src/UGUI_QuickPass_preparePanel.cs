/*
 * Shows a dialog where the player picks how many quick passes to run on one copy at one difficulty
 * level before confirming. Show unpacks its argument, fills a reusable list of reward item views
 * from the level's clear bonuses, then caps the pass count by both the remaining battle count and
 * the stamina on hand. The slider and the plus and minus buttons all write quickPassTimes, and
 * each change goes through RefreshBtnShow, which grays the buttons at the ends of the range and
 * recomputes the stamina cost. RefreshBtnShow reads copyinfo, so Show must have run first.
 * Confirming closes this dialog and passes the chosen values to the main quick-pass controller.
 */
using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using Global;
using GameModel;

namespace JalreRia
{
    public class UGUI_QuickPass_preparePanel : UE_QuickPass_prepare
    {
        /// <summary>
        /// Starting values only; Show overwrites both before the panel is used.
        /// </summary>
        private int quickPassTimes = 5;
        private int maxquickPassTimes = 10;
        /// <summary>
        /// Reward item wrappers kept across Show calls and reused by index, so reopening the panel
        /// adds wrappers only when a longer reward list needs them.
        /// </summary>
        private List<UGUI_quickPassRewardItem> rewardlist = new List<UGUI_quickPassRewardItem>();
        /// <summary>
        /// These four fields come from Show's argument array and keep their old values when the
        /// array is shorter.
        /// </summary>
        GameData.sCopyInfo copyinfo;
        int copyLevel;
        int itemId;
        int itemWipeCount;
        #region 创建
        public override bool Create()
        {
            return OnCreate();
        }
        #endregion

        #region 打开界面
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Any argument that is not an object array skips the whole body, leaving the previous
            // contents on screen.
            object[] param = arg as object[];
            if (param != null)
            {
                if (param.Length > 0)
                {
                    copyinfo = param[0] as GameData.sCopyInfo;
                }
                if (param.Length > 1)
                {
                    // Unboxing cast: a missing index keeps the old value, but a boxed non-int here
                    // throws InvalidCastException.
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
                List<ItemData> rewardItemList = new List<ItemData>();  //奖励的道具列表
                    var copyData = ModelLayer.Instance.pvmModel.GetCopyDataByID(copyinfo.nCopyID);
                    int star = 0;
                    // If several entries share the level, the last one wins; a star of 0 means no
                    // clear record was found for this level.
                    for (int j = 0; j < copyData.copyLevelInfos.Count; j++)  //遍历已经通关的难度
                    {
                        if (copyData.copyLevelInfos[j].copyLevel == copyLevel)
                        {
                            star = copyData.copyLevelInfos[j].star;        //当前选中的难度的星级
                        }
                    }
                    // The default level takes its rewards from level data strings parsed by
                    // RewardData, while every other level uses the copy table's bonus lists
                    // directly.
                    if (copyLevel == (int)NewCopyLevel.NCopyDefault)
                    {
                        String bonus = "";
                        if (star != 0)
                        {
                            bonus = DataLayer.Instance.copyLevelData.GetSuggestionFight(copyinfo.nCopyID, copyLevel).m_strStageClearBonus;
                        }
                        else
                        {
                            bonus = DataLayer.Instance.copyLevelData.GetSuggestionFight(copyinfo.nCopyID, copyLevel).m_strFirstStageClearBonus;
                            // A first-clear string that is empty or "0" counts as no first-clear
                            // reward, so the normal clear bonus is shown instead.
                            if (string.IsNullOrEmpty(bonus) || bonus == "0")
                            {
                                bonus = DataLayer.Instance.copyLevelData.GetSuggestionFight(copyinfo.nCopyID, copyLevel).m_strStageClearBonus;
                            }
                        }

                        List<ItemData> itemsList = RewardData.GetListItems(bonus);
                        if (itemsList != null)
                        {
                            rewardItemList.AddRange(itemsList);
                        }
                    }
                    else
                    {
                        if (star != 0)
                        {
                            rewardItemList.AddRange(copyinfo.copyTbl.stageClearBonus);
                        }
                        else
                        {
                            // Same fallback as the default branch: an empty first-clear list shows
                            // the normal clear bonus.
                            if (copyinfo.copyTbl.firstStageClearBonus.Count > 0)
                            {
                                rewardItemList.AddRange(copyinfo.copyTbl.firstStageClearBonus);
                            }
                            else
                            {
                                rewardItemList.AddRange(copyinfo.copyTbl.stageClearBonus);
                            }
                        }
                   
                    }
                // Setting itemCount first makes the scroll view hold one child per reward, which
                // the GetChild(i) calls below depend on.
                cont_RewardScrollView.itemCount = rewardItemList.Count;
                Transform child = cont_RewardScrollView.scrollRect.content;
                int i = 0;
                foreach (ItemData data in rewardItemList)
                {
                    Transform child1 = child.GetChild(i);
                    UGUI_quickPassRewardItem item;
                    if (rewardlist.Count > i)
	                {
                        item = rewardlist[i];
	                }
                    else
                    {
                        item = new  UGUI_quickPassRewardItem ();
                        rewardlist.Add(item);
                    }
                    // Create runs on every Show, even for a reused wrapper, so it is bound to the
                    // current child object.
                    item.Create(child1.gameObject);
                    item.InitView(data.m_nItemID, data.count, this);
                    // Each item gets the selected item id, so the item whose id matches can mark
                    // itself.
                    item.SetSelected(itemId);
                    i++;
                }

                //刷新快速扫荡次数
                int remainTimes = 0;  //剩余挑战次数  
                // Default and normal levels read their remaining battles from CopyData; other
                // levels use the elite record, and a missing elite record leaves remainTimes at 0.
                if (copyLevel == (int)NewCopyLevel.NCopyDefault || copyLevel == (int)NewCopyLevel.NCopyNormal)
                {
                    CopyData cpdata = null;
                    ModelLayer.Instance.pvmModel.GetCopyData(copyinfo.nGroupID, copyinfo.nCopyID, ref cpdata);
                     if(cpdata ==null)
                     {
                         // Returning here skips the limit and slider setup, so the panel keeps the
                         // counts from the last Show.
                         return;
                     }
                    remainTimes = cpdata.GetBattleTime((NewCopyLevel)copyLevel);
                }
                else
                {
                    if (ModelLayer.Instance.pvmModel.GetEliteCopyDataById(copyinfo.nCopyID) != null)
                    {
                        remainTimes = ModelLayer.Instance.pvmModel.GetEliteCopyDataById(copyinfo.nCopyID).levelInfo.times;//剩余挑战次数
                    }
                }
                int thew = tablemgr.Instance.g_oTblCopy.Get(copyinfo.nCopyID).m_nThewReq;   //体力需求
                // Integer division gives whole affordable runs, for example 95 of item 8 with a
                // requirement of 10 gives 9.
                int remainThewTimes =(int) ModelLayer.Instance.bagModel.GetItemCountItemId(8) / thew;     //所拥有体力扣除可以挑战的次数
                int challengTimes = copyinfo.copyTbl.battleMax - remainTimes;                              //已经挑战的次数
                // Takes the smaller of the two limits, for example battleMax 10 and remainTimes 3
                // give 7, against 9 from stamina, so the cap is 7.
                maxquickPassTimes = challengTimes > remainThewTimes ? remainThewTimes : challengTimes;           //最大扫荡次数=已经挑战的次数 > 可以挑战的次数 ？ 可以挑战的次数：已经挑战的次数
                // The panel opens with the count already at its cap.
                quickPassTimes = maxquickPassTimes;
                txt_shuzhi_h30.text = (quickPassTimes * thew).ToString();
                SetView();
            }

        }
        #endregion

        #region 设置界面
        void SetView()
        {
            // Range labels show the cap and a fixed lower bound of 1, matching the slider's
            // minValue set below.
            txt_shuliang_h30.text = maxquickPassTimes.ToString();
            txt_shuliang_h30_1.text = "1";
            string value = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_MopupTimes_Desc",ref value);
            txt_fenjieliang_h30.text = string.Format(value, quickPassTimes.ToString());
            slider_shuliang_Slider.GetComponent<Slider>().minValue = 1;
            slider_shuliang_Slider.GetComponent<Slider>().maxValue = maxquickPassTimes;
            // Moves the handle to the cap to match quickPassTimes, which Show also set to the cap.
            slider_shuliang_Slider.value = maxquickPassTimes;
            RefreshBtnShow();
        }
        void RefreshBtnShow()
        {
            Slider slider = slider_shuliang_Slider.GetComponent<Slider>();
            // quickPassTimes is compared with the slider's float bounds, which works because both
            // bounds come from whole numbers.
            if (quickPassTimes == slider.maxValue)
            {
                btn_jia.SetGray(true, false);
            }
            else
            {
                btn_jia.SetGray(false, false);
            }
            if (quickPassTimes == slider.minValue)
            {
                btn_jian.SetGray(true, false);
            }
            else
            {
                btn_jian.SetGray(false, false);
            }
            // With only one possible value, for example a cap of 1, the handle is hidden because
            // there is nothing to drag.
            if (slider.maxValue == slider.minValue)
            {
                slider.handleRect.gameObject.SetActive(false);
            }
            else
            {
                slider.handleRect.gameObject.SetActive(true);
            }
            string value = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_MopupTimes_Desc",ref value);
            txt_fenjieliang_h30.text = string.Format(value, quickPassTimes.ToString());
            // The cost is recomputed from the table on every refresh, for example 3 passes times a
            // requirement of 10 shows 30.
            int thew = tablemgr.Instance.g_oTblCopy.Get(copyinfo.nCopyID).m_nThewReq;
            txt_shuzhi_h30.text = (quickPassTimes * thew).ToString();
        }
        #endregion

        #region 通信消息
        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }
        #endregion

        #region 关闭
        public override void Hide()
        {
            base.Hide();
        }
        #endregion

        #region 销毁界面数据
        public override void OnDestroy()
        {
            base.Destroy();
        }
        #endregion

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        #region 增减
        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            base.On_ClickBtn_jia(btnGo);
            // Increments only while it stays at or under the cap; the slider value is synced by
            // hand so its handle follows the button.
            if (quickPassTimes + 1 <= maxquickPassTimes)
            {
                quickPassTimes++;
                slider_shuliang_Slider.value = quickPassTimes;
            }
            RefreshBtnShow();
        }

        public override void On_ClickBtn_jian(GameObject btnGo)
        {
            base.On_ClickBtn_jian(btnGo);
            // Decrements only while the result stays at least 1, matching the slider's minValue.
            if (quickPassTimes - 1 > 0)
            {
                quickPassTimes--;
                slider_shuliang_Slider.value = quickPassTimes;
            }
            RefreshBtnShow();
        }

        public override void On_ClickBtn_queding(GameObject btnGo)
        {
            base.On_ClickBtn_queding(btnGo);
            // Closes this dialog, then sends the main controller an array in the order copy id,
            // level, item id, wipe count, pass count.
            Global.Messenger.Broadcast<string>(DgMsgID.DialogDestroy, "UGUI_QuickPass_prepareCtrl");
            Global.Messenger.Broadcast<string, object>(DgMsgID.DialogRefresh, "UGUI_QuickPass_mainCtrl", new object[] { copyinfo.nCopyID, copyLevel, itemId,itemWipeCount, quickPassTimes });
        }

        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_quxiao(btnGo);
            // Cancel only closes the dialog, so no count reaches the main controller.
            Global.Messenger.Broadcast<string>(DgMsgID.DialogDestroy, "UGUI_QuickPass_prepareCtrl");
        }

        public override void On_slider_shuliang_Slider(float value)
        {
            base.On_slider_shuliang_Slider(value);
            // The cast drops any fraction, so a value of 3.7 becomes 3 passes.
            quickPassTimes = (int)value;
            RefreshBtnShow();
        }
        #endregion
    }
}
