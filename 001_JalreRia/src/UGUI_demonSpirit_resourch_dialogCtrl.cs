/*
 * Controller for the refine result dialog: RequestRefineResule sends the spirit guid with the
 * player's save choice, and a successful reply updates the bag model, broadcasts
 * MSG_refreashDemonSpiritInfo so the refine screen redraws, and then closes this dialog.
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
    public partial class UGUI_demonSpirit_resourch_dialogCtrl : UGUIController
    {
        #region Property
        BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData; }
        }
        #endregion

        #region Method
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

        #region StaticMethod

        /// <summary>
        /// bSave is sent as the request's save field; the server reply decides what the spirit
        /// becomes.
        /// </summary>
        public void RequestRefineResule(UInt64 guid,bool bSave)
        {
            C2SDemonRefineResuleRequest requestStub = new C2SDemonRefineResuleRequest();
            requestStub.guid = guid;
            requestStub.save = bSave;

            C2SItemService.Stub stubItemService = RpcNet.stubItemS;

            stubItemService.DemonRefineResult(RpcNet.Instance.SetCallBack(OnDemonRefineResuleResponse), requestStub);
        }

        /// <summary>
        /// An error shows a tip with the error code and leaves the dialog open; exceptions while
        /// handling the reply are logged.
        /// </summary>
        void OnDemonRefineResuleResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OpenDialog, UGUI_Prompt_TipsCtrl.StrName, error.code);
                return;
            }
            if (responseStub == null) return;

            C2SDemonRefineResuleResponse response = null;

            try
            {
                response = (C2SDemonRefineResuleResponse)responseStub;


                if (response.demon != null)
                {
                    bagModelData.UpdateDemonSpiritInfo(response.demon);
                }


                // This runs after the model update so the refine screen redraws from the new data;
                // the dialog closes last.
                Messenger.Broadcast(DgMsgID.MSG_refreashDemonSpiritInfo);


                Messenger.Broadcast<string>(DgMsgID.MSG_CloseDialog, UGUI_demonSpirit_resourch_dialogCtrl.StrName);
            }
            catch (Exception exc)
            {
                LSLog.LogException(exc);
            }
        }
        #endregion

        public override void Finalized()
        {
            base.Finalized();
        }
        #endregion
    }
}
