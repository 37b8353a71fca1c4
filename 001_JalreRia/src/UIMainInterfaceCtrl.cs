/*
 * Main interface controller. Showing it requests the world chat only on the first login, and every
 * Update ticks the login protocol data and the anti-addiction model.
 */
using GameModel;
using UnityEngine;
using GameData;


namespace JalreRia
{
    public class UIMainInterfaceCtrl : UGUIController
    {
        #region Method
        public override void Show(object arg = null)
        {
            base.Show(arg);
            
            ReqProtocol();
        }

        public void ReqProtocol()
        {

            if (LoginProtocolData.FristLogin)
            {
                // The flag is cleared before the broadcast, so later Show calls do not request
                // again.
                LoginProtocolData.FristLogin = false;
                Global.Messenger.Broadcast(DgMsgID.MSG_REQ_CHATWORLD);
                
            }
        }

        public override void Update()
        {
            base.Update();
            loginProData.OnUpdate();
            AntiAddictionUpdate();
        }

        private void AntiAddictionUpdate()
        {
          AntiAddictionModel.Get().Update();
        }

        #endregion
        #region data and events
        /// <summary>
        /// Read from ModelLayer on every access instead of being cached.
        /// </summary>
        LoginProtocolData loginProData
        {
            get
            {
                return GameModel.ModelLayer.Instance.loginProtocolData;
            }
        }
        #endregion

    }


}
