/*
 * Controller for the refine screen: it sends refine and sub-attribute lock requests through the
 * item-service RPC stub, writes each returned spirit into the bag model and drives the view. A
 * refine reply opens the result dialog with the new spirit, while a lock reply redraws the view
 * directly. It listens for MSG_refreashDemonSpiritInfo from InitCtrl until Finalized, and the
 * result dialog's controller broadcasts that message after the player saves or discards.
 */
using System;
using UnityEngine;
using UEGUI;
using GameData;
using Global;
using SDK;
using Tableload;
using GameModel;
using protocol;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_demonSpirit_resourchCtrl : UGUIController
    {
        #region Property
        BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData;}
        }
        #endregion

        #region Method
        public override void InitCtrl()
        {
            base.InitCtrl();

            Messenger.AddListener(DgMsgID.MSG_refreashDemonSpiritInfo, RefreshView);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        #region StaticMethod
        public void RequestResourch(UInt64 guid)
        {
            C2SDemonRefineRequest requestStub = new C2SDemonRefineRequest();
            requestStub.guid = guid;

            C2SItemService.Stub stubItemService = RpcNet.stubItemS;

            stubItemService.DemonRefine(RpcNet.Instance.SetCallBack(OnC2SDemonRefineResponse), requestStub);
        }

        /// <summary>
        /// A server error shows a tip dialog with the error code and leaves the model unchanged;
        /// exceptions raised while handling the reply are logged and not rethrown.
        /// </summary>
        void OnC2SDemonRefineResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OpenDialog, UGUI_Prompt_TipsCtrl.StrName, error.code);
                return;
            }
            if (responseStub == null) return;

            C2SDemonRefineResponse response = null;

            try
            {
                response = (C2SDemonRefineResponse)responseStub;


                if (response.demon != null)
                {
                    // The bag model is updated before the dialog opens, so the bag already holds
                    // the reply's spirit.
                    bagModelData.UpdateDemonSpiritInfo(response.demon);
                }

                // The dialog opens even when the reply has no spirit; its argument is a
                // one-element array holding response.demon.
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OpenDialog,
                    UGUI_demonSpirit_resourch_dialogCtrl.StrName, new object[] { response.demon });
            }
            catch (Exception exc)
            {
                LSLog.LogException(exc);
            }
        }
        #endregion

        public void RequestLockAttr(ulong guid, int index,bool bLock)
        {
            C2SDemonAttrLockRequest requestStub = new C2SDemonAttrLockRequest();
            requestStub.guid = guid;
            requestStub.index = index;
            // The lock flag is sent as 1 for locked and 0 for unlocked.
            requestStub.state = bLock ? 1 : 0;

            C2SItemService.Stub stubItemService = RpcNet.stubItemS;

            stubItemService.DemonAttrLock(RpcNet.Instance.SetCallBack(OnC2SDemonAttrLockResponse), requestStub);
        }

        void OnC2SDemonAttrLockResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OpenDialog, UGUI_Prompt_TipsCtrl.StrName, error.code);
                return;
            }
            if (responseStub == null) return;

            C2SDemonAttrLockResponse response = null;

            try
            {
                response = (C2SDemonAttrLockResponse)responseStub;


                if (response.demon != null)
                {
                    bagModelData.UpdateDemonSpiritInfo(response.demon);
                }

                // A full view rebuild, which re-finds the selected spirit by guid and so picks up
                // the new lock states and cost.
                RefreshView();
            }
            catch (Exception exc)
            {
                LSLog.LogException(exc);
            }
        }
        public override void Finalized()
        {
            base.Finalized();

            Messenger.RemoveListener(DgMsgID.MSG_refreashDemonSpiritInfo, RefreshView);
        }

        /// <summary>
        /// Handler for MSG_refreashDemonSpiritInfo and for lock replies; it assumes the viewer is a
        /// UGUI_demonSpirit_resourch.
        /// </summary>
        private void RefreshView()
        {
            (this.viewer as UGUI_demonSpirit_resourch).refreshView();
        }
        #endregion
    }
}
