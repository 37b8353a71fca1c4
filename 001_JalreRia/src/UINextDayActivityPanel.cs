/*
 * Next-day activity popup with no data of its own; OK and close both run the base close and
 * broadcast HideUI for UINextDayActivityCtrl.
 */
using GameData;
using GameModel;

namespace JalreRia
{
    public class UINextDayActivityPanel : UE_ugui_activity_nextday
    {
        public override bool Create()
        {
            return base.Create();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void initData(object arg = null)
        {

        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
            
        }

        public override void On_ClickBtn_ok(UnityEngine.GameObject btnGo)
        {
            // OK only delegates to the close handler, so both buttons do the same thing.
            On_ClickBtn_middle_close(btnGo);
        }


        public override void On_ClickBtn_middle_close(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_middle_close(btnGo);
            Global.Messenger.Broadcast(DgMsgID.HideUI, "UINextDayActivityCtrl");
        }


        
    }
}
