/*
 * Shows one talent effect of a copy item: its icon, element, level and descriptions, whether it
 * can still be upgraded, and the items an upgrade would consume. Refresh runs three passes in a
 * fixed order, and each one fetches the CopyItemTalentInfo from the attached
 * ItemEffectIconPluginData on its own. The state pass also looks up the player's copy item in the
 * bag model. The class reuses the base widgets and static sprite helpers but replaces the base
 * Refresh entirely, so the base's item-based tags and grid are not touched here.
 */
using UnityEngine;
using Global;
using GameData;
using Tableload;
using System.Collections.Generic;
using System.Linq;
using GameModel;

namespace JalreRia
{
    public class ItemEffectIconPluginView : IconPluginView
    {
        public HDLabel levelLab;
        public HDLabel curNextLevelLab;
        public HDLabel addDes;
        public UISprite attriSp;
        public HDLabel lockLab;
        public GameObject maxLvLabGo;
        public List<UISprite> costSps;
        public List<HDLabel> costLabs;
        public List<GameObject> activeGos;
        public List<GameObject> noActiveGos;
        public GameObject upFX;

        /// <summary>
        /// The lists start empty so the loops in RefreshState and RefreshConsume run zero times
        /// when nothing is added.
        /// </summary>
        public ItemEffectIconPluginView()
        {
            costSps = new List<UISprite>();
            costLabs = new List<HDLabel>();
            activeGos = new List<GameObject>();
            noActiveGos = new List<GameObject>();
        }

        public override void OnCreate()
        {
            base.OnCreate();            
        }

        public override void Refresh()
        {
            RefreshAttri();
            RefreshState();
            RefreshConsume();
        }

        void RefreshAttri()
        {
            CopyItemTalentInfo tanlentInfo = ((ItemEffectIconPluginData)pluginData).GetCopyItemTanlentData();
            // The element comes from the copy item table row for the talent's owning item, not
            // from the talent info itself.
            int fiveElements = tablemgr.Instance.g_oTblCopyItem.Get(tanlentInfo.copyItemId).m_nFiveElements;

            if (sp != null)
            {
                sp.spriteName = tanlentInfo.tblInfo.spriteName;
            }
            if (fiveSp != null)
            {
                fiveSp.spriteName = IconPluginView.GetFiveElementSpName((FiveElements)fiveElements);
            }
            if (name != null)
            {
                name.text = tanlentInfo.tblInfo.name;
            }
            if (levelLab != null)
            {
                levelLab.text = tanlentInfo.lv.ToString();
            }
            if (curNextLevelLab != null)
            {
                // Joins the current level, a slash and the table's maximum level into a single
                // label text.
                curNextLevelLab.text = curNextLevelLab.AppendString(tanlentInfo.lv, "/", tanlentInfo.tblInfo.GetMaxLv());//得到最大等级数
                
            }
            if (effectDes != null)
            {
                effectDes.text = tanlentInfo.GetDes();
            }
            if (addDes != null)
            {
                addDes.text = tanlentInfo.GetAddDes();
            }
        }

        void RefreshState()
        {
            CopyItemTalentInfo tanlentInfo = ((ItemEffectIconPluginData)pluginData).GetCopyItemTanlentData();
            UICopyItem copyItemData = GameModel.ModelLayer.Instance.bagModel.GetCopyItem(tanlentInfo.copyItemId);
            // The item counts as held only if the bag returns it, it is owned, it is not
            // combinable and it is not flagged new. Failing any of these locks the talent.
            bool hasCopyItem = copyItemData != null && copyItemData.IsHas() && !copyItemData.IsCanCombine() && !copyItemData.isNew;

            bool isMax = tanlentInfo.lockState == CopyItemLockState.state_cannotUp_isMax;             //是否到顶

            // Locked covers not holding the item plus three lock states. Max is tracked
            // separately, so a talent that is not held can be both locked and at max.
            bool isLock = !hasCopyItem || tanlentInfo.lockState == CopyItemLockState.state_cannotUp_notOpen 
                            || tanlentInfo.lockState == CopyItemLockState.state_cannotUp_lockLv 
                            || tanlentInfo.lockState == CopyItemLockState.state_cannotUp_starLv;   //是否未开启

            // activeGos show only for a talent that is neither locked nor maxed. noActiveGos
            // follow isLock alone.
            foreach (var go in activeGos)
            {
                go.SetActive(!isLock && !isMax);
            }
            foreach (var go in noActiveGos)
            {
                go.SetActive(isLock);
            }
            if (maxLvLabGo != null)
            {
                maxLvLabGo.SetActive(isMax);//到顶才显示已激活
            }

            
            // The label is written only when locked, so an unlocked talent keeps its previous
            // text. A locked state with no matching message, such as state_cannotUp_notOpen with
            // the item held, clears the label.
            if (lockLab != null)
            {
                if (isLock)
                {
                    string lockDes = "";
                    CopyItemEffectRow effectRow = tanlentInfo.tblInfo.GetRow(tanlentInfo.lv);
                    if (tanlentInfo.lockState == CopyItemLockState.state_cannotUp_starLv)
                    {
                        // The star requirement is divided by 10 and floored before display, so
                        // unlockStarLv 35 shows as 3.
                        lockDes = string.Format(GameData.DataExtension.GetLanguage("CopyItemRemakeStarLv"), Mathf.FloorToInt(effectRow.unlockStarLv / 10));
                    }
                    else if (!hasCopyItem || tanlentInfo.lockState == CopyItemLockState.state_cannotUp_lockLv)
                    {
                        // Both a missing item and the level lock show the level requirement from
                        // the row for the current level.
                        lockDes = string.Format(GameData.DataExtension.GetLanguage("CopyItemRemakeLv"), effectRow.unlockLv);
                    }
                    lockLab.text = lockDes;
                }
            }
        }

        void RefreshConsume()
        {
            List<ConsumeData> consumeItems = GameModel.CopyItemTalentInfoEx.GetConsumeItems(((ItemEffectIconPluginData)pluginData).GetCopyItemTanlentData());

            // With fewer cost sprites than consume entries nothing is updated. This also means
            // every index below consumeItems.Count has a sprite in the loop.
            if (costSps.Count < consumeItems.Count)
            {
                return;
            }
            bool bEnough = true;
            // Iterates over the labels, not the items. Slots past the last item are hidden by
            // deactivating each label's parent object.
            for (int i = 0; i < costLabs.Count; i++)
            {
                HDLabel consumeLab = costLabs[i];
                bool active = i < consumeItems.Count;
                if (active)
                {
                    ConsumeData consumeItem = consumeItems[i];
                    costSps[i].spriteName = consumeItem.itemData.m_strIcon;
                    costLabs[i].text = consumeItem.itemData.count.ToString();
                    // The colour takes one fixed value when the held count covers the required
                    // count and another when it falls short.
                    costLabs[i].color = consumeItem.hasCount >= consumeItem.itemData.count ? new Color(64 / 255.0f, 118 / 255.0f, 0, 1) : new Color(191 / 255.0f, 52 / 255.0f, 52 / 255.0f, 1);
                    if(consumeItem.hasCount < consumeItem.itemData.count)
                    {
                        bEnough = false;
                    }
                }
                consumeLab.transform.parent.gameObject.SetActive(active);
            }

            // Switching the object off before setting it to bEnough means a true value re-enables
            // it on every refresh, which reruns its enable-time behaviour instead of leaving it
            // running untouched.
            if(upFX != null)
            {
                upFX.SetActive(false);
                upFX.SetActive(bEnough);
            }
        }

        void OnClickDetail(GameObject go)
        {
        }
    }
}
