/*
 * Controller for the main collection screen; it sends collection requests to the login server and
 * applies their replies. Each Req method builds a protobuf request and registers its matching
 * callback through RpcNet.Instance.SetCallBack. Each callback follows the same order: show the
 * server error code as a tip and stop; log and stop on a missing response; cast and update
 * ModelLayer.Instance.collectionModel inside a try block; then, except for the info and ties
 * replies, refresh UGUI_collectionView if it is open. InitCtrl subscribes two message handlers
 * that Finalized removes, so the two methods must stay paired.
 */
using System;
using System.Collections.Generic;
using Global;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Tableload;
using GameData;
using protocol;
using GameModel;

namespace JalreRia
{
    public class UGUI_collectionCtrl : UGUIController
    {
        /// <summary>
        /// Looks the controller up through UIManager on every access rather than caching it.
        /// </summary>
        public static UGUI_collectionCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl < UGUI_collectionCtrl>();}
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
            //进度可领取更新
            Messenger.AddListener(DgMsgID.UPDATE_COLLECTION_POINT, OnUpdateClaimPoint);
            //红点关闭
            Messenger.AddListener(DgMsgID.UPDATE_COLLECTION_RED_POINT, OnRedPoint);
        }

        public override void Finalized()
        {
            // Removes exactly the two handlers that InitCtrl added, keeping subscription and
            // removal symmetric.
            Messenger.RemoveListener(DgMsgID.UPDATE_COLLECTION_POINT, OnUpdateClaimPoint);
            Messenger.RemoveListener(DgMsgID.UPDATE_COLLECTION_RED_POINT, OnRedPoint);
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

        #region 红点
        /// <summary>
        /// Forwards the red-dot refresh only while the collection view exists and is shown; a
        /// hidden view is left alone.
        /// </summary>
        private void OnRedPoint()
        {
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionView).RefreshPointRed();
            }
        }
        #endregion

        #region  更新可领取积分
        /// <summary>
        /// Same guard as OnRedPoint, but it refreshes the claimable points instead.
        /// </summary>
        private void OnUpdateClaimPoint()
        {
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionView).UpdateClaimPoint();
            }
        }
        #endregion

        #region 光技数据信息ProtoFunc

        /// <summary>
        /// Reply to the collection info request; on success the whole response goes to the
        /// collection model, and no view is refreshed here.
        /// </summary>
        private void OnC2SCollectionInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            //返回出错时的数据
            if (errorStub != null)
            {
                // The server's error code is shown as a tip through UGUI_Prompt_TipsCtrl, and the
                // model is left unchanged.
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UGUI_PROMPT_TIP_MSG, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterWuXingLuLevelUpResponse responseStub == null");
                return;
            }

            C2SCollectionInfoResponse res = null;
            try
            {
                res = (C2SCollectionInfoResponse)responseStub;
                ModelLayer.Instance.collectionModel.SetCollectionInfo(res);
            }
            catch (Exception e)
            {
                // A failed cast or model update is logged with its message and ends the handler.
                LSLog.LogError(e.Message);
                return;
            }
        }

        /// <summary>
        /// Sends a request with no fields set; the reply arrives in OnC2SCollectionInfoResponse.
        /// </summary>
        public void ReqC2SCollectionInfoRequest()
        {
            C2SCollectionInfoRequest req = new C2SCollectionInfoRequest();

            RpcNet.stubCollectionS.CollectionInfo(RpcNet.Instance.SetCallBack(OnC2SCollectionInfoResponse,ServerType.Login), req, null);
        }
        #endregion

        #region 激活羁绊光技
        //激活羁绊光技
        private void OnC2SCollectionActivateBuddyResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            //返回出错时的数据
            if (errorStub != null)
            {
                // On error, only the tip is shown; no star-up popup opens and the view is not
                // refreshed.
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UGUI_PROMPT_TIP_MSG, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SCollectionActivateBuddyResponse responseStub == null");
                return;
            }

            // The request object comes back with the reply, and its buddy_id identifies which
            // buddy changed.
            C2SCollectionActivateBuddyResponse res = null;
            C2SCollectionActivateBuddyRequest req = null;
            try
            {
                res = (C2SCollectionActivateBuddyResponse)responseStub;
                req = (C2SCollectionActivateBuddyRequest)requestStub;
                Messenger.Broadcast(DgMsgID.UPDATE_PLAYER_PROFILE, res.profile);
                int templateid = req.buddy_id;
                // The star count before the update is read from the model first, and a buddy with
                // no entry counts as 0 stars. Example: a buddy going from activation 2 to 3 yields
                // preStar 2 and nextStar 3, and the popup lists rewards for level 3 only.
                int preStar = 0;

                if (ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(templateid) != null)
                {
                    preStar = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(templateid).activation;
                }
                // The model must be updated before nextStar is read, because the new activation
                // comes from res.buddy.
                ModelLayer.Instance.collectionModel.SetCollectionBuddyInfo(res.buddy);
                int nextStar = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(templateid).activation;
                // The array order (template id, previous stars, new stars) is the order in which
                // UGUI_collectionBuddyStarUpView.Show unpacks it.
                Messenger.Broadcast<string, object>(DgMsgID.UGUI_PROMPT_TIP_MSG, "UGUI_collectionBuddyStarUpCtrl", new object[] { templateid, preStar,nextStar});
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // Only after a successful update does the open collection view redraw the entry for
            // the activated buddy id.
            if (req != null && viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionView).ShowCollectionBuddyItem(req.buddy_id);
            }
        }

        /// <summary>
        /// Asks the server to activate or raise the buddy with this template id;
        /// OnC2SCollectionActivateBuddyResponse handles the reply.
        /// </summary>
        public void ReqC2SActivateBuddyRequest(int templateid)
        {
            C2SCollectionActivateBuddyRequest req = new C2SCollectionActivateBuddyRequest();
            req.buddy_id = templateid;
            RpcNet.stubCollectionS.ActivateBuddy(RpcNet.Instance.SetCallBack(OnC2SCollectionActivateBuddyResponse, ServerType.Login), req, null);
        }
        #endregion


        #region 领取积分
        /// <summary>
        /// Reply to claiming collection points. It shows any granted items in a reward dialog,
        /// stores the returned buddy data and then updates the claimable points on the open view.
        /// </summary>
        private void OnC2SGetCollectionPointResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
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
                LSLog.LogError("C2SMasterWuXingLuLevelUpResponse responseStub == null");
                return;
            }

            C2SGetCollectionPointResponse res = null;
            try
            {
                res = (C2SGetCollectionPointResponse)responseStub;

                // The dialog opens only when the reply carries at least one shown item. The
                // convert list is passed as null when absent, together with the text key
                // text_Rewards.
                if (res.prize_show_item != null && res.prize_show_item.prize_show_item.Count > 0)
                {
                    List<ConvertItem> items = null;
                    if (res.prize_show_item.show_convert_items != null)
                    {
                        items = res.prize_show_item.show_convert_items;
                    }
                    Messenger.Broadcast<string, object>(DgMsgID.UGUI_PROMPT_TIP_MSG, "UE_Common_ItemDialogCtrl", new object[] { res.prize_show_item.prize_show_item, items, "text_Rewards" });
                }

                // Stored after the dialog broadcast, so an exception here still leaves the dialog
                // shown but skips the view update below.
                ModelLayer.Instance.collectionModel.SetCollectionBuddyInfo(res.buddy);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

             if (viewer != null && viewer.IsShow)
             {
                (viewer as UGUI_collectionView).UpdateClaimPoint();
             }
        }

        /// <summary>
        /// The request carries no fields; OnC2SGetCollectionPointResponse handles the reply.
        /// </summary>
        public void ReqC2SGetCollectionPointRequest()
        {
            C2SGetCollectionPointRequest req = new C2SGetCollectionPointRequest();
            RpcNet.stubCollectionS.GetCollectionPoint(RpcNet.Instance.SetCallBack(OnC2SGetCollectionPointResponse, ServerType.Login), req, null);
        }
        #endregion

        #region 激活羁绊等级ProtoFunc
        /// <summary>
        /// Reply to the collection level-up. It updates the player profile, shows rewards the same
        /// way as the point claim, stores the buddy data and then redraws the whole collection view
        /// through ShowCollection.
        /// </summary>
        private void OnC2SCollectionLevelUpResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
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

            C2SCollectionLevelUpResponse res = null;
            try
            {
                res = (C2SCollectionLevelUpResponse)responseStub;
                Messenger.Broadcast(DgMsgID.UPDATE_PLAYER_PROFILE, res.profile);
                if (res.prize_show_item != null && res.prize_show_item.prize_show_item.Count > 0)
                {
                    List<ConvertItem> items = null;
                    if (res.prize_show_item.show_convert_items != null)
                    {
                        items = res.prize_show_item.show_convert_items;
                    }
                    Messenger.Broadcast<string, object>(DgMsgID.UGUI_PROMPT_TIP_MSG, "UE_Common_ItemDialogCtrl", new object[] { res.prize_show_item.prize_show_item, items, "text_Rewards" });
                }


                ModelLayer.Instance.collectionModel.SetCollectionBuddyInfo(res.buddy);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

             if (viewer != null && viewer.IsShow)
             {
                (viewer as UGUI_collectionView).ShowCollection();
             }
        }

        /// <summary>
        /// Sends a level-up request with no fields set; OnC2SCollectionLevelUpResponse handles the
        /// reply.
        /// </summary>
        public void ReqC2SCollectionLevelUpRequest()
        {
            C2SCollectionLevelUpRequest req = new C2SCollectionLevelUpRequest();
            RpcNet.stubCollectionS.LevelUp(RpcNet.Instance.SetCallBack(OnC2SCollectionLevelUpResponse, ServerType.Login), req, null);
        }
        #endregion

        #region 激活羁绊ProtoFunc
        //激活羁绊
        private void OC2SCollectionActivateTiesResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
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

            C2SCollectionActivateTiesResponse res = null;
            C2SCollectionActivateTiesRequest req = null;

            // oldStar defaults to 0 for ties with no model entry yet, and curStar defaults to 1;
            // both are read from the model on success.
            int oldStar = 0;
            int curStar = 1;
            try
            {
                res = (C2SCollectionActivateTiesResponse)responseStub;
                req = (C2SCollectionActivateTiesRequest)requestStub;

                Messenger.Broadcast(DgMsgID.UPDATE_PLAYER_PROFILE, res.profile);
                // The previous activation is read before SetCollectionTies replaces the entry, and
                // the new one after it. Example: an entry whose activation goes from 1 to 2 gives
                // oldStar 1 and curStar 2.
                if (ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(req.ties_id) != null)
                {
                    oldStar = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(req.ties_id).activation;
                }
                ModelLayer.Instance.collectionModel.SetCollectionTies(res.ties);
                curStar = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(req.ties_id).activation;
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // These broadcasts run only after a successful update, because the catch returns.
            // Instead of refreshing UGUI_collectionView, they go to the ties screen with the ties
            // id, then to the ties star-up popup with (ties id, old stars, new stars).
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_ENTER_COLLECTION_TIE_MSG, "UGUI_collectionTiesCtrl", req.ties_id);
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_PROMPT_TIP_MSG, "UGUI_collectionTiesUpCtrl", new object[] { req.ties_id,oldStar,curStar});
        }

        /// <summary>
        /// Asks the server to activate the ties with this id; OC2SCollectionActivateTiesResponse
        /// handles the reply.
        /// </summary>
        public void ReqC2SCollectionActivateTiesRequest(int tiesid)
        {
            C2SCollectionActivateTiesRequest req = new C2SCollectionActivateTiesRequest();
            req.ties_id = tiesid;
            RpcNet.stubCollectionS.ActivateTies(RpcNet.Instance.SetCallBack(OC2SCollectionActivateTiesResponse, ServerType.Login), req, null);
        }
        #endregion

    }
}
