/*
 * Routes pop-up tip messages. InitCtrl subscribes OnEventTipAdd to DG_ON_SHOW_POP_TIP, and
 * Finalized removes that subscription.
 */
using System.Collections.Generic;
using Global;

namespace JalreRia
{
    class UICommonPopTipCtrl : UGUIController
    {
        private Stack<string> tipStrList;
        public override void InitCtrl()
        {
            base.InitCtrl();
            tipStrList = new Stack<string>();
            Messenger.AddListener<string>(DgMsgID.DG_ON_SHOW_POP_TIP, OnEventTipAdd);
        }

        public override void Finalized()
        {
            base.Finalized();
            Messenger.RemoveListener<string>(DgMsgID.DG_ON_SHOW_POP_TIP, OnEventTipAdd);
        }
        private void OnEventTipAdd(string tip)
        {
            // If the panel is already showing, the tip goes straight to its viewer. Otherwise an
            // open-view request carries the tip.
            if (this.m_bIsShow)
            {
                (this.viewer as UICommonPopTipPanel).PushPopTip(tip);
                return;
            }
            Messenger.Broadcast<string, object>(DgMsgID.DG_OPEN_VIEW_NOTIFY, "UICommonPopTipCtrl", tip);
        }
    }
}
