/*
 * Runs the dialog that wipes out a daily challenge copy several times in one request. Show takes
 * the challenge type and copy id. ShowView then reads the copy's prize rows and the player's
 * record, picks the row matching the record, and shows its pass sign, prizes and description along
 * with the remaining attempts. That remaining count becomes both the starting count and the
 * maximum. The plus and minus buttons keep m_counts between 1 and m_maxCounts and keep the slider
 * in step. Confirm sends the wipeout request with that count, and cancel broadcasts a close
 * message for the dialog's controller.
 */
using System.Collections.Generic;
using GameData;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_dailyChallengesPassView : UE_ugui_dailyChallengesPass
    {
        private GameData.eChallengeCopyType m_eType;
        private int m_copyID;
        /// <summary>
        /// The number of wipeouts that confirm will request; it starts at the maximum.
        /// </summary>
        private int m_counts;
        /// <summary>
        /// The remaining attempts computed in ShowView, used as the upper bound for m_counts.
        /// </summary>
        private int m_maxCounts;
        /// <summary>
        /// Set only when a prize row matches, so it keeps the previous showing's list if none does.
        /// </summary>
        private List<ItemData> m_prizes;
        /// <summary>
        /// Five-trial copies are requested by the trial id looked up from the copy id. Every other
        /// type sends its type, copy id and count directly.
        /// </summary>
        public override void On_ClickBtn_BTN_queren(GameObject btnGo)
        {
            if (m_eType != eChallengeCopyType.fivetrial)
                UGUI_dailyChallengesPassCtrl.Instance.ReqC2SChallengeWipeoutRequest(m_eType, m_copyID, m_counts);
            else
            {
                int trialId = GameModel.ModelLayer.Instance.fiveTrialModel.GetTrialPrizeInfo(m_copyID)
                    .m_nTrialId;
                UGUI_dailyChallengesPassCtrl.Instance.ReqC2SFiveTrialWipeoutRequest(trialId, m_counts);
            }
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_UI_CLOSE, "UGUI_dailyChallengesPassCtrl");
        }

        /// <summary>
        /// Example: with a maximum of 5 and a count of 3, plus gives 4 and a slider of 0.8. At 5 it
        /// does nothing.
        /// </summary>
        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            if (m_counts >= m_maxCounts)
                return;
            m_counts++;
            SetTimes(m_counts);
            // Both operands are cast to float; integer division would leave the slider at 0 for
            // every count below the maximum.
            slider_shuliang_Slider.value = ((float) m_counts) / ((float) m_maxCounts);
        }

        /// <summary>
        /// The lower bound is 1. From 3 of 5, minus gives 2 and a slider of 0.4.
        /// </summary>
        public override void On_ClickBtn_jian(GameObject btnGo)
        {
            if (m_counts <= 1)
                return;
            m_counts--;
            SetTimes(m_counts);
            slider_shuliang_Slider.value = ((float) m_counts) / ((float) m_maxCounts);
        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Expects an object array with the type at 0 and the copy id at 1. A null or shorter
        /// argument skips ShowView and leaves the fields from the last showing.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
                return;
            object[] args = (object[]) arg;
            if (args.Length < 2)
                return;
            m_eType = (GameData.eChallengeCopyType) args[0];
            m_copyID = (int) args[1];
            ShowView();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Produces "label:times", with the label taken from the localized UI text.
        /// </summary>
        private void SetTimes(int times)
        {
            txt_fenjieliang_h30t5.text = string.Format("{0}:{1}",
                GameData.DataLayer.Instance.languageData.GetLanguageUIText("KEY_1258"), times);
        }

        /// <summary>
        /// Adds icons under cont_prizes at 0.6 scale; a null list shows nothing.
        /// </summary>
        private void ShowPrize()
        {
            if (m_prizes == null) return;
            for (var i = 0; i < m_prizes.Count; i++)
            {
                var itemObj = UEItemIcon.GetItemIconInPool(cont_prizes.transform, new Vector3(0.6f, 0.6f, 0.6f));
                itemObj.Show(m_prizes[i], true);
            }
        }

        private void ShowView()
        {
            // Holds the copy's prize rows, each with an inclusive value range that the branches
            // below match against.
            List<Tableload.StrucCTblCopyPrize> prizelist = tablemgr.Instance.g_oTblCopyPrize.Get(m_copyID);

            if (m_eType == GameData.eChallengeCopyType.treasure)
            {
                var treasureitem = GameModel.ModelLayer.Instance.challengeModuleData.GetTreasureItem(m_copyID);
                // With no record the method returns before the counts, labels and prizes are set,
                // so earlier values remain.
                if (treasureitem == null)
                    return;
                for (var i = 0; i < prizelist.Count; i++)
                {
                    // Treasure rows are matched by the record's best_speed.
                    if (treasureitem.best_speed >= prizelist[i].m_nBeginValue &&
                        treasureitem.best_speed <= prizelist[i].m_nEndValue)
                    {
                        SetLanguageSprite(img_tongguan_sign01, "nobattle",
                            string.Format("tongguan_sign0{0}", prizelist[i].m_nCopyPassType));
                        m_prizes = GameData.RewardData.GetListItems(prizelist[i].m_strPrize);
                        txt_miaoshu_h34_t5.text = string.Format(
                            DataLayer.Instance.languageData.GetLanguageText("key_treasure_pass"),
                            prizelist[i].m_nEndValue);
                        break;
                    }
                }

                // Remaining is the maximum minus the used battles; for example, 5 and 2 give 3,
                // used for both the start and the limit.
                m_counts = GameModel.ModelLayer.Instance.challengeModuleData._treasureInfo.max_battle_times -
                           GameModel.ModelLayer.Instance.challengeModuleData._treasureInfo.battle_times;
                m_maxCounts = GameModel.ModelLayer.Instance.challengeModuleData._treasureInfo.max_battle_times -
                              GameModel.ModelLayer.Instance.challengeModuleData._treasureInfo.battle_times;
            }
            else if (m_eType == GameData.eChallengeCopyType.fairland)
            {
                var fariyland = GameModel.ModelLayer.Instance.challengeModuleData.GetFairyLandItem(m_copyID);
                if (fariyland == null)
                    return;
                for (var i = 0; i < prizelist.Count; i++)
                {
                    // The percentage is integer-divided by 100 before comparing, so 8750 becomes
                    // 87.
                    if (fariyland.hp_percent/100 >= prizelist[i].m_nBeginValue &&
                        fariyland.hp_percent/100 <= prizelist[i].m_nEndValue)
                    {
                        SetLanguageSprite(img_tongguan_sign01, "nobattle",
                            string.Format("tongguan_sign0{0}", prizelist[i].m_nCopyPassType));
                        m_prizes = GameData.RewardData.GetListItems(prizelist[i].m_strPrize);
                        txt_miaoshu_h34_t5.text = string.Format(
                            DataLayer.Instance.languageData.GetLanguageText("key_fariland_pass"),
                            prizelist[i].m_nBeginValue);
                        break;
                    }
                }

                m_counts = GameModel.ModelLayer.Instance.challengeModuleData._fairylandInfo.max_battle_times -
                           GameModel.ModelLayer.Instance.challengeModuleData._fairylandInfo.battle_times;
                m_maxCounts = GameModel.ModelLayer.Instance.challengeModuleData._fairylandInfo.max_battle_times -
                              GameModel.ModelLayer.Instance.challengeModuleData._fairylandInfo.battle_times;
            }
            else if (m_eType == GameData.eChallengeCopyType.struggle)
            {
                var struggle = GameModel.ModelLayer.Instance.challengeModuleData.GetStruggleItem(m_copyID);
                if (struggle == null)
                    return;
                for (var i = 0; i < prizelist.Count; i++)
                {
                    // Struggle rows are matched by the record's max_group.
                    if (struggle.max_group >= prizelist[i].m_nBeginValue &&
                        struggle.max_group <= prizelist[i].m_nEndValue)
                    {
                        SetLanguageSprite(img_tongguan_sign01, "nobattle",
                            string.Format("tongguan_sign0{0}", prizelist[i].m_nCopyPassType));
                        m_prizes = GameData.RewardData.GetListItems(prizelist[i].m_strPrize);
                        txt_miaoshu_h34_t5.text = string.Format(
                            DataLayer.Instance.languageData.GetLanguageText("key_struggle_pass"),
                            prizelist[i].m_nBeginValue);
                        break;
                    }
                }

                m_counts = GameModel.ModelLayer.Instance.challengeModuleData._struggleInfo.max_battle_times -
                           GameModel.ModelLayer.Instance.challengeModuleData._struggleInfo.battle_times;
                m_maxCounts = GameModel.ModelLayer.Instance.challengeModuleData._struggleInfo.max_battle_times -
                              GameModel.ModelLayer.Instance.challengeModuleData._struggleInfo.battle_times;
            }
            else if (m_eType == GameData.eChallengeCopyType.fivetrial)
            {
                // The copy id maps to a trial id, which selects both the trial record and its
                // copy.
                var trialId = GameModel.ModelLayer.Instance.fiveTrialModel.GetTrialPrizeInfo(m_copyID)
                    .m_nTrialId;
                var trialItem = GameModel.ModelLayer.Instance.fiveTrialModel.GetFiveTrialItem(trialId);
                var curTrial = GameModel.ModelLayer.Instance.fiveTrialModel.GetCopyByTrialId(trialId);
                if (trialItem == null)
                    return;
                for (var i = 0; i < prizelist.Count; i++)
                {
                    if (trialItem.hp_per / 100 >= prizelist[i].m_nBeginValue &&
                        trialItem.hp_per / 100 <= prizelist[i].m_nEndValue)
                    {
                        SetLanguageSprite(img_tongguan_sign01, "nobattle",
                            string.Format("tongguan_sign0{0}", prizelist[i].m_nCopyPassType));
                        m_prizes = GameData.RewardData.GetListItems(prizelist[i].m_strPrize);
                        // Only values from 10000 to 10099 reach 100 after the division; those
                        // append the copy's normal prizes to the matched list.
                        if (trialItem.hp_per / 100 == 100)
                        {
                            m_prizes.AddRange(curTrial.normalPrizes);
                        }

                        txt_miaoshu_h34_t5.text = string.Format(
                            DataLayer.Instance.languageData.GetLanguageText("key_fariland_pass"),
                            prizelist[i].m_nBeginValue);
                        break;
                    }
                }

                // Five-trial counts come from the model's remaining attempts, not from
                // battle_times.
                m_maxCounts = GameModel.ModelLayer.Instance.fiveTrialModel.GetRemainingAtempts();
                m_counts = GameModel.ModelLayer.Instance.fiveTrialModel.GetRemainingAtempts();
            }

            // The range labels show 1 and the maximum, and the slider starts full because the
            // count starts at the maximum.
            txt_shuliang01_h30_t5.text = "1";
            txt_shuliang02_h30_t5.text = m_counts.ToString();
            SetTimes(m_counts);
            slider_shuliang_Slider.value = 1;
            ShowPrize();
        }
    }
}
