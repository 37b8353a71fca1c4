/*
 * Sends the forge screen's equipment and stone requests to the Master server and applies each
 * reply. Every Req method builds a protocol request and registers the matching response callback
 * through RpcNet.SetCallBack. Each callback turns an error stub into a tips prompt and logs a null
 * reply. On success it broadcasts the returned profile, equipment or stone data, writes changes
 * into the master model and finally updates the UGUI_EquipForgeView. The intensify pair clears
 * LongPress on send and sets it after success, the elevation pair brackets the call with
 * AddConnectCount and SubtractConnectCount, and RefreshView is subscribed only between InitCtrl
 * and Finalized.
 */
using System;
using Global;

namespace JalreRia
{
    public class UGUI_EquipForgeCtrl : UGUIController
    {
        public static UGUI_EquipForgeCtrl Instance
        {
            get
            {
                // Looked up from the UI manager's current layer on every access, not cached.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_EquipForgeCtrl>();
            }
        }

        /// <summary>
        /// Message handler for C2SMasterUpgradeStoneResponse; it does nothing when no viewer is
        /// attached or the viewer is hidden, so broadcasts while the screen is closed are dropped.
        /// </summary>
        void RefreshView()
        {
            if (viewer == null || !viewer.IsShow) return;
            (viewer as UGUI_EquipForgeView).ResetView();
        }
        /// <summary>
        /// Set to false when an intensify or one-key intensify request is sent, and back to true
        /// only after a successful reply; an error, a null reply or an exception while applying it
        /// leaves it false.
        /// </summary>
        public bool LongPress { get; set; }
        public override void InitCtrl()
        {
            base.InitCtrl();
            // Must be undone by the RemoveListener in Finalized, or RefreshView would stay
            // subscribed after the controller is torn down.
            Global.Messenger.AddListener(DgMsgID.C2SMasterUpgradeStoneResponse, RefreshView);

        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.C2SMasterUpgradeStoneResponse, RefreshView);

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
        /// Same flow as the get-all handler of the equipment screen, except that success ends by
        /// calling SetTabDefault(false) on the forge view.
        /// </summary>
        void OnC2SMasterGetAllResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterGetAllResponse responseStub==null");
                return;
            }
            protocol.C2SMasterGetAllResponse response = null;
            try
            {
                response = (protocol.C2SMasterGetAllResponse)responseStub;
                // Listeners get the whole reply; if the cast or any listener throws, the exception
                // is logged and the view is not touched.
                Global.Messenger.Broadcast<protocol.C2SMasterGetAllResponse>(DgMsgID.C2SMasterGetAllResponse, response);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            if (viewer != null)
            {
                if (viewer is UGUI_EquipForgeView)
                {
                    (viewer as UGUI_EquipForgeView).SetTabDefault(false);
                }
            }
        }

        public void ReqC2SMasterGetAllRequest()
        {
            protocol.C2SMasterGetAllRequest request = new protocol.C2SMasterGetAllRequest();
            // The request carries no fields; OnC2SMasterGetAllResponse receives the reply.
            RpcNet.stubMasterS.GetAllItem(RpcNet.Instance.SetCallBack(OnC2SMasterGetAllResponse, ServerType.Master), request, null);

        }

