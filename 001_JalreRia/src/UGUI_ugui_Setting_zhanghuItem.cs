/*
 * Wraps one account row: InitView sets the title and stores the handler, and a click on the turn
 * button passes the button's GameObject to that handler. Before InitView, a click does nothing.
 */
using UnityEngine;
using UnityEngine.Events;
using Global;
using GameData;

namespace JalreRia
{
    public class UGUI_ugui_Setting_zhanghuItem : UE_ugui_Setting_zhanghuItem_base
    {
        /// <summary>
        /// Handler stored by InitView and called on each click.
        /// </summary>
        private UnityAction<GameObject> turnEvent;
        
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
        
        public override void On_ClickBtn_turn(GameObject btnGo)
        {
            if (turnEvent != null)
            {
                turnEvent(btnGo);
            }
        }
        
        public void InitView(gameSettingItem item, UnityAction<GameObject> eventItem)
        {
            txt_title_h34.GetComponent<UGUITMPHDLabel>().text = item.titleName;
            turnEvent = eventItem;
        }
    }
}
