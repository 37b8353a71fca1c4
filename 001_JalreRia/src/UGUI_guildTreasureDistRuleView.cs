/*
 * Runs the guild treasure settings panel, where a player picks a distribution rule (0 or 1) and an
 * activity requirement tier (0, 1 or 2) with two groups of toggles. Show reads both choices from
 * the guild model's global_info and sets the toggles to match. Each toggle handler writes its
 * value only when the toggle turns on, so the fields keep the last choice. Saving sends both
 * numbers through UGUI_guildTreasureCtrl and hides the window. Cancelling only hides the window
 * and sends nothing.
 */
using UnityEngine;
using GameData;
using DG;
using protocol;
using Tableload;

namespace JalreRia
{
    public class UGUI_guildTreasureDistRuleView : UE_ugui_guildTreasureDistRule
    {
        #region public set
        public override void On_ClickBtn_BTN_baocun(GameObject btnGo)
        {
            // The request sends _treasureRule and _index as they stand. Show seeds both from the
            // model, so saving without touching a toggle resends the current values.
            UGUI_guildTreasureCtrl.Instance.ReqC2SGuildTreasureSetUpRequest(_treasureRule, _index);
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_HIDE, "UGUI_guildTreasureDistRuleCtrl");
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_HIDE, "UGUI_guildTreasureDistRuleCtrl");
        }

        /// <summary>
        /// A false value is ignored, so a toggle turning off never clears the field. Only a toggle
        /// turning on replaces the stored rule.
        /// </summary>
        public override void On_tog_gouxuan_big_01(bool value)
        {
            if (value)
            {
                _treasureRule = 0;
            }
        }

        public override void On_tog_gouxuan_big_02(bool value)
        {
            if (value)
            {
                _treasureRule = 1;
            }
        }

        /// <summary>
        /// These three handlers set _index, the tier index that is saved. The activity value shown
        /// beside each toggle is not saved.
        /// </summary>
        public override void On_tog__gouxuan_big01(bool value)
        {
            if (value)
            {
                _index = 0;
            }
        }

        public override void On_tog__gouxuan_big02(bool value)
        {
            if (value)
            {
                _index = 1;
            }
        }

        public override void On_tog__gouxuan_big03(bool value)
        {
            if (value)
            {
                _index = 2;
            }
        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        #endregion

        int _treasureRule;
        int _index;

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowDistRule();
            // _index is seeded with active_type, the tier index. ShowActivityRequest receives that
            // tier's activity value, not the index.
            int item = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.active_type;
            _index = item;
            int activityValue = DataLayer.Instance.guildTplData.GetActivityValue(item);
            ShowActivityRequest(activityValue);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void ShowDistRule()
        {
            _treasureRule = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.treasure_rule;
            // Exactly one toggle is turned on when the rule is 0 or 1. Any other rule value leaves
            // both toggles off, while _treasureRule still holds that value.
            tog_gouxuan_big_01.isOn = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.treasure_rule == 0;
            tog_gouxuan_big_02.isOn = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.treasure_rule == 1;
        }
        /// <summary>
        /// Each tier label shows the activity value from guildTplData for index 0, 1 or 2. A tier
        /// is checked when its value equals the current one. For example, with tiers 100, 200 and
        /// 300 and a current value of 200, only the second toggle is on. Tiers that share a value
        /// are all checked.
        /// </summary>
        private void ShowActivityRequest(int activityValue)
        {
            int val1 = DataLayer.Instance.guildTplData.GetActivityValue(0);
            txt__title01_h38_t5.text = val1.ToString();
            tog__gouxuan_big01.isOn = activityValue == val1;

            int val2 = DataLayer.Instance.guildTplData.GetActivityValue(1);
            txt__title02_h38_t5.text = val2.ToString();
            tog__gouxuan_big02.isOn = activityValue == val2;

            int val3 = DataLayer.Instance.guildTplData.GetActivityValue(2);
            txt__title03_h38_t5.text = val3.ToString();
            tog__gouxuan_big03.isOn = activityValue == val3;
        }
    }
}
