/*
 * Renders one row of the daily-challenge pass list from a challenge type, a prize table row and
 * the player's best result. It writes the threshold text, marks the row as passed or not, and
 * shows the row's pass sign and reward icon with its amount. A row counts as passed only when the
 * challenge model holds a record for the copy and the best result is on the right side of the
 * row's bound. For treasure the best must be at or below m_nEndValue, so lower is better. For
 * fairyland and struggle it must be at or above m_nBeginValue. The parent view does the sprite
 * loading.
 */
using DG.Tweening;
using GameData;
using GameModel;
using Global;
using Tableload;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_PassStatusItem : UE_passInfoItem0
    {
        private UGUI_dailyChallengesView _dailyChallengesView;

        public UGUI_PassStatusItem(GameObject obj, UGUI_dailyChallengesView parent)
        {
            Create(obj);
            _dailyChallengesView = parent;
        }

        /// <summary>
        /// Example: a treasure row with m_nEndValue 60 is passed for best_data 45 and not for 70.
        /// Types other than these three leave the text and marks untouched but still set the sign
        /// and reward.
        /// </summary>
        public void SetView(eChallengeCopyType cType, StrucCTblCopyPrize strucCTblCopyPrize, int best_data)
        {
            if (cType == eChallengeCopyType.treasure)
            {
                txt_shuoming_h28_t1.text = string.Format(
                    DataLayer.Instance.languageData.GetLanguageText("key_treasure_pass"),
                    strucCTblCopyPrize.m_nEndValue);
                if (ModelLayer.Instance.challengeModuleData.GetTreasureItem(strucCTblCopyPrize.m_nCopyId) != null &&
                    best_data <= strucCTblCopyPrize.m_nEndValue)
                {
                    // The passed state shows the backdrop and tick and hides the dot texture; each
                    // else branch is the exact inverse.
                    img_tongguanshuoming_di.Visible(true);
                    img_cmn_gouxuan.Visible(true);
                    img_cmn_dian_wenli02.Visible(false);
                }
                else
                {
                    img_tongguanshuoming_di.Visible(false);
                    img_cmn_gouxuan.Visible(false);
                    img_cmn_dian_wenli02.Visible(true);
                }
            }
            else if (cType == eChallengeCopyType.fairland)
            {
                txt_shuoming_h28_t1.text = string.Format(
                    DataLayer.Instance.languageData.GetLanguageText("key_fariland_pass"),
                    strucCTblCopyPrize.m_nBeginValue);
                if (ModelLayer.Instance.challengeModuleData.GetFairyLandItem(strucCTblCopyPrize.m_nCopyId) != null &&
                    best_data >= strucCTblCopyPrize.m_nBeginValue)
                {
                    img_tongguanshuoming_di.Visible(true);
                    img_cmn_gouxuan.Visible(true);
                    img_cmn_dian_wenli02.Visible(false);
                }
                else
                {
                    img_tongguanshuoming_di.Visible(false);
                    img_cmn_gouxuan.Visible(false);
                    img_cmn_dian_wenli02.Visible(true);
                }
            }
            else if (cType == eChallengeCopyType.struggle)
            {
                txt_shuoming_h28_t1.text = string.Format(
                    DataLayer.Instance.languageData.GetLanguageText("key_struggle_pass"),
                    strucCTblCopyPrize.m_nBeginValue);
                if (ModelLayer.Instance.challengeModuleData.GetStruggleItem(strucCTblCopyPrize.m_nCopyId) != null &&
                    best_data >= strucCTblCopyPrize.m_nBeginValue)
                {
                    img_tongguanshuoming_di.Visible(true);
                    img_cmn_gouxuan.Visible(true);
                    img_cmn_dian_wenli02.Visible(false);
                }
                else
                {
                    img_tongguanshuoming_di.Visible(false);
                    img_cmn_gouxuan.Visible(false);
                    img_cmn_dian_wenli02.Visible(true);
                }
            }

            // The sign sprite name comes from the row's pass type; for example, type 2 gives
            // "tongguan_sign02".
            _dailyChallengesView.SetLanguageSprite(img_tongguan_sign01, "nobattle",
                string.Format("tongguan_sign0{0}", strucCTblCopyPrize.m_nCopyPassType));
            // The prize string resolves to one item whose type selects the atlas that holds its
            // icon.
            var itemData = GameData.RewardData.GetItemData(strucCTblCopyPrize.m_strPrize);
            var atlasName = UEItemIcon.GetAtlasNameByType(itemData.m_nType);
            _dailyChallengesView.SetSprite(img_6_size40, atlasName, itemData.m_strIcon, false);
            // Amounts above 10000 go into the localized template in ten-thousands by integer
            // division, so 25000 becomes 2. Exactly 10000 is printed as "10000".
            if (itemData.count > 10000)
            {
                txt_jine_h28_t1.text = string.Format(
                    DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_TenThousand_Desc"),
                    itemData.count/10000);
            }
            else
            {
                txt_jine_h28_t1.text = itemData.count.ToString();
            }
        }
    }
}
