/*
 * Drives the gem main view by sending gem RPCs (stone upgrade, stone inlay, fetch all) and
 * handling their replies. Each reply handler follows the same order. A server error becomes a tip
 * prompt and a null response is logged, and both return early. Otherwise the response is cast and
 * its data is broadcast or written to the master model, and the view is redrawn only if that step
 * did not throw. InitCtrl and Finalized add and remove a player-property listener, which also
 * redraws the view while it is shown.
 */
using System;
using UnityEngine;
using GameData;
using protocol;
using net;
using ProtoBuf;
using GameModel;



namespace JalreRia
{
    public class UGUI_gemMainCtrl : UGUIController
    {
        /// <summary>
        /// Nothing is cached, so each access looks the controller up again through the main UI
        /// layer.
        /// </summary>
        public static UGUI_gemMainCtrl Instance { get { return UIManager.Instance().GetLayer<UI_MainLayer>().GetUICtrl<UGUI_gemMainCtrl>(); } }

        public override void InitCtrl()
        {
            base.InitCtrl();
            // The removal in Finalized must use the same message ID and handler, so the listener
            // does not outlive the controller.
            Global.Messenger.AddListener(DgMsgID.MSG_PLAYER_PROPERTY_MODIFY, OnUpdateEvent);
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.MSG_PLAYER_PROPERTY_MODIFY, OnUpdateEvent);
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

        private void OnUpdateEvent()
        {
            // Only a view that exists and is currently shown is redrawn; a hidden view is not
            // touched.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_gemMainView).Show();
            }
        }

        private void OnC2SMasterInlayStoneResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // On a server error the raw error code goes to the tip prompt, and no model state
            // changes.
            if (errorStub != null)
            {
                Error err = errorStub as Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.PROMPT_TIPS_SIGN, NameFields<UGUI_Prompt_TipsCtrl>.NameConst, err.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterInlayStoneResponse responseStub==null");
                return;
            }
            C2SMasterInlayStoneResponse rsp = null;
            try
            {
                // If the cast yields null, reading rsp.profile throws; the catch below logs it and
                // skips the view refresh.
                rsp = responseStub as C2SMasterInlayStoneResponse;
                // Money display first, then stone data, then the master model's upgrade info with
                // the flag set to true.
                Global.Messenger.Broadcast(DgMsgID.MSG_UPDATE_MONEY_SHOW, rsp.profile);
                Global.Messenger.Broadcast(DgMsgID.MSG_MASTER_UPDATE, rsp.stone);
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdateUpgradeInfo(rsp.upgrade_expert_info, true);
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
                return;
            }
            // The view is redrawn and the selection effect played only after every update in the
            // try block succeeded.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_gemMainView).Show();
                (viewer as UGUI_gemMainView).PlaySelectEffect();
            }
        }

	    /// <summary>
        /// 请求宝石合成
        /// </summary>
        public void ReqC2SMasterUpgradeStoneRequest(int equipPos, int slotIndex)
        {
            // The equipment position and stone slot index together name the slot whose stone is
            // upgraded.
            var req = new C2SMasterUpgradeStoneRequest();
            req.equip_pos = equipPos;
            req.stone_pos = slotIndex;
            ((C2SMasterService)RpcNet.stubMasterS).UpgradeStone(RpcNet.Instance.SetCallBack(OnC2SMasterUpgradeStoneResponse), req, null);
        }

        /// <summary>
        /// 请求镶嵌
        /// </summary>
        public void ReqC2SMasterInlayStoneRequest(int equipPos, int slotIndex, int stoneID)
        {
            var req = new C2SMasterInlayStoneRequest();
            req.equip_pos = equipPos;
            req.stone_pos = slotIndex;
            // template_id carries the stone ID to place into the given equipment position and
            // slot.
            req.template_id = stoneID;
            ((C2SMasterService)RpcNet.stubMasterS).InlayStone(RpcNet.Instance.SetCallBack(OnC2SMasterInlayStoneResponse), req, null);
        }

        private void OnC2SMasterUpgradeStoneResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = errorStub as Error;
                // Unlike the inlay and get-all handlers, this one turns the code into message text
                // through the tips controller before broadcasting it.
                string errMsg = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.PROMPT_TIPS_SIGN, NameFields<UGUI_Prompt_TipsCtrl>.NameConst, errMsg);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterInlayStoneResponse responseStub==null");
                return;
            }
            C2SMasterUpgradeStoneResponse rsp = null;
            try
            {
                rsp = responseStub as C2SMasterUpgradeStoneResponse;
                Global.Messenger.Broadcast(DgMsgID.MSG_UPDATE_MONEY_SHOW, rsp.profile);
                Global.Messenger.Broadcast(DgMsgID.MSG_MASTER_UPDATE, rsp.stone);
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdateUpgradeInfo(rsp.upgrade_expert_info, true);
                // Only the upgrade path also announces MSG_MASTER_UPGRADE_INFO_UPDATE, after the
                // model has been updated.
                Global.Messenger.Broadcast(DgMsgID.MSG_MASTER_UPGRADE_INFO_UPDATE);
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
                return;
            }
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_gemMainView).Show();
                (viewer as UGUI_gemMainView).PlaySelectEffect();
            }
        }

        /// <summary>
        /// 获取宝石列表
        /// </summary>
        private void OnC2SMasterGetAllResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = errorStub as Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.PROMPT_TIPS_SIGN, NameFields<UGUI_Prompt_TipsCtrl>.NameConst, err.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterGetAllResponse responseStub==null");
                return;
            }

            C2SMasterGetAllResponse rsp = null;
            try
            {
                rsp = responseStub as C2SMasterGetAllResponse;
                // The whole response is broadcast for listeners to read; this handler writes
                // nothing to the model itself.
                Global.Messenger.Broadcast(DgMsgID.MSG_MASTER_GetAllItem, rsp);
            }
            catch (Exception e)
            {
                // Only the exception message is logged here, while the other two handlers log the
                // full exception.
                LSLog.LogError(e.Message);
                return;
            }

            if (viewer != null && viewer is UGUI_EquipView)
            {
                (viewer as UGUI_gemMainView).Show();
            }
        }

        /// <summary>
        /// 获取宝石列表
        /// </summary>
        public void ReqC2SMasterGetAllRequest()
        {
            // The request carries no fields; the reply is routed to OnC2SMasterGetAllResponse
            // through SetCallBack.
            var req = new C2SMasterGetAllRequest();
            ((C2SMasterService)RpcNet.stubMasterS).GetAllItem(RpcNet.Instance.SetCallBack(OnC2SMasterGetAllResponse), req, null);
        }
    }
}
