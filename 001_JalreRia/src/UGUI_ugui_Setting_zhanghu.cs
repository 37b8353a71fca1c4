/*
 * Drives an account panel whose rows each hold one button. The first three rows send
 * GameSetting_ChangeAccount, GameSetting_ReBind and GameSetting_LogOut events, and any later row
 * sends GameSetting_Tip. The handlers ignore the clicked GameObject.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using Global;
using GameData;

namespace JalreRia
{
    public class UGUI_ugui_Setting_zhanghu : UE_ugui_Setting_zhanghu_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        
        /// <summary>
        /// Handler for rows past the third; it only sends a tip event.
        /// </summary>
        public void defaultEvent(GameObject go)
        {
            var evtCmd = new UEGameSettingEventCommand() { eventType = UIGameSettingEventType.GameSetting_Tip };
            evtCmd.Send();
        }
        
        public void btnEvent1(GameObject go)
        {
            var evtCmd = new UEGameSettingEventCommand() { eventType = UIGameSettingEventType.GameSetting_ChangeAccount };
            evtCmd.Send();
        }
        
        public void btnEvent2(GameObject go)
        {
            var evtCmd = new UEGameSettingEventCommand() { eventType = UIGameSettingEventType.GameSetting_ReBind };
            evtCmd.Send();
        }
        
        public void btnEvent3(GameObject go)
        {
            var evtCmd = new UEGameSettingEventCommand() { eventType = UIGameSettingEventType.GameSetting_LogOut };
            evtCmd.Send();
        }
        
        /// <summary>
        /// Each call creates fresh row controllers for every scroll-view child, and nothing is kept
        /// between calls. lists[0] supplies the heading and also the first row's title, because
        /// there is no separate preset row.
        /// </summary>
        public void InitView(UGUIBase view, List<gameSettingItem> lists)
        {
            txt_zhanhu_h38.GetComponent<UGUITMPHDLabel>().text = lists[0].nodeName;
            UnityAction<GameObject>[] events = {
                btnEvent1,
                btnEvent2,
                btnEvent3
            };
            // Row i is paired with lists[i] and, while one exists, events[i], so the handler order
            // decides which button does what.
            scv_zhanghuScrollView.itemCount = lists.Count;
            var content = scv_zhanghuScrollView.scrollRect.content;

            for (int i = 0; i < content.childCount; i++)
            {
                var item = content.GetChild(i);
                UGUI_ugui_Setting_zhanghuItem itemctrl = new UGUI_ugui_Setting_zhanghuItem();
                itemctrl.Create(item.gameObject);
                UnityAction<GameObject> tmpEvent;
                if (events.Length > i)
                {
                    tmpEvent = events[i];
                }
                else
                {
                    tmpEvent = defaultEvent;
                }
                    itemctrl.InitView(lists[i], tmpEvent);
            }
        }
    }
}
