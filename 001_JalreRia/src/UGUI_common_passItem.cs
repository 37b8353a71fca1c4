/*
 * Renders one row of a fund reward list: a free reward and up to two deluxe rewards, each parsed
 * from a config string and shown in a pooled item icon. Each icon's state (grey, locked, claimable
 * or claimed) comes from comparing the row's index with the progress in FundInfo. Only claimable
 * icons forward clicks to the callback given to the constructor. The free and first deluxe rewards
 * also register a red point through RedPointManager, using condition objects the row keeps and
 * reuses across InitView calls.
 */
using System;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_common_passItem : UE_common_passItem_base
    {
        private UGUIBase parentView;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// Create binds the row's widgets to obj, so the constructor must run before InitView
        /// touches any text or container; callback receives the item data of a reward clicked while
        /// claimable.
        /// </summary>
        public UGUI_common_passItem(GameObject obj, UGUIBase parent, Action<GameData.ItemData> callback)
        {
            Create(obj);
            parentView = parent;
            curCallback = callback;
        }

        /// <summary>
        /// Target of claimable icons' clicks; with a null callback the click is ignored.
        /// </summary>
        void getRewardEvent(GameData.ItemData  data)
        {
            if (curCallback != null)
                curCallback(data);
        }

        /// <summary>
        /// Made on the first InitView and later updated with ResetData, so the same condition
        /// object is handed to the red point each time the row is refreshed.
        /// </summary>
        ActivityFunDevelopCondition activityFunDevelopConditionFreeItem = null;
        ActivityFunDevelopCondition activityFunDevelopConditionExtraItem1 = null;
        ActivityFunDevelopCondition activityFunDevelopConditionExtraItem2 = null;

        /// <summary>
        /// Drawn from the icon pool on each InitView; the previous icon is hidden first only when
        /// bTarget is true.
        /// </summary>
        UEItemIcon freeItem;
        UEItemIcon extraItem1;
        UEItemIcon extraItem2;

        Action<GameData.ItemData> curCallback;
        public void InitView(protocol.CampaignFundConf.ItemInfo item,string redPointParent,FundInfo info,bool bTarget = false)
        {
            // A title starting with "key_" in any letter case is a language key, and its text is
            // used as a format with the row index as {0}: for example, a text "Day {0}" for index
            // 3 gives "Day 3". Other titles are shown as they are, and an empty title leaves the
            // old text.
            if (!string.IsNullOrEmpty(item.title))
            {
                if (item.title.ToLower().StartsWith("key_"))
                {
                    string languanage = "";
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue(item.title, ref languanage);
                    txt_shuoming_h30_t5.text = string.Format(languanage, item.index);
                }
                else
                {
                    txt_shuoming_h30_t5.text = item.title;
                }
            }
            if (!string.IsNullOrEmpty(item.free_award))
            {
                cont_freejiangli.gameObject.SetActive(true); ;
                if (freeItem != null && bTarget)
                {
                    freeItem.Hide();
                }
                freeItem = UEItemIcon.GetItemIconInPool(cont_freejiangli.transform,new Vector3(0.7f,0.7f,0.7f));
                // free_award is "itemId;count", so "1001;5" gives item 1001 with count 5; parsing
                // throws if either part is missing or not a number.
                var award = item.free_award.Split(';');
                GameData.ItemData item1 = new GameData.ItemData();
                
                item1.m_nItemID =int.Parse(award[0]);
                item1.UpdateItemData();
                item1.count=int.Parse(award[1]);
                freeItem.Show(item1);
                // There are three states from the row index: with curIndex 4 and index 6 the icon
                // is grey; with curIndex 6 and freeIndex 5 it is claimable and clickable; with
                // freeIndex 6 or more it is marked claimed.
                if (info.curIndex < item.index)
                {
                    //灰色未激活
                    freeItem.SetSelectedWithFrame(false);
                }
                else
                {
                    if (info.freeIndex < item.index)
                    {
                        //已激活可领取
                        freeItem.SetSelectedWithFrame(true);
                        freeItem.OnClickAction = getRewardEvent;
                        freeItem.SetItemSelected(false);
                    }
                    else
                    {
                        freeItem.SetSelectedWithFrame(false);
                        freeItem.SetItemSelected(true);
                    }
                }
                if (activityFunDevelopConditionFreeItem == null)
                {
                    activityFunDevelopConditionFreeItem = new ActivityFunDevelopCondition(ActivityFunDevelopConditionType.Free, item, info, 19);
                }
                else
                {
                    activityFunDevelopConditionFreeItem.ResetData(item, info);
                }
                // The dot starts hidden before the red point for this row, keyed
                // BtnFreeItem_<index> under redPointParent, is inserted and refreshed with the
                // free condition.
                con_free_hongdian.Visible(false);
                RedPointManager.Instance().InsertRedPoint(redPointParent, string.Format("BtnFreeItem_{0}",item.index), con_free_hongdian.gameObject, activityFunDevelopConditionFreeItem).Refresh();
            }
            else
            {
                cont_freejiangli.gameObject.SetActive(false) ;
            }
            // deluxe_award holds up to two rewards split by '|': for example, "2001;1|2002;3"
            // fills the first deluxe slot with item 2001 and the second with item 2002. Without
            // '|' only the first slot can show.
            var str = item.deluxe_award.Split('|');
            // True once deluxeIndex has reached this row, so its deluxe rewards are shown as
            // claimed; both deluxe slots share this flag.
            bool bLock = info.deluxeIndex >= item.index;
            if (!string.IsNullOrEmpty(str[0]))
            {
                cont_haohuajiangli.gameObject.SetActive(true); ;
                if (extraItem1 != null && bTarget)
                {
                    extraItem1.Hide();
                }
                extraItem1 = UEItemIcon.GetItemIconInPool(cont_haohuajiangli.transform, new Vector3(0.7f, 0.7f, 0.7f));
                var award = str[0].Split(';');
                GameData.ItemData item1 = new GameData.ItemData();

                item1.m_nItemID = int.Parse(award[0]);
                item1.UpdateItemData();
                item1.count = int.Parse(award[1]);
                extraItem1.Show(item1);
    
                // fundType 0 locks the deluxe reward whatever the progress. Any other value
                // unlocks it and applies the same grey, claimed or claimable ladder as the free
                // reward, using bLock in place of the freeIndex test.
                if (info.fundType == 0)
                {
                    //未购买无法激活
                    extraItem1.SetItemLock(true, true);
                }
                else
                {
                    extraItem1.SetItemLock(false, true);
                    if (info.curIndex < item.index)
                    {
                        //灰色未激活
                        extraItem1.SetSelectedWithFrame(false);
                    }
                    else
                    {
                        if(bLock)
                        {
                            extraItem1.SetItemSelected(true);
                            extraItem1.SetSelectedWithFrame(false);
                        }
                        else
                        {
                            //可领取
                            extraItem1.SetItemSelected(false);
                            extraItem1.SetSelectedWithFrame(true);
                            extraItem1.OnClickAction = getRewardEvent;
                        }
                    }
                }

                if (activityFunDevelopConditionExtraItem1 == null)
                {
                    activityFunDevelopConditionExtraItem1 = new ActivityFunDevelopCondition(ActivityFunDevelopConditionType.Extra, item, info, 19);
                }
                else
                {
                    activityFunDevelopConditionExtraItem1.ResetData(item, info);
                }
                RedPointManager.Instance().InsertRedPoint(redPointParent, string.Format("BtnExtraItem_{0}",item.index), con_extra1_hongdian.gameObject, activityFunDevelopConditionExtraItem1).Refresh();
            }
            else
            {
                cont_haohuajiangli.gameObject.SetActive(false); 
            }
            // The second slot is hidden both when there is no '|' and when the part after it is
            // empty, as in "2001;1|".
            if (str.Length > 1)
            {
                if (!string.IsNullOrEmpty(str[1]))
                {
                    cont_jiangli.gameObject.SetActive(true); ;
                    if (extraItem2 != null && bTarget)
                    {
                        extraItem2.Hide();
                    }
                    extraItem2 = UEItemIcon.GetItemIconInPool(cont_jiangli.transform, new Vector3(0.7f, 0.7f, 0.7f));
                    var award = str[1].Split(';');
                    GameData.ItemData item1 = new GameData.ItemData();

                    item1.m_nItemID = int.Parse(award[0]);
                    item1.UpdateItemData();
                    item1.count = int.Parse(award[1]);
                    extraItem2.Show(item1);

                    if (info.fundType == 0)
                    {
                        //未购买无法激活
                        extraItem2.SetItemLock(true, true);

                    }
                    else
                    {
                        extraItem2.SetItemLock(false, true);
                        if (info.curIndex < item.index)
                        {
                            //灰色未激活
                            extraItem2.SetSelectedWithFrame(false);
                        }
                        else
                        {
                            if (bLock)
                            {
                                extraItem2.SetItemSelected(true);
                                extraItem2.SetSelectedWithFrame(false);
                            }
                            else
                            {
                                //可领取
                                extraItem2.SetItemSelected(false);
                                extraItem2.SetSelectedWithFrame(true);
                                extraItem2.OnClickAction = getRewardEvent;
                            }
                        }
                    }
                }
                else
                {
                    cont_jiangli.gameObject.SetActive(false); 
                }
            }
            else
            {
                cont_jiangli.gameObject.SetActive(false);
            }
        }
    }
}
