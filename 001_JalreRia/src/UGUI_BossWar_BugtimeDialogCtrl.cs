#if UNITY_EDITOR
using GameData;
#endif
using UnityEngine;
using Global;
using protocol;
using GameModel;
using net;

namespace JalreRia
{
    public class UGUI_BossWar_BugtimeDialogCtrl : UGUIController
    {


        #region 对 UI 的状态设置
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
        #endregion

        #region 对外接口
        public void OnBuyChallengeTimes()
        {
            AddConnectCount(false);
            C2SChallengeBuyTimesRequest req = new C2SChallengeBuyTimesRequest();
            req.challenge_type = (int)ChallengeType.ChallengeType_boss_ward;
            RpcNet.stubChallenge.BuyTimes(RpcNet.Instance.SetCallBack(OnResChallengeBuyTimes), req, null);
        }

        private void OnResChallengeBuyTimes(ProtoBuf.IExtensible requestStub,
        ProtoBuf.IExtensible responseStub,
        ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                var err = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.__ShowUIPanel, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SChallengeBuyTimesResponse responseStub==null");
                return;
            }
            var resp = (C2SChallengeBuyTimesResponse)responseStub;
            Messenger.Broadcast<PlayerProfile>(DgMsgID.RefreshPlayerProperty, resp.profile);
            Messenger.Broadcast<protocol.WorldBossInfo>(DgMsgID.__BossPkInfo, resp.worldboss_info);
            Messenger.Broadcast<string>(DgMsgID.__HideUIPanel, "UGUI_BossWar_BugtimeDialogCtrl");
        }

        #endregion

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
