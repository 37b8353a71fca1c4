/*
 * Drives one mall tab button bound to a MallConfigInfo record. InitView stores the record and the
 * selection callback, shows mall_name on both labels, and can register a red point under the
 * "Mall" group. A click passes the stored record back to the owner. The owner then calls
 * SetItemShow on each tab with the selected record, and each tab refreshes its red point on that
 * call.
 */
using Global;
using GameData;
using System;
using UnityEngine;
using protocol;
using GameModel;

namespace JalreRia
{
    public class UGUI_chooseBtnItem : UE_ugui_common_chooseBtn
    {
        MallConfigInfo itemData;

        System.Action<MallConfigInfo> callback;
        
        //红点节点，用于触发当前按钮状态更新
        private RedPointNode node;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        public void InitView(MallConfigInfo data, string keyStr, RedPointCondition condition, UGUIBase view, System.Action<MallConfigInfo> selectedEvent)
        {      
            if (con_hongdian != null)
            {
                con_hongdian.Visible(false);
                //增加红点
                if (condition != null)
                {
                    node = RedPointManager.Instance().InsertRedPoint("Mall", keyStr, con_hongdian.gameObject, condition);
                    node.Refresh();
                }
            }
            // itemData must not be null here, because mall_name is read at once and SetItemShow
            // later reads its mall_id.
            itemData = data;
            txt_text.transform.GetComponent<UGUITMPHDLabel>().text = itemData.mall_name;
            txt_text1.transform.GetComponent<UGUITMPHDLabel>().text = itemData.mall_name;
            callback = selectedEvent;
        }
        public override void On_ClickBtn_normal(GameObject btnGo)
        {
            base.On_ClickBtn_normal(btnGo);
            callback(itemData);
        }

        public void SetItemShow(MallConfigInfo configInfo)
        {
            // Tabs match by mall_id, not by reference. A null selection leaves every tab in its
            // normal, unhighlighted state.
            if (configInfo != null && configInfo.mall_id == itemData.mall_id)
            {
                btn_normal.gameObject.SetActive(false);
                con_highlight.gameObject.SetActive(true);
            }
            else
            {
                btn_normal.gameObject.SetActive(true);
                con_highlight.gameObject.SetActive(false);
            }
            if (node != null)
            {
                node.Refresh();
            }
        }
    }
}
