/*
 * Sends activate, put-on and put-off requests for head frames to the server and handles each
 * reply. Each public method puts the head frame id in a request, registers the matching callback
 * with RpcNet.Instance.SetCallBack and then calls the stub. Each callback runs in the same order.
 * An error stub is broadcast to the tips controller and handling stops, and a null response stops
 * silently. Otherwise the callback updates the player show data, shows a localized tip of the item
 * name followed by a fixed suffix, and asks the viewer panel to refresh. Exceptions raised during
 * handling are logged and not rethrown.
 */
using System.Collections.Generic;
using System;
using Global;
using Tableload;
using protocol;

#region 模块信息
/*==============================================================================
* 模块名: UGUI_playerInfo_Setting_headFrameCtrl 
* 创建时间: 2019/4/29
==============================================================================*/
#endregion
namespace JalreRia
{
    public class UGUI_playerInfo_Setting_headFrameCtrl : UGUIController
    {
        #region fields

        private GameModel.PlayerModel m_playerData;

        /// <summary>
        /// Reads GameModel.ModelLayer.Instance.playerModel on first use and caches it in
        /// m_playerData, so later reads return the cached model without looking it up again.
        /// </summary>
        GameModel.PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                {
                    return m_playerData;
                }

                return m_playerData = GameModel.ModelLayer.Instance.playerModel;
            }
        }

        #endregion

        #region pub funcs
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

        public override void Finalized()
        {
            base.Finalized();
        }

        #endregion

        #region pri funcs
        #region 头名片
        /// <summary> 激活峰冠 </summary>
        public void TitleActive(int itemId)
        {
            C2SHeadFrameActiveRequest req = new C2SHeadFrameActiveRequest();
            req.head_frame_id = itemId;
            // The callback is registered before the stub call, and the returned controller is
            // passed to that call so that this request's reply reaches
            // OnC2SHeadFrameActiveResponse.
            var controller = RpcNet.Instance.SetCallBack(OnC2SHeadFrameActiveResponse);
            RpcNet.stubMasterS.HeadFrameActive(controller, req, null);
        }

        void OnC2SHeadFrameActiveResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // The error is checked first. Its code goes to the tips controller as the payload, and
            // no model or view is touched.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;

                Messenger.Broadcast<string, object>(DgMsgID.CommonMsgID.TipsCtrlMsgId, "UGUI_Prompt_TipsCtrl", error.code);

                return;
            }

            // A reply that has neither an error nor a response does nothing and shows no tip.
            if (responseStub == null)
            {
                return;
            }
            C2SHeadFrameActiveResponse result = null;
            try
            {
                // A failed cast throws here and is logged by the catch below.
                result = (C2SHeadFrameActiveResponse)responseStub;
                // The activation reply carries the item itself, so its item_id finds the config
                // directly. The put-on and put-off handlers must search the table instead.
                StrucCTblItem itemCfg = tablemgr.Instance.g_oTblItem.Get(result.head_frame.item_id);
                string itemTxt = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemCfg.m_strName, ref itemTxt);
                string txt = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_Designation_Active", ref txt);
                // The tip joins the item name and the suffix with no separator: a name "A" and a
                // suffix "B" give "AB".
                Messenger.Broadcast<string, object>(DgMsgID.CommonMsgID.TipsCtrlMsgId, "UGUI_Prompt_TipsCtrl", string.Format("{0}{1}", itemTxt, txt));

                //更新资料
                Messenger.Broadcast(DgMsgID.PlayerShowMsgId.UpdatePlayerShowMsgId, result.profile);
                // UpdateHeadFrameData takes a list, so the single returned item is wrapped in one.
                List<Item> itemList = new List<Item>();
                itemList.Add(result.head_frame);
                // The bag is updated before ActiveHeadFrame so that the panel's refresh sees the
                // item's new active_time.
                GameModel.ModelLayer.Instance.bagModelData.UpdateHeadFrameData(itemList);

                (this.viewer as UGUI_playerInfo_Setting_headFramePanel).ActiveHeadFrame();
            }
            catch (Exception e)
            {
                // Any failure inside the try (cast, config lookup, or a viewer that is not the
                // head frame panel) is logged. Broadcasts already sent before the failure are not
                // undone.
                LSLog.LogException(e);
            }
        }

        /// <summary> 卸下 </summary>
        public void PutOff(int itemId)
        {
            C2SHeadFramePutOffRequest req = new C2SHeadFramePutOffRequest();
            req.head_frame_id = itemId;
            var controller = RpcNet.Instance.SetCallBack(OnC2SHeadFramePutOffResponse);
            RpcNet.stubMasterS.HeadFramePutOff(controller, req, null);
        }

        void OnC2SHeadFramePutOffResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;

                Messenger.Broadcast<string, object>(DgMsgID.CommonMsgID.TipsCtrlMsgId, "UGUI_Prompt_TipsCtrl", error.code);

                return;
            }

            if (responseStub == null)
            {
                return;
            }
            C2SHeadFramePutOffResponse result = null;
            try
            {
                result = (C2SHeadFramePutOffResponse)responseStub;
                // The put-off reply is not used to find the item. The head frame id is read back
                // from the original request in requestStub.
                C2SHeadFramePutOffRequest req = (C2SHeadFramePutOffRequest)requestStub;
                //更新资料
                Messenger.Broadcast(DgMsgID.PlayerShowMsgId.UpdatePlayerShowMsgId, result.profile);
                // The master show info is updated before UpdateSelfPlayerShowInfo and RefreshView
                // run, so both see the frame as no longer worn.
                playerData.m_MasterModel.UpdatePlayerShow(result.master_show_info);

                StrucCTblItem itemCfg = null;
                // Linear scan for the first item-table row of type 56 whose m_nConvertID equals
                // the request's head frame id. If none matches, itemCfg stays null and reading its
                // name throws into the catch, so no tip or refresh follows.
                foreach (var temp in tablemgr.Instance.g_oTblItem.m_hTblItem)
                {
                    if (temp.Value.m_nType == 56 && temp.Value.m_nConvertID == req.head_frame_id)
                    {
                        itemCfg = temp.Value;
                        break;
                    }
                }
                string itemTxt = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemCfg.m_strName, ref itemTxt);
                string txt = "";
                // Only the suffix key differs between handlers: put-off uses "KEY_4", put-on
                // "key_Designation_Dress" and activation "key_Designation_Active".
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_4", ref txt);
                Messenger.Broadcast<string, object>(DgMsgID.CommonMsgID.TipsCtrlMsgId, "UGUI_Prompt_TipsCtrl", string.Format("{0}{1}", itemTxt, txt));
                // Asks listeners to redraw the player's own show info after the model change
                // above.
                Messenger.Broadcast(DgMsgID.PlayerShowMsgId.UpdateSelfPlayerShowInfo);
                (this.viewer as UGUI_playerInfo_Setting_headFramePanel).RefreshView();
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }
        /// <summary> 使用 </summary>
        public void PutOn(int itemId)
        {
            C2SHeadFramePutOnRequest req = new C2SHeadFramePutOnRequest();
            req.head_frame_id = itemId;
            var controller = RpcNet.Instance.SetCallBack(OnC2SHeadFramePutOnResponse);
            RpcNet.stubMasterS.HeadFramePutOn(controller, req, null);
        }

        void OnC2SHeadFramePutOnResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;

                Messenger.Broadcast<string, object>(DgMsgID.CommonMsgID.TipsCtrlMsgId, "UGUI_Prompt_TipsCtrl", error.code);

                return;
            }

            if (responseStub == null)
            {
                return;
            }
            C2SHeadFramePutOnResponse result = null;
            try
            {
                result = (C2SHeadFramePutOnResponse)responseStub;
                //更新资料
                Messenger.Broadcast(DgMsgID.PlayerShowMsgId.UpdatePlayerShowMsgId, result.profile);
                // The worn frame is stored in the master model before the view refresh so that
                // RefreshView's worn check reads the new id.
                playerData.m_MasterModel.UpdatePlayerShow(result.master_show_info);
                // As in put-off, the id used to find the item name comes from the request, not the
                // reply.
                C2SHeadFramePutOnRequest req = (C2SHeadFramePutOnRequest)requestStub;
                //刷新玩家信息
                StrucCTblItem itemCfg = null;
                // Same first-match search as in put-off; if no row matches, the exception is
                // logged and no tip or refresh follows.
                foreach (var temp in tablemgr.Instance.g_oTblItem.m_hTblItem)
                {
                    if (temp.Value.m_nType == 56 && temp.Value.m_nConvertID == req.head_frame_id)
                    {
                        itemCfg = temp.Value;
                        break;
                    }
                }
                string itemTxt = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemCfg.m_strName, ref itemTxt);
                string txt = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_Designation_Dress", ref txt);
                Messenger.Broadcast<string, object>(DgMsgID.CommonMsgID.TipsCtrlMsgId, "UGUI_Prompt_TipsCtrl", string.Format("{0}{1}", itemTxt, txt));
                // The own-info broadcast comes before RefreshView, after both model updates above.
                Messenger.Broadcast(DgMsgID.PlayerShowMsgId.UpdateSelfPlayerShowInfo);
                (this.viewer as UGUI_playerInfo_Setting_headFramePanel).RefreshView();
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }

        #endregion
        #endregion
    }
}
