/*
 * Controller that resets a running-hero copy to a chosen difficulty and then closes itself.
 * ResetRunningHeroLevel raises the base connect count and sends the request. The response handler
 * lowers the count first on every path, so each request is balanced. On success it broadcasts the
 * new state, sets the model's reset flag, refreshes the achievement red point and the panel, and
 * closes this controller.
 */
using GameModel;
using System;
using UnityEngine;
using protocol;
using ProtoBuf;
using Global;
using Tableload;
using GameData;

namespace JalreRia
{
    public class UGUI_runningHero_CopyChooseCtrl : UGUIController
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

        // 重置远征
        public void ResetRunningHeroLevel(int level)
        {
            // Paired with SubtractConnectCount at the start of the response handler.
            base.AddConnectCount(false);
            C2SRunningHeroResetCopyRequest request = new C2SRunningHeroResetCopyRequest();
            request.difficult = level;
            RpcNet.stubChallenge.RunningHeroResetCopy(RpcNet.Instance.SetCallBack(OnC2SRunningHeroResetCopyResponse), request, null);
        }

        private void OnC2SRunningHeroResetCopyResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Runs before the error and null checks so that early returns still lower the count.
            base.SubtractConnectCount();
            if (null != errorStub)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string,System.Object>(Global.DgMsgID.OpenDialog,"UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (null == responseStub)
            {
                LSLog.LogError("C2SRunningHeroResetCopyResponse responseStub==null");
                return;
            }

            C2SRunningHeroResetCopyResponse response = (C2SRunningHeroResetCopyResponse)responseStub;
            Messenger.Broadcast(DgMsgID.MRARunningUpdateState, response.info);
            // Marks the reset in runningHeroModel after the state broadcast has gone out.
            ModelLayer.Instance.runningHeroModel.SetResetDifficultState(true);
            Global.Messenger.Broadcast(Global.DgMsgID.RefreshUnreceivedAchievementRedPoint);
            (viewer as UGUI_runningHero_CopyChoosePanel).RefreshView();
            // Closing comes last, after the panel refresh, so the viewer is still available when
            // it is cast.
            callBackEvent();
            
        }

        private void callBackEvent()
        {
            Global.Messenger.Broadcast<string>(Global.DgMsgID.CloseCtrl, "UGUI_runningHero_CopyChooseCtrl");
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
