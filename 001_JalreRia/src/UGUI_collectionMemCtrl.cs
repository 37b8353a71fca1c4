/*
 * Controller for the relic screen drawn by UGUI_collectionMemView. Its lifecycle overrides only
 * forward to UGUIController. Its own work is sending a relic activation request to the login
 * server. When the reply succeeds, it stores the returned relic in the collection model and calls
 * Show(null) on the open view, so the list, selection and right panel are rebuilt.
 */
using System;
using Global;
using UnityEngine;
using ProtoBuf;
using Tableload;
using GameData;
using protocol;
using GameModel;

namespace JalreRia
{
    public class UGUI_collectionMemCtrl : UGUIController
    {
        public static UGUI_collectionMemCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl < UGUI_collectionMemCtrl>();}
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        #region 激活羁绊激活回忆ProtoFunc
        /// <summary>
        /// Receives the reply to ReqC2SCollectionActivateRelicRequest. Errors are shown as a tip
        /// with the server code, and a missing reply is logged; both leave the view as it was.
        /// </summary>
        private void OnC2SCollectionActivateTiesResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            //返回出错时的数据
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UGUI_PROMPT_TIP_MSG, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SCollectionLevelUpResponse responseStub == null");
                return;
            }

            C2SCollectionActivateRelicResponse res = null;
            C2SCollectionActivateRelicRequest req = null;
            try
            {
                res = (C2SCollectionActivateRelicResponse)responseStub;
                req = (C2SCollectionActivateRelicRequest)requestStub;
                // The model is updated before the view refresh below, because the view reads
                // collected state from the model.
                ModelLayer.Instance.collectionModel.SetCollectionRelicInfo(res.relic);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // Show(null) moves the selection back to the first relic, because the view's Show
            // selects _relicItems[0] whenever the list is not empty.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionMemView).Show(null);
            }
        }

        /// <summary>
        /// Called from the relic view's activate button with the id of the selected relic.
        /// </summary>
        public void ReqC2SCollectionActivateRelicRequest(int relicid)
        {
            C2SCollectionActivateRelicRequest req = new C2SCollectionActivateRelicRequest();
            req.relic_id = relicid;
            RpcNet.stubCollectionS.ActivateRelic(RpcNet.Instance.SetCallBack(OnC2SCollectionActivateTiesResponse, ServerType.Login), req, null);
        }
        #endregion

    }
}
