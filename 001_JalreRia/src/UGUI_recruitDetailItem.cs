/*
 * Fills one recruit detail row from a semicolon-separated config string: a language key for the
 * recruit type, two values formatted into tip text, and a comma-separated list of prize ids. The
 * prize ids are de-duplicated and expanded through the prize table into item id and count pairs,
 * keeping the first count for each item. Each pair is shown as a pooled item icon in a horizontal
 * scroll view. Items that are a buddy card or fragment also show that buddy's five-element mark.
 * The index picks the row's badge, and the content width grows once there are more than eleven
 * items.
 */
using DG.Tweening;
using GameData;
using System;
using System.Collections.Generic;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


namespace JalreRia
{
    // 招募明细
    public class UGUI_recruitDetailItem : UE_recruitDetailItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// str needs at least four ';'-separated fields. For example "key;5;3;101,102" gives the
        /// type key, two format arguments, and prize ids 101 and 102. With fewer fields the method
        /// logs and leaves the row untouched.
        /// </summary>
        public void InitView(string str, int index ,UGUIBase view)
        {
           
            string[] arr = str.Split(';');

            if(arr.Length < 4)
            {
                Debug.Log("数据配置异常");
                return;
            }

            Dictionary<int, BuddyJH> buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhList();

            // Quotes and surrounding spaces are stripped because the field is used as a language
            // key and as the prefix of the two tip keys.
            string zhaomuleixing = arr[0].Trim().Replace("\"", "");
            string title = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(zhaomuleixing, ref title);
            txt_title_h38_t1.text = title;

            // Index 0 and index 1 each get their own badge sprite; every later index uses the
            // third sprite.
            if (index == 0)
            {
                view.SetSprite(img_cmn_icon_sign_jipin, "uicommon_atlas", "cmn_icon_sign_jipin", false);
            }
            else if (index == 1)
            {
                view.SetSprite(img_cmn_icon_sign_jipin, "uicommon_atlas", "cmn_icon_sign_xiyou", false);
            }
            else
            {
                view.SetSprite(img_cmn_icon_sign_jipin, "uicommon_atlas", "cmn_icon_sign_putong", false);
            }

            string duoyao = arr[1];
            string selectedsp = arr[2];
            string UP = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(zhaomuleixing+"_tips_1",ref UP);
            string selected = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(zhaomuleixing+ "_tips_2",ref selected);
		 
			// The second tip text, formatted with the third field, is placed before the first tip
			// text, formatted with the second field.
			txt_shuoming_h30_t1.text = string.Format(selected, selectedsp) + string.Format(UP, duoyao);

            string[] itemids = arr[3].Trim().Replace("\"", "").Split(',');
            
            List<int> itemListStr = new List<int>();
          
            // Non-numeric ids are skipped and repeated ids are kept once, so "101,abc,101" yields
            // just 101.
            for (int i = 0; i < itemids.Length; i++)
            {
                int prizeId = 0;
                if (int.TryParse(itemids[i], out prizeId))
                {
                    if(!itemListStr.Contains(prizeId))
                        itemListStr.Add(prizeId);
                }
            }

            // 显示奖品
            Dictionary<int, int> itemIcon = new Dictionary<int, int>();
            foreach (int prizeID in itemListStr)
            {
                StrucCTblPrize[] prizes = tablemgr.Instance.g_oTblPrize.Get(prizeID);
                // When several prizes share an item id, only the first count is kept; counts are
                // not summed.
                foreach (StrucCTblPrize curPrize in prizes)
                {
                    // 不重复的情况
                    if (!itemIcon.ContainsKey(curPrize.m_nItemID))
                    {
                        itemIcon.Add(curPrize.m_nItemID, curPrize.m_nCount);
                    }
                }
            }

            // The count is reset to zero and each icon is parented straight under the content
            // transform from the pool.
            cont_daojuScrollView.itemCount = 0;
            Transform contentTrans = cont_daojuScrollView.scrollRect.content;
            foreach (KeyValuePair<int, int> kv in itemIcon)
            {
                UEItemIcon itemIc = UEItemIcon.GetItemIconInPool(contentTrans, new Vector3(0.8f, 0.8f, 0.8f));
                itemIc.SetItemSize(new Vector2(156, 156));
                ItemData itemdata = new ItemData();
                itemdata.m_nItemID = kv.Key;
                itemdata.UpdateItemData();
                itemdata.count = kv.Value;
                itemIc.Show(itemdata);
                int buddyID = DataDef.DefaultReturn.DEFAULT_INT;
                bool flag = false;
                StrucCTblBuddy buddyData;
                // The first buddy whose card id or fragment id equals the item id wins; if none
                // match, buddyID keeps its default value.
                foreach (KeyValuePair<int, BuddyJH> buddyInfo in buddyJH)
                {
                    if (buddyInfo.Value.nCardId == kv.Key || buddyInfo.Value.nbuddyFrag == kv.Key)
                    {
                        buddyID = buddyInfo.Value.templateid;
                        flag = true;
                        break;
                    }
                }
                // The table lookup runs even when no buddy matched, but its result is used only
                // when flag is set.
                buddyData = tablemgr.Instance.g_oTblBuddy.Get(buddyID);
                if (flag)
                {
                    itemIc.SetFiveElementShow(true, (FiveElements)(buddyData.m_nFiveElements));
                }
            }
            if (itemIcon.Count > 11)
            {
                Vector2 uiDataComponent = UnityExtensions.GetUISize(cont_daojuScrollView.GetComponent<RectTransform>());
                HorizontalLayoutGroup group = cont_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                // Width is (124.8 + spacing) per item plus 80. With 12 items and a spacing of 10
                // that is 134.8 × 12 + 80 = 1697.6.
                uiDataComponent.x = (13 * 9.6f + group.spacing) * Mathf.CeilToInt(itemIcon.Count) + 80;
                UnityExtensions.SetUISize(cont_daojuScrollView.GetComponent<ScrollRect>().content, uiDataComponent);
            }
            else
            {
                // With eleven or fewer items the content takes the scroll view's own size.
                Vector2 uiDataComponent = cont_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                cont_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(uiDataComponent);
            }
        }
    }
}
