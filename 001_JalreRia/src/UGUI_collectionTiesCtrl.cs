/*
 * Sends the request that activates or raises a collection tie, and handles the server's reply.
 * ReqC2SCollectionActivateTiesRequest posts the tie id to the lobby server, with
 * OC2SCollectionActivateTiesResponse as the callback. The reply updates the player profile and the
 * stored tie record. It then opens the tie level-up popup with the tie id and the activation
 * levels before and after, and refreshes the ties view if that view is showing.
 */
using System;
using GameModel;
using Global;
using net;
using ProtoBuf;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// 羁绊控制器
    /// </summary>
    public class UGUI_collectionTiesCtrl : UGUIController
    {
        /// <summary>
        /// 缓存本类
        /// </summary>
        /// <value>UGUI_collectionTiesCtrl.</value>
        public static UGUI_collectionTiesCtrl Instance
        {
            get
            {
                // Resolved from the UI manager's current layer on every access.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_collectionTiesCtrl>() as UGUI_collectionTiesCtrl;
            }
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

        /// <summary>
        /// OC2s the get collection tiesResponse.
        /// </summary>
        private void OC2SCollectionActivateTiesResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                // A server error is shown as a prompt carrying the error code, and no model state
                // is changed.
                protocol.Error com = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_COMMONUI, "UGUI_Prompt_TipsCtrl", com.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SCollectionLevelUpResponse responseStub == null");
                return;
            }

            C2SCollectionActivateTiesResponse response = null;
            C2SCollectionActivateTiesRequest request = null;
            // prelevel stays 0 when the tie had no stored record before this reply, which is the
            // case for a first activation.
            int prelevel = 0;
            int nextlevel = 1;
            try
            {
                response = (C2SCollectionActivateTiesResponse)responseStub;
                request = (C2SCollectionActivateTiesRequest)requestStub;
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.UPDATE_PLAYERPROFILE, response.profile);
                // The old activation must be read before SetCollectionTies overwrites the record;
                // otherwise prelevel and nextlevel would always be equal.
                if (ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(request.ties_id) != null)
                {
                    prelevel = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(request.ties_id).activation;
                }
                ModelLayer.Instance.collectionModel.SetCollectionTies(response.ties);
                nextlevel = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(request.ties_id).activation;
            }
            catch (Exception e)
            {
                // Any cast or lookup failure in the block is logged, and the popup and refresh are
                // skipped.
                LSLog.LogError(e.Message);
                return;
            }

            // The popup view reads this array by position: tie id, previous level, new level.
            Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_COMMONUI, "UGUI_collectionTiesUpCtrl", new object[3] { request.ties_id, prelevel, nextlevel });
            // Reselecting the tie re-renders every left row and the center and right panels from
            // the updated model.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionTiesView).SelectLeftItem(request.ties_id);
            }
        }

        /// <summary>
        /// Reqs the C2s collection tiesRequest.
        /// </summary>
        /// <param name="tiesid">Tiesid.</param>
        public void ReqC2SCollectionActivateTiesRequest(int tiesid)
        {
            // The reply arrives later in OC2SCollectionActivateTiesResponse, which reads ties_id
            // back from this request object.
            C2SCollectionActivateTiesRequest request = new C2SCollectionActivateTiesRequest();
            request.ties_id = tiesid;
            RpcNet.stubCollectionS.ActivateTies(RpcNet.Instance.SetCallBack(OC2SCollectionActivateTiesResponse, ServerType.Lobby), request);
        }
    }
}
