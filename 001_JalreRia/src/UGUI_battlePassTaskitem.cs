/*
 * Shows one battle pass task row: its text, repeat count, progress toward the condition, the item
 * reward and whichever of the go, claim or done buttons applies. InitView stores the task, its
 * config and two callbacks. The claim and refresh buttons pass the stored task to those callbacks,
 * so the owning view does the actual claim or refresh. The go button parses the config's jump ids
 * and hands them to JumpManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;
using System.Threading.Tasks;
using protocol;
using GameModel;
using Global;
using DG.Tweening;
using Tableload;

namespace JalreRia
{
    public class UGUI_battlePassTaskitem : UE_battlePassTaskitem_base
    {
        private UEItemIcon selectItIcon;
        /// <summary>
        /// Claim callback from InitView; when it is null, claiming does nothing here.
        /// </summary>
        private Action<BattlePassInfo.Task> curEvent = null;
        /// <summary>
        /// Refresh callback from InitView, with the same null rule.
        /// </summary>
        private Action<BattlePassInfo.Task> curEvent1 = null;
        private BattlePassInfo.Task taskInfo;
        private UGUIBase parentView;
        private BattlePassTaskConf.Item curConfig;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        public void InitView(BattlePassInfo.Task info, BattlePassTaskConf.Item config, UGUIBase view,
            Action<BattlePassInfo.Task> selectedEvent, Action<BattlePassInfo.Task> selectedEvent1) 
        {
            taskInfo = info;
            curEvent = selectedEvent;
            curEvent1 = selectedEvent1;
            curConfig = config;

            string str = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(config.desc, ref str);
            this.txt_renwuneirong_h30_t5.text = str;

            string str1 = "";
            // An empty title falls back to a shared language key.
            string titleStr = string.IsNullOrEmpty(config.title) ? "key_battle_pass_reward_exclusive" : config.title;
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(titleStr, ref str1);
            this.txt_title_h38_t5.text = str1;

            // A positive config.count is a repeat limit, shown as finished/limit. Otherwise a
            // finished count appears only once the task has been finished more than once.
            if (config.count > 0)
            {
                string str2 = "";
                GameData.DataLayer.Instance.languageData.
                    GetLanguageTextValue("key_battle_pass_task_count", ref str2);

                this.txt_cishu_h38_t5.text = string.Format(str2, info.finish_count, config.count == 0 ? 1 : config.count);
            }
            else
            {
                if (info.finish_count > 1)
                {
                    string str2 = "";
                    GameData.DataLayer.Instance.languageData.
                        GetLanguageTextValue("key_battlepass_test_finished", ref str2);

                    this.txt_cishu_h38_t5.text = string.Format(str2, info.finish_count);
                }
                else
                {
                    this.txt_cishu_h38_t5.text = "";
                }
            }

            // The target is the last ';' field of condition, and counts[0] is cumulative, so
            // progress for the current round subtracts finished rounds. With target 10, counts[0]
            // 27 and finish_count 2, this gives 27 − 20 = 7, shown as "7/10".
            string[] arrCondition = config.condition.Split(';');
            int conditionCount = int.Parse(arrCondition[arrCondition.Length - 1]);

            int progressCount = info.mission.progress.counts[0] - info.finish_count * conditionCount;

            txt_shuliang_h34_t5.text = string.Format("{0}/{1}", progressCount, conditionCount);
            txt_shuliang_h34_t5.gameObject.SetActive(true);
            // A met target shows the claim button even when the repeat limit has been reached.
            if (progressCount >= conditionCount)
            {
                this.btn_qianwang_2nd01.gameObject.SetActive(false);
                this.btn_lingqu_2nd01.gameObject.SetActive(true);
                this.btn_yilingqu.gameObject.SetActive(false);
            }
            else
            {
                // At the repeat limit the row shows a grey done button and hides the progress
                // text.
                if (config.count > 0 && info.finish_count == config.count)
                {
                    this.btn_qianwang_2nd01.gameObject.SetActive(false);
                    this.btn_yilingqu.gameObject.SetActive(true);
                    this.btn_yilingqu.SetGray(true, true);
                    txt_shuliang_h34_t5.gameObject.SetActive(false);
                }
                else
                {
                    this.btn_qianwang_2nd01.gameObject.SetActive(true);
                    this.btn_yilingqu.gameObject.SetActive(false);
                }
                this.btn_lingqu_2nd01.gameObject.SetActive(false);
            }
            if (config.can_refresh == 1)
            {
                this.btn_shuaxin.gameObject.SetActive(true);
            }
            else
            {
                this.btn_shuaxin.gameObject.SetActive(false);
            }

            if (selectItIcon != null)
            {
                selectItIcon = null;
            }
            // The reward is always the same item id, with config.reward as its count; a new pooled
            // icon is taken on every call.
            selectItIcon = UEItemIcon.GetItemIconInPool(con_rewardNode.transform, new Vector3(0.7f, 0.7f, 0.7f));
            ItemData dataWrap_icon = new ItemData();
            dataWrap_icon.m_nItemID = 56;
            dataWrap_icon.UpdateItemData(false);
            dataWrap_icon.count = config.reward;
            selectItIcon.Show(dataWrap_icon, true);

            // Rebuilds the layout now so that the new text sizes apply at once.
            LayoutRebuilder.ForceRebuildLayoutImmediate(con_paixu.GetComponent<RectTransform>());
        }

        public override void On_ClickBtn_yilingqu(GameObject btnGo)
        {
            base.On_ClickBtn_yilingqu(btnGo);
            Global.Messenger.Broadcast(DgMsgID.UI_AddDialog, "UGUI_Prompt_TipsCtrl", 3322);
        }

        public override void On_ClickBtn_lingqu_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_lingqu_2nd01(btnGo);
            if (curEvent != null)
            {
                curEvent.Invoke(taskInfo);
            }
        }

        public override void On_ClickBtn_qianwang_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_qianwang_2nd01(btnGo);
            // jump holds ';'-separated integers; int.Parse throws on an empty or non-numeric
            // piece.
            List<int> fullScreenjumpId = new List<int>();
            string[] jumpArr = curConfig.jump.Split(';');
            for (int i = 0; i < jumpArr.Length; i++)
            {
                fullScreenjumpId.Add(int.Parse(jumpArr[i]));
            }

            // Queried before the jump runs; when true, the task dialog is closed after jumping.
            bool flyInCity = JumpManager.Instance.GetOpenJumpToSystem(fullScreenjumpId.ToArray());
            JumpManager.Instance.JumpToSystem(fullScreenjumpId.ToArray());
            if (flyInCity)
            {
                Global.Messenger.Broadcast(DgMsgID.UI_RemoveDialog, "UGUI_battlePass_taskCtrl");
            }
        }

        public override void On_ClickBtn_shuaxin(GameObject btnGo)
        {
            base.On_ClickBtn_shuaxin(btnGo);
            if (curEvent1 != null)
            {
                curEvent1.Invoke(taskInfo);
            }
        }
    }
}
