/*
 * Draws one level row of the battle pass reward track: a free reward and up to two extra rewards.
 * Each reward shows as locked, not reached, claimable or claimed, based on the player's
 * BattlePassInfo. InitView may be called again on the same row, and the three icon fields let a
 * refresh reuse its pooled icons instead of taking new ones. A null config item turns the row into
 * a summary placeholder for levels beyond the last configured one. Hide drops the icon references
 * so that the next InitView takes fresh icons.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using GameData;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_battlePassRewardItem : UE_battlePassRewardItem_base
    {
        private UGUIBase parentView;
        /// <summary>
        /// Pooled icons kept between calls; null until first shown and again after Hide.
        /// </summary>
        private UEItemIcon freeItem;
        private UEItemIcon extraItem1;
        private UEItemIcon extraItem2;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// Binds the row to its prefab through Create before any widget is touched.
        /// </summary>
        public UGUI_battlePassRewardItem(GameObject obj, UGUI_battlePass_mainReward parent)
        {
            base.Create(obj);
            this.parentView = parent;
        }

        /// <summary>
        /// bTarget marks a refresh of a row already on screen; if the list container is active,
        /// existing icons are reused instead of taken from the pool.
        /// </summary>
        public void InitView(BattlePassLevelRewardConf.Item item, BattlePassInfo info, bool bTarget = false)
        {
            if (item == null)
            {
                Extension.Visible(cont_list, false, true);
                Extension.Visible(cont_yinyue, true, true);

                int currBPId = battlePassData.GetSeasonBattlePassId();
                var currBpConf = battlePassData.GetBattlePassLevelRewardConf(currBPId);

                // Levels past the configured count are shown in steps of five above
                // max(common_reward_level, count). For example, with 50 items, level 62 and
                // common_reward_level 40, this gives (62−50)/5 = 2; with common_reward_level 55 it
                // gives (62−55)/5 = 1. Integer division drops the remainder.
                if (info.level > currBpConf.items.Count)
                {
                    Extension.Visible(img_cmn_round_mask, false, true);
                    Extension.Visible(cont_shuliang, true, true);

                    int valBase = info.common_reward_level > currBpConf.items.Count ? info.common_reward_level : currBpConf.items.Count;
                    txt_shuliang_h34_t5.text = ((info.level - valBase) / 5).ToString();
                }
                else
                {
                    Extension.Visible(img_cmn_round_mask, true, true);
                    Extension.Visible(cont_shuliang, false, true);
                }
                return;
            }

            // Without bTarget, every call takes new icons from the pool.
            bool isCreateNode = true;
            if (bTarget)
            {
                bool liningqu = cont_list.gameObject.activeSelf;
                if (!liningqu) //第一次节点创建， 不是向上加载 则创建节点
                {
                    isCreateNode = true;
                }
                else
                {
                    isCreateNode = false;
                }
            }

            Extension.Visible(cont_list, true, true);
            Extension.Visible(cont_yinyue, false, true);

            if (!string.IsNullOrEmpty(item.common_reward))
            {
                Extension.Visible(cont_freejiangli, true, true);
                // An icon is reused only when one exists and isCreateNode is false.
                if (freeItem == null || isCreateNode == true)
                {
                    freeItem = UEItemIcon.GetItemIconInPool(cont_freejiangliNode, new Vector3(0.7f, 0.7f, 0.7f));
                }
                // common_reward is a single "id;count" pair; with fewer than two parts the index
                // below throws.
                string[] iteminfo = item.common_reward.Split(';');
                ItemData dataWrap_icon = new ItemData();
                dataWrap_icon.m_nItemID = int.Parse(iteminfo[0]);
                dataWrap_icon.UpdateItemData(false);
                dataWrap_icon.count = int.Parse(iteminfo[1]);
                freeItem.Show(dataWrap_icon, true);

                // There are three states. If the level is not reached, no frame shows. If it is
                // reached but common_reward_level is below this level, the reward is claimable, so
                // the frame and effect turn on. Otherwise the reward is claimed and shown
                // selected.
                if (info.level < item.level)
                {
                    freeItem.SetSelectedWithFrame(false);
                    Extension.Visible(eff_freejiangli, false, true);
                }
                else if (info.common_reward_level < item.level)
                {
                    freeItem.SetSelectedWithFrame(true);
                    freeItem.SetItemSelected(false);
                    Extension.Visible(eff_freejiangli, false, true);
                    // Visible hides the effect first and SetActive then turns it back on, so a
                    // claimable row ends with the effect active.
                    this.eff_freejiangli.gameObject.SetActive(true);
                }
                else
                {
                    freeItem.SetSelectedWithFrame(false);
                    freeItem.SetItemSelected(true);
                    Extension.Visible(eff_freejiangli, false, true);
                }
            }
            else
            {
                Extension.Visible(cont_freejiangli, false, true);
            }
            // extra_reward holds up to two "id;count" pairs joined by '|'; any further pairs are
            // ignored.
            var itemArr_ = item.extra_reward.Split('|');
            // When extra_reward_level is at or past this level, the extra reward shows selected,
            // the same state the free icon uses once common_reward_level passes it.
            bool canGetextra = info.extra_reward_level >= item.level;
            if (!string.IsNullOrEmpty(itemArr_[0]))
            {
                Extension.Visible(cont_haohuajiangli, true, true);
                if (extraItem1 == null || isCreateNode == true)
                {
                    extraItem1 = UEItemIcon.GetItemIconInPool(cont_haohuajiangNode, new Vector3(0.7f, 0.7f, 0.7f));
                }
                string[] iteminfo = itemArr_[0].Split(';');
                ItemData dataWrap_icon = new ItemData();
                dataWrap_icon.m_nItemID = int.Parse(iteminfo[0]);
                dataWrap_icon.UpdateItemData(false);
                dataWrap_icon.count = int.Parse(iteminfo[1]);
                extraItem1.Show(dataWrap_icon, true);

                // A quality below 1 locks both extra icons whatever the level. From 1 up they
                // follow the free reward's states, with extra_reward_level in place of
                // common_reward_level.
                if (info.quality < 1)
                {
                    extraItem1.SetItemLock(true, true);
                    Extension.Visible(eff_haohuajiangli, false, true);
                }
                else
                {
                    extraItem1.SetItemLock(false, true);
                    if (info.level < item.level) //未达到等级
                    {
                        extraItem1.SetSelectedWithFrame(false);
                        Extension.Visible(eff_haohuajiangli, false, true);
                    }
                    else if (canGetextra)
                    {
                        extraItem1.SetItemSelected(true);
                        extraItem1.SetSelectedWithFrame(false);
                        Extension.Visible(eff_haohuajiangli, false, true);
                    }
                    else
                    {
                        extraItem1.SetItemSelected(false);
                        extraItem1.SetSelectedWithFrame(true);
                        Extension.Visible(eff_haohuajiangli, false, true);
                        this.eff_haohuajiangli.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                Extension.Visible(cont_haohuajiangli, false, true);
            }
            // The length check lets a single-pair extra_reward skip the second slot.
            if (itemArr_.Length > 1 && !string.IsNullOrEmpty(itemArr_[1]))
            {

                Extension.Visible(cont_haohuajiangli2, true, true);
                if (extraItem2 == null || isCreateNode == true)
                {
                    extraItem2 = UEItemIcon.GetItemIconInPool(cont_haohuajiangli2Node, new Vector3(0.7f, 0.7f, 0.7f));
                }
                string[] iteminfo = itemArr_[1].Split(';');
                ItemData dataWrap_icon = new ItemData();
                dataWrap_icon.m_nItemID = int.Parse(iteminfo[0]);
                dataWrap_icon.UpdateItemData(false);
                dataWrap_icon.count = int.Parse(iteminfo[1]);
                extraItem2.Show(dataWrap_icon, true);

                if (info.quality < 1)
                {
                    extraItem2.SetItemLock(true, true);
                    Extension.Visible(eff_haohuajiangli2, false, true);
                }
                else
                {
                    extraItem2.SetItemLock(false, true);
                    if (info.level < item.level) //未达到等级
                    {
                        extraItem2.SetSelectedWithFrame(false);
                        Extension.Visible(eff_haohuajiangli2, false, true);
                    }
                    else if (canGetextra)
                    {
                        extraItem2.SetItemSelected(true);
                        extraItem2.SetSelectedWithFrame(false);
                        Extension.Visible(eff_haohuajiangli2, false, true);
                    }
                    else
                    {
                        extraItem2.SetItemSelected(false);
                        extraItem2.SetSelectedWithFrame(true);
                        Extension.Visible(eff_haohuajiangli2, false, true);
                        this.eff_haohuajiangli2.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                Extension.Visible(cont_haohuajiangli2, false, true);
            }
            this.txt_xvlie_bai_num1_size50.text = item.level.ToString();
        }

        /// <summary>
        /// Only the references are cleared; icons already placed under the nodes stay where they
        /// are.
        /// </summary>
        public void Hide()
        {
            freeItem = null;
            extraItem1 = null;
            extraItem2 = null;
        }

        private BattlePassData battlePassData { get { return ModelLayer.Instance.battlePassData; } }
    }
}
