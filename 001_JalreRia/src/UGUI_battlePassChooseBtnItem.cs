/*
 * Drives one tab button in a battle pass chooser. InitView stores the tab's BattlePassType and a
 * selection callback, and puts the name on both text labels. A click runs the base handler and
 * then hands the stored type back through the callback. The owner then calls SetItemShow on every
 * tab so that only the tab matching the chosen type shows its highlight.
 */
using Global;
using GameData;
using System;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_battlePassChooseBtnItem : UE_ugui_common_chooseBtn
    {
        BattlePassType curType = BattlePassType.BattlePassType_mainReward;

        System.Action<BattlePassType> callback;

        //红点节点，用于触发当前按钮状态更新
        private RedPointNode node;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(BattlePassType type, string btnName, string keyStr, RedPointCondition condition, UGUIBase view, System.Action<BattlePassType> selectedEvent)
        {
            this.curType = type;
            if (con_hongdian != null)
            {
                // The red point is hidden first. When a condition is given, it is registered under
                // the "BattlePass" group with keyStr and refreshed once. Without con_hongdian or a
                // condition no node exists, and RefreshNode then does nothing.
                con_hongdian.Visible(false);
                //增加红点
                if (condition != null)
                {
                    node = RedPointManager.Instance().InsertRedPoint("BattlePass", keyStr, con_hongdian.gameObject, condition);
                    node.Refresh();
                }
            }
            txt_text.transform.GetComponent<UGUITMPHDLabel>().text = btnName;
            txt_text1.transform.GetComponent<UGUITMPHDLabel>().text = btnName;
            callback = selectedEvent;
        }

        public void RefreshNode()
        {
            if (node != null)
            {
                node.Refresh();
            }
        }

        public override void On_ClickBtn_normal(GameObject btnGo)
        {
            base.On_ClickBtn_normal(btnGo);
            // InitView must run before the first click, because callback is invoked without a null
            // check.
            callback(this.curType);
        }

        public void SetItemShow(BattlePassType type)
        {
            if (type == this.curType)
            {
                btn_normal.gameObject.SetActive(false);
                con_highlight.gameObject.SetActive(true);
            }
            else
            {
                btn_normal.gameObject.SetActive(true);
                con_highlight.gameObject.SetActive(false);
            }
        }
    }
}
