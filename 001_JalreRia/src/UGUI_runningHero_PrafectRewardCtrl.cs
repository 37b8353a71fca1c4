/*
 * Claims the perfect-area reward for one difficulty and area of the running-hero mode.
 * GetPerfectReward sends the request, and the response handler lowers the base connect count
 * before any check. On an error it shows the error code. On success it opens the item dialog with
 * the shown and converted prizes, broadcasts the new running-hero state, refreshes the panel, and
 * refreshes the achievement red point.
 */
using System;
using UnityEngine;
using ProtoBuf;
using Global;
using protocol;
using System.Collections.Generic;

namespace JalreRia
{
    public class UGUI_runningHero_PrafectRewardCtrl : UGUIController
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

        public void GetPerfectReward(int diff,int area)
        {
            C2SRunningHeroPerfectAreaRewardRequest request = new C2SRunningHeroPerfectAreaRewardRequest();
            request.difficult = diff;
            request.area_id = area;
            // The reply is handled by OnC2SRunningHeroPerfectAreaRewardResponse, registered
            // through SetCallBack.
            RpcNet.stubChallenge.RunningHeroPerfectAreaReward(RpcNet.Instance.SetCallBack(OnC2SRunningHeroPerfectAreaRewardResponse), request, null);
        }

        private void OnC2SRunningHeroPerfectAreaRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            base.SubtractConnectCount();
            if(null != errorStub)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string,System.Object>(Global.DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if(null == responseStub)
            {
                LSLog.LogError("C2SRunningHeroPerfectAreaRewardResponse responseStub==null");
                return;
            }

            C2SRunningHeroPerfectAreaRewardResponse response = (C2SRunningHeroPerfectAreaRewardResponse)responseStub;
            List<protocol.ConvertItem> tempReward = null;
            // When the response has no converted items, null is passed to the item dialog instead
            // of a list.
            if (response.prize_convert_item!=null)
            {
                tempReward = response.prize_convert_item;
            }
            // Payload order is shown items, converted items, then the title key for the dialog.
            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item, tempReward, "text_Rewards" });
            Messenger.Broadcast(DgMsgID.MRARunningUpdateState, response.info);
            (viewer as UGUI_runningHero_PrafectRewardPanel).RefreshView();
            Global.Messenger.Broadcast(Global.DgMsgID.RefreshUnreceivedAchievementRedPoint);
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
