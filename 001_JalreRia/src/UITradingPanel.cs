/*
 * Trading panel that forwards its lifecycle calls to the base panel and closes its page through a
 * broadcast message when the back button is pressed.
 */
using JalreRia;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UITradingPanel : JalreRia.UE_ugui_trade_operationPanel
    {
        private void OnCreate()
        {
        }

        public override bool Create()
        {
            // Runs the empty OnCreate hook before base creation, so setup added there happens
            // first.
            this.OnCreate();
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_btn_backbtn(GameObject obj)
        {
            // Does not call Hide; it broadcasts UI_CLOSE_PAGE with the key "UITradingCtrl", and
            // whichever listener handles that message closes the page.
            global::Global.Messenger.Broadcast<string>(global::Global.DgMsgID.UI_CLOSE_PAGE, "UITradingCtrl");
        }
    }
}