        /// <summary>
        /// Unlike the get-all handler, this handler first turns the error code into readable text
        /// with UGUI_Prompt_TipsCtrl.GetErrorString before opening the prompt.
        /// </summary>
        void OnC2SMasterIntensifyEquipResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                string tipcontent = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", tipcontent);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterIntensifyEquipResponse responseStub==null");
                return;
            }
            protocol.C2SMasterIntensifyEquipResponse response = null;
            try
            {
                response = (protocol.C2SMasterIntensifyEquipResponse)responseStub;
                // Broadcasts the returned develop data and profile, then writes the new master
                // level and the equipment directly into the player model, so both listeners and
                // the model are updated before the view.
                Global.Messenger.Broadcast<protocol.MasterEquipInfo>(DgMsgID.UpdateMasterEquip, response.equipdevelop);
                Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.UpdateProfile, response.profile);
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.MasterEquipLevel = response.intensify_master_level;
                // UpdateEquip takes a list, so the single returned equip_info is wrapped in a
                // one-element list.
                var equipInfos = new System.Collections.Generic.List<protocol.MasterEquipInfo>() { response.equip_info };
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdateEquip(equipInfos);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // Only a UGUI_EquipForgeView viewer is reset to its default tab, here with true.
            if (viewer != null)
            {
                if (viewer is UGUI_EquipForgeView)
                {
                    (viewer as UGUI_EquipForgeView).SetTabDefault(true);
                }
            }
            // Reached only after the model update succeeded; every early return above leaves
            // LongPress false.
            LongPress = true;

        }

        public void ReqC2SMasterIntensifyEquipRequest(int id)
        {
            // Cleared before sending, so the flag stays false while the reply is outstanding.
            LongPress = false;
            protocol.C2SMasterIntensifyEquipRequest request = new protocol.C2SMasterIntensifyEquipRequest();
            request.template_id = id;
            RpcNet.stubMasterS.IntensifyEquip(RpcNet.Instance.SetCallBack(OnC2SMasterIntensifyEquipResponse, ServerType.Master), request, null);

        }

        /// <summary>
        /// Takes the same steps as the single intensify handler; only the reply type and the log
        /// text differ.
        /// </summary>
        void OnC2SMasterOneKeyIntensifyEquipResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                var tipcontent = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", tipcontent);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterOneKeyIntensifyEquipResponse responseStub==null");
                return;
            }
            protocol.C2SMasterOneKeyIntensifyEquipResponse response = null;
            try
            {
                response = (protocol.C2SMasterOneKeyIntensifyEquipResponse)responseStub;
                Global.Messenger.Broadcast<protocol.MasterEquipInfo>(DgMsgID.UpdateMasterEquip, response.equipdevelop);
                Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.UpdateProfile, response.profile);
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.MasterEquipLevel = response.intensify_master_level;
                var equipInfos = new System.Collections.Generic.List<protocol.MasterEquipInfo>() { response.equip_info };
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdateEquip(equipInfos);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            if (viewer != null)
            {
                if (viewer is UGUI_EquipForgeView)
                {
                    (viewer as UGUI_EquipForgeView).SetTabDefault(true);
                }
            }
            LongPress = true;
        }

        /// <summary>
        /// Sends the one-key variant for the given template id, with the same LongPress handling as
        /// ReqC2SMasterIntensifyEquipRequest.
        /// </summary>
        public void ReqC2SMasterOneKeyIntensifyEquipRequest(int id)
        {
            LongPress = false;
            protocol.C2SMasterOneKeyIntensifyEquipRequest request = new protocol.C2SMasterOneKeyIntensifyEquipRequest();
            request.template_id = id;
            RpcNet.stubMasterS.OneKeyIntensifyEquip(RpcNet.Instance.SetCallBack(OnC2SMasterOneKeyIntensifyEquipResponse, ServerType.Master), request, null);

        }

        void OnC2SMasterEquipElevationResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Runs before any early return, so every reply, including an error or a null one,
            // balances the AddConnectCount made when the request was sent.
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                string tipcontent = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", tipcontent);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterEquipElevationResponse responseStub==null");
                return;
            }
            protocol.C2SMasterEquipElevationResponse response = null;
            try
            {
                // Unlike the intensify replies, this one leaves MasterEquipLevel unchanged; it
                // only broadcasts and updates the single equipment entry.
                response = (protocol.C2SMasterEquipElevationResponse)responseStub;
                Global.Messenger.Broadcast<protocol.MasterEquipInfo>(DgMsgID.UpdateMasterEquip, response.equipdevelop);
                Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.UpdateProfile, response.profile);
                var equipInfos = new System.Collections.Generic.List<protocol.MasterEquipInfo>() { response.equip_info };
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdateEquip(equipInfos);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // On success the forge view switches to its forging state through SetForging.
            if (viewer != null)
            {
                if (viewer is UGUI_EquipForgeView)
                {
                    (viewer as UGUI_EquipForgeView).SetForging();
                }
            }
        }

        public void ReqC2SMasterEquipElevationRequest(int id)
        {
            // Counted before the request is sent; the response handler subtracts it again on every
            // path.
            AddConnectCount(false);
            protocol.C2SMasterEquipElevationRequest request = new protocol.C2SMasterEquipElevationRequest();
            request.template_id = id;
            RpcNet.stubMasterS.EquipElevation(RpcNet.Instance.SetCallBack(OnC2SMasterEquipElevationResponse, ServerType.Master), request, null);

        }


        /// <summary>
        /// Applies an inlay reply: the error prompt gets the raw error code, and success broadcasts
        /// the profile and stone, then refreshes upgrade info in the model with the true flag.
        /// </summary>
        void OnC2SMasterInlayStoneResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterInlayStoneResponse responseStub==null");
                return;
            }
            protocol.C2SMasterInlayStoneResponse response = null;
            try
            {
                response = (protocol.C2SMasterInlayStoneResponse)responseStub;
                Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.UpdateProfile, response.profile);
                Global.Messenger.Broadcast<protocol.MasterStoneInfo>(DgMsgID.UpdateStone, response.stone);
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdateUpgradeInfo(response.upgrade_expert_info, true);
            }
            catch (Exception e)
            {
                // Logs the whole exception rather than only its message, and skips the view
                // refresh.
                LSLog.LogException(e);
                return;
            }
            if (viewer != null)
            {
                // ResetView is called only while the view is shown.
                if (viewer.IsShow)
                {
                    (viewer as UGUI_EquipForgeView).ResetView();
                }
            }
        }

        /// <summary>
        /// equipPos and slotIndex go into equip_pos and stone_pos, and stoneID goes into
        /// template_id; all three are sent as given.
        /// </summary>
        public void ReqC2SMasterInlayStoneRequest(int equipPos, int slotIndex, int stoneID)
        {
            protocol.C2SMasterInlayStoneRequest request = new protocol.C2SMasterInlayStoneRequest();
            request.equip_pos = equipPos;
            request.stone_pos = slotIndex;
            request.template_id = stoneID;
            RpcNet.stubMasterS.InlayStone(RpcNet.Instance.SetCallBack(OnC2SMasterInlayStoneResponse, ServerType.Master), request, null);

        }

        /// <summary>
        /// Handles a stone upgrade reply like the inlay reply, but with a readable error string and
        /// an extra ShowStoneCombinPanel broadcast after the model update.
        /// </summary>
        void OnC2SMasterUpgradeStoneResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                string tipcontent = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", tipcontent);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterInlayStoneResponse responseStub==null");
                return;
            }
            protocol.C2SMasterUpgradeStoneResponse response = null;
            try
            {
                response = (protocol.C2SMasterUpgradeStoneResponse)responseStub;
                Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.UpdateProfile, response.profile);
                Global.Messenger.Broadcast<protocol.MasterStoneInfo>(DgMsgID.UpdateStone, response.stone);
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdateUpgradeInfo(response.upgrade_expert_info, true);
                // Last step in the try block, so it fires only when the cast and the earlier
                // updates did not throw.
                Global.Messenger.Broadcast(DgMsgID.ShowStoneCombinPanel);
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
                return;
            }

            if (viewer != null)
            {
                if (viewer.IsShow)
                {
                    (viewer as UGUI_EquipForgeView).ResetView();
                }
            }
        }

        /// <summary>
        /// No template id is sent here; the request names only the equipment position and the stone
        /// slot.
        /// </summary>
        public void ReqC2SMasterUpgradeStoneRequest(int equipPos, int slotIndex)
        {
            protocol.C2SMasterUpgradeStoneRequest request = new protocol.C2SMasterUpgradeStoneRequest();
            request.equip_pos = equipPos;
            request.stone_pos = slotIndex;
            RpcNet.stubMasterS.UpgradeStone(RpcNet.Instance.SetCallBack(OnC2SMasterUpgradeStoneResponse, ServerType.Master), request, null);

        }
    }
}
