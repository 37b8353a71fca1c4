/*
 * Shows one copy entry in the daily challenge list. UGUI_dailyChallengesView makes one per pooled
 * child, binds a copy id and type with SetView, highlights the selected entry with SetSelect, and
 * hides spare entries with SetVisible. Whether the player's rank meets the copy's level
 * requirement decides the lock. A click on an unlocked entry calls back into the view's
 * ShowSelectCopy; a locked entry only shows a tip. The pass badge uses the same inclusive
 * prize-range lookup as the view's GetPassStatus.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using Global;
using GameModel;
using GameData;
using Tableload;

namespace JalreRia
{
    /// <summary>
    /// Description: 日常挑战副本Item
    /// </summary>
    public class UGUI_dailyCopyItem : UE_dailyCopyItem
    {
        private GameObject m_obj;
        private eChallengeCopyType m_eChallengeCopyType;
        private UGUI_dailyChallengesView m_parent;
        private int m_copyID;
        /// <summary>
        /// Starts locked, so an entry that SetView never bound to a copy with a table row answers
        /// clicks with the tip and ignores SetSelect.
        /// </summary>
        private bool m_islock = true;

        public override void On_ClickBtn_item_button(GameObject btnGo)
        {
            if (m_islock)
            {
                string content = DataLayer.Instance.languageData.GetLanguageText("key_Daily_preCopy_pass");
                Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl", content);
                return;
            }

            m_parent.ShowSelectCopy(m_copyID);
        }

        #region create destroy
        /// <summary>
        /// The base Create(obj) runs before the fields are stored.
        /// </summary>
        public UGUI_dailyCopyItem(GameObject obj, UGUI_dailyChallengesView parent)
        {
            Create(obj);

            m_obj = obj;
            m_parent = parent;
        }
        #endregion

        /// <summary>
        /// The entry is made visible and its id stored even when the copy has no table row; in that
        /// case the method returns with the earlier lock state. A locked entry shows the level tip
        /// and hides both name containers. An unlocked entry shows the normal name and leaves the
        /// highlight to SetSelect.
        /// </summary>
        public void SetView(eChallengeCopyType eChallengeCopyType, int copyID)
        {
            if(m_obj == null)
            {
                return;
            }

            Extension.Visible(m_obj, true);

            m_eChallengeCopyType = eChallengeCopyType;
            m_copyID = copyID;
            
            //UI赋值
            StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(m_copyID);
            if(copy == null)
            {
                return;
            }

            //根据等级显示隐藏
            int playerLevel = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.ID_Rank);
            m_islock = playerLevel < copy.m_nLevelReq;
            
            if(m_islock)
            {
                // 等级限制
                Extension.Visible(txt_tishi_h28_t3, true);
                Extension.Visible(cont_fenlei_name, false);
                Extension.Visible(cont_fenlei_name_highlight, false);
            }
            else
            {
                // 提示
                Extension.Visible(txt_tishi_h28_t3, false);
                Extension.Visible(cont_fenlei_name, true);
            }

            // 解锁提示
            string desc = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_BreakthroughLevelLimit_Desc");
            txt_tishi_h28_t3.text = string.Format(desc, copy.m_nLevelReq);

            //名字
            string name = DataLayer.Instance.languageData.GetLanguageText(copy.m_strLanguageTitle);
            txt_normal_name.text = name;
            txt_hight_name.text = name;
            txt_lock_name.text = name;  

            int bestdata = 0;
            if (eChallengeCopyType == eChallengeCopyType.TREASURE)
            {
                Challenge_TreasureItem item = ModelLayer.Instance.challengeModuleData.GetTreasureItem(m_copyID);
                bestdata = item != null ? item.best_speed : 0;
            }
            else if (eChallengeCopyType == eChallengeCopyType.FAIRYLAND)
            {
                Challenge_FairylandItem item = ModelLayer.Instance.challengeModuleData.GetFairyLandItem(m_copyID);
                bestdata = item != null ? item.hp_percent : 0;
                // Same scaling as in the view, so a record of 8750 becomes 87 before the pass
                // lookup.
                bestdata = bestdata / 100;
            }
            else if (eChallengeCopyType == eChallengeCopyType.STRUGGLEARENA)
            {
                Challenge_StruggleItem item = ModelLayer.Instance.challengeModuleData.GetStruggleItem(m_copyID);
                bestdata = item != null ? item.max_group : 0;
            }

            SetPassStatus(bestdata);
        }

        /// <summary>
        /// A value of 0 means no record: the unselected badge is hidden and the selected image gets
        /// a plain sprite. Any other value shows the "wanmei" badge for a matching FULLY_PASS row,
        /// and the "tongguan" badge otherwise, including when no row matches and the status stays
        /// WORST.
        /// </summary>
        void SetPassStatus(int bestdata)
        {
            if (bestdata == 0)
            {
                Extension.Visible(img_cmn_btn_left_choose02_weixuanzh, false);
                m_parent.SetSprite(img_cmn_btn_left_choose02_xuanzhong, "uicommon_atlas", "cmn_btn_left_choose02_xuanzhong_29");

                img_cmn_btn_left_choose02_xuanzhong.GetComponent<Image>().SetNativeSize();
            }
            else
            {
                PassStatusType statusType = PassStatusType.WORST;

                Extension.Visible(img_cmn_btn_left_choose02_weixuanzh, true);
                List<StrucCTblCopyPrize> items = tablemgr.Instance.g_oTblCopyPrize.Get(m_copyID);
                for (int i = 0; i < items.Count; i++)
                {
                    if(bestdata >= items[i].m_nBeginValue && bestdata <= items[i].m_nEndValue)
                    {
                        statusType = (PassStatusType)items[i].m_nCopyPassType;
                        break;
                    }
                }

                if (statusType != PassStatusType.FULLY_PASS)
                {
                    m_parent.SetLanguageSprite(img_cmn_btn_left_choose02_weixuanzh, "nobattle", "icon_txt_tongguan");
                    m_parent.SetLanguageSprite(img_cmn_btn_left_choose02_xuanzhong, "nobattle", "icon_txt_tongguan");
                }
                else
                {
                    m_parent.SetLanguageSprite(img_cmn_btn_left_choose02_weixuanzh, "nobattle", "icon_txt_wanmei");
                    m_parent.SetLanguageSprite(img_cmn_btn_left_choose02_xuanzhong, "nobattle", "icon_txt_wanmei");
                }

                img_cmn_btn_left_choose02_xuanzhong.GetComponent<Image>().SetNativeSize();
            }
        }

        /// <summary>
        /// Locked entries are never highlighted. For unlocked entries, exactly one of the two name
        /// containers is visible, depending on whether copyid is this entry's copy.
        /// </summary>
        public void SetSelect(int copyid)
        {
            if(m_islock)
            {
                return;
            }

            Extension.Visible(cont_fenlei_name, copyid != m_copyID);
            Extension.Visible(cont_fenlei_name_highlight, copyid == m_copyID);
        }

        /// <summary>
        /// Entries with no GameObject are skipped.
        /// </summary>
        public void SetVisible(bool visible)
        {
            if (m_obj == null)
            {
                return;
            }

            Extension.Visible(m_obj, visible);
        }

    }
}
