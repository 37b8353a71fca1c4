/*
 * Drives the demon spirit detail view from network events. InitCtrl subscribes to DS_ADDRESP, and
 * Finalized removes that listener, so each such message refreshes the view. removeDemonSpirit
 * sends the put-down request. Its callback logs any error, otherwise updates the spirit model and
 * refreshes the view.
 */
using System;
using Global;
using GameData;
using GameModel;
using ProtoBuf;
using protocol;
using UnityEngine;
using protocol.partner;

namespace JalreRia
{
    public class UGUI_demonSpirit_detailCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
            Messenger.AddListener(DgMsgID.DS_ADDRESP, RefreshView);

         }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }
        /// <summary>
        /// Error and null-response cases are checked first and only logged; only a successful
        /// response updates the model.
        /// </summary>
        private void OnC2SBuddyDemonPutDownResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                LSLog.LogError(error.code.ToString() + " C2SBuddyDemonPutDownResponse " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyDemonPutDownResponse responseStub==null");
                return;
            }

            C2SBuddyDemonPutDownRequest req = (C2SBuddyDemonPutDownRequest)requestStub;

            C2SBuddyDemonPutDownResponse resp = (C2SBuddyDemonPutDownResponse)responseStub;
            ModelLayer.Instance.demonSpiritModel.SetDemonSpiritDown(resp.buddy_demon);
            RefreshView();
        }
        private void RefreshView()
        {
            // With no view attached, the refresh is skipped.
            if(viewer != null)
            (viewer as UGUI_demonSpirit_detail).RefreshView();
        }

        public void removeDemonSpirit(UInt64 guid)
        {
            C2SBuddyDemonPutDownRequest args = new C2SBuddyDemonPutDownRequest();
            args.demon_guid = guid;

            // The response handler is registered with the request so the reply reaches
            // OnC2SBuddyDemonPutDownResponse.
            RpcNet.stubBuddyS.DemonPutDown(RpcNet.Instance.SetCallBack(OnC2SBuddyDemonPutDownResponse), args);
        }

        public override void Finalized()
        {
            base.Finalized();
            Messenger.RemoveListener(DgMsgID.DS_ADDRESP, RefreshView);
        }
    }
}
