/*
 * Controller for the running-hero auto-fight screen. quickPass sends a wipe-out request for one
 * difficulty, and OnWipeoutRunningHero handles the reply. On an error it shows the error code and
 * logs it. On success it broadcasts the new player profile, updates runningHeroModel's settlement
 * data, and then passes the rewards to the panel. The lifecycle overrides only forward to the base
 * controller.
 */
using UnityEngine;
using protocol;
using ProtoBuf;
using Global;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_runningHero_AutoFightCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        public void quickPass(int diff)
        {
            C2SWipeoutRunningHeroRequest request = new C2SWipeoutRunningHeroRequest();
            request.difficult = diff;
            // The reply comes back through OnWipeoutRunningHero, which is registered as the
            // callback.
            RpcNet.stubChallenge.RunningHeroCopyWipeOut(RpcNet.Instance.SetCallBack(OnWipeoutRunningHero), request, null);
        }

        private void OnWipeoutRunningHero(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {  
            if (null != errorStub)
            {
                Error error = (Error)errorStub;           
                Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code.ToString () + " OnResSweeping " + error.info);
                return;
            }

            // An empty response with no error is only logged, and the model and view keep their
            // old state.
            if (null == responseStub)
            {
                LSLog.LogError("C2SWipeoutRunningHeroResponse responseStub==null");
                return;
            }

            C2SWipeoutRunningHeroResponse response = null;
            response = (C2SWipeoutRunningHeroResponse)responseStub;
            //////保存玩家数据
            Global.Messenger.Broadcast<protocol.PlayerProfile>(Global.DgMsgID.RefreshPlayerData, response.profile);
            // The model is updated before the panel refresh on the next line.
            ModelLayer.Instance.runningHeroModel.UpdateSettlementData(response.runing_hero_info);

            ((UGUI_runningHero_AutoFightPanel)viewer).RefreshView(response.rewards);
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
