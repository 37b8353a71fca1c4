/*
 * Wraps one buff icon and the buff instances it stands for. Clicking it opens the buff tip window
 * with those instances, and removing the last instance hides the icon and asks that window to
 * close.
 */
using UnityEngine;
using System.Collections.Generic;
using BattleLogic;
using GameData;
using UEGUI;
using UnityEngine.Events;
using Global;

namespace JalreRia
{
    public class UGUIBuffItem
    {
        GameObject buffItem;
        List<LSBuffInstanceData> buffInstances = new List<LSBuffInstanceData>();

        public UGUIBuffItem(GameObject obj)
        {
            buffItem = obj;

            if (obj.GetComponent<UEButton>() != null)
                obj.GetComponent<UEButton>().AddClickAction(this.OnClickBuff);
        }

        public void Show()
        {
            if (buffItem == null)
                return;

            buffItem.Visible();
        }

        public void Hide()
        {
            if (buffItem == null)
                return;
            // Hiding also empties the instance list, so a reused icon starts with no buffs.
            if (buffInstances != null)
            {
                buffInstances.Clear();
            }
            buffItem.Visible( false);
        }

        public void AddBuffData(LSBuffInstanceData buffInstance)
        {
            if (buffInstance == null)
            {
                buffInstances = new List<LSBuffInstanceData>();
            }
            buffInstances.Add(buffInstance);
        }

        public void RemoveBuffData(LSBuffInstanceData buffInstance)
        {
            if (buffInstances.Contains(buffInstance))
            {
                buffInstances.Remove(buffInstance);
            }

            // Once nothing is left, the icon hides and a close request for the tip window is
            // broadcast.
            if (buffInstances.Count == 0)
            {
                Hide();

                Messenger.Broadcast<string>((byte)DgMsgID.WINDOW_CLOSE, "UGUI_BuffTipCtrl");
            }
        }

        //show buff的详细信息
        void OnClickBuff(GameObject obj)
        {
            // The window gets a copy, so later Add, Remove or Hide calls on this icon do not
            // change the list it received.
            List<LSBuffInstanceData> buffinstancelist = new List<LSBuffInstanceData>(buffInstances);
            Messenger.Broadcast<string, object>((byte)DgMsgID.WINDOW_OPEN, "UGUI_BuffTipCtrl", buffinstancelist);
        }

    }

}
