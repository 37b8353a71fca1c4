/*
 * Account-binding popup: the bind button logs the login settings and broadcasts BindAccount with
 * the "bindAccount" argument, and closing hides the popup through UIBindActivityCtrl.
 */
using GameData;
using GameModel;

namespace JalreRia
{
    public class UIBindActivityPanel : UE_ugui_activity_bind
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


        public override void On_ClickBtn_bind(UnityEngine.GameObject btnGo)
        {
            // These logs record which login settings are in effect when the bind request is
            // broadcast.
            LSLog.Log(LSLogTag.ZhuoZhong, "Config.m_bUseIxvovelLogin:" + Config.m_bUseIxvovelLogin);
            LSLog.Log(LSLogTag.ZhuoZhong, "GameConfig.LoginSDKType:" + GameConfig.LoginSDKType);
            Global.Messenger.Broadcast<string, object>(GMsgID.BindAccount, "bindAccount", null);
        }


        public override void On_ClickBtn_middle_close(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_middle_close(btnGo);
            Global.Messenger.Broadcast(DgMsgID.HideUI, "UIBindActivityCtrl");
        }

        
    }
}
