/*
 * Fills one battle record item from a protocol.AsyncReport: the rank change arrow and number, the
 * date, a side label key, level, name, fight value, the result sprite, and up to three buddy
 * slots. The buddy slots are UGUI_ShowBuddyItem wrappers kept in itemList and reused by child
 * index. Calling InitView again on the same record therefore reuses earlier wrappers instead of
 * allocating new ones.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
namespace JalreRia
{
    public class UGUI_challengeRecorditem : UE_challengeRecorditem_base
    {
        private List<UGUI_ShowBuddyItem> itemList = new List<UGUI_ShowBuddyItem>();
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        public void InitView(protocol.AsyncReport param, UGUIBase view)
        {
            // Only a positive change shows the up arrow. Zero or a negative value shows the down
            // arrow with the raw number: 5 shows "5" up, -3 shows "-3" down, and 0 shows "0" down.
            if (param.change_rank > 0)
            {
                img_rankUp.gameObject.SetActive(true);
                img_rankDown.gameObject.SetActive(false);
                txt_rankUpNum.text = param.change_rank.ToString();
            }
            else
            {
                img_rankUp.gameObject.SetActive(false);
                img_rankDown.gameObject.SetActive(true);
                txt_rankDownNum.text = param.change_rank.ToString();
            }
            DateTime time = GameData.TimeUtil.ConvertIntDateTime(param.battle_time);
            txt_18hoursago.text = string.Format(GameData.PromptData.GetPrompt("YearMonthDay"), time.Year, time.Month, time.Day);
            // Sets a key string chosen by method: 1 picks "KEY_fengshenbang_Attacked", and any
            // other value picks "KEY_fengshenbang_Defance".
            txt_gongfang_h34.GetComponent<UGUITMPHDLabel>().text = param.method == 1 ? "KEY_fengshenbang_Attacked" : "KEY_fengshenbang_Defance";
            txt_dengji_h34.text = string.Format(GameData.PromptData.GetPrompt("LV"), param.level);
            txt_name_h34.text = param.name;
            txt_zhanliizhi_h38.text = param.fight.ToString();
            if (param.result == true)
            {
                view.SetLanguageSprite(img_icon_biaoqian_shengli, "nobattle", "text_offlineVictory");
            }
            else
            {
                view.SetLanguageSprite(img_icon_biaoqian_shengli, "nobattle", "text_offlineFailed");
            }
            //节点返回layout的size会变小，这里再放大一次
            img_icon_biaoqian_shengli.GetComponent<Transform>().localScale = Vector3.one * 0.9f;

            // Counts the non-zero entity ids. For example, master and right set with left at 0
            // gives 2, which becomes the scroll view's itemCount.
            int buddyCount = 0;
            if (param.master_entity != 0)
            {
                buddyCount++;
            }
            if (param.left_entity != 0)
            {
                buddyCount++;
            }
            if (param.right_entity != 0)
            {
                buddyCount++;
            }
            cont_ShowBuddyScrollView.itemCount = buddyCount;
            Transform content = cont_ShowBuddyScrollView.scrollRect.content;
            // Iterates the content's actual child count, not buddyCount. Child 0 takes master,
            // child 1 takes left and child 2 takes right. Any further child gets Create but no
            // InitView.
            for (int i = 0; i < content.childCount; i++)
            {
                Transform buddy = content.GetChild(i);
                UGUI_ShowBuddyItem item;
                if (itemList.Count > i)
                {
                    item = itemList[i];
                }
                else
                {
                    item = new UGUI_ShowBuddyItem();
                    itemList.Add(item);
                }
                item.Create(buddy.gameObject);
                if (i == 0)
                {
                    item.InitView(view, param.master_entity, param.master_entity_star, 0, 0, 0);
                }
                else if (i == 1)
                {
                    item.InitView(view, param.left_entity, param.left_entity_star, 0, 0, 0);
                }
                else if (i == 2)
                {
                    item.InitView(view, param.right_entity, param.right_entity_star, 0, 0, 0);
                }

            }
        }
    }
}
