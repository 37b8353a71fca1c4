/*
 * Sends the three title requests, activate, put on and take off, over RpcNet and handles each
 * reply in its own callback. Each callback shows the server error code in the tips UI and stops,
 * returns silently on an empty response, and otherwise works inside a try block, so any exception
 * is logged and skips the remaining steps. A successful reply is broadcast as
 * PLAYER_PROFILE_DATA_CHG, a message of title name plus result text is shown, and the viewer, cast
 * to UGUI_playerInfo_Setting_designationPanel, is told to refresh.
 */
using UnityEngine;
using ProtoBuf;
using protocol;
using System;
using System.Collections.Generic;
using Global;
using GameData;
using net.Controller;
namespace JalreRia
{
    public class UGUI_playerInfo_Setting_designationCtrl : UGUIController
    {
        GameModel.PlayerModel m_playerData;
        /// <summary>
        /// The lifecycle overrides only forward to UGUIController.
        /// </summary>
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

        //称号激活请求
        public void TitleActive(int itemId)
        {
            C2STitleActiveRequest request = new C2STitleActiveRequest();
            // The activation callback does not read this request back; it takes the title from
            // response.title instead.
            request.title_id = itemId;
            //请求
            RpcNet.stubMasterS.TitleActive(RpcNet.Instance.SetCallBack(OnC2STitleActiveResponse), request, null);
        }
        void OnC2STitleActiveResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                // error.code itself is passed as the payload, not a localized string.
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                return;
            }

            C2STitleActiveResponse response = null;
            try
            {
                response = (C2STitleActiveResponse)responseStub;

                // The name comes from the item row of the returned title, and the message is that
                // name followed directly by the key_Designation_Active text with no separator.
                var itemCfg = tablemgr.Instance.g_oTblItem.Get(response.title.item_id);
                string itemName = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(itemCfg.m_strName, ref itemName);
                string str1 = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_Designation_Active", ref str1);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI,"UGUI_Prompt_TipsCtrl", string.Format("{0}{1}", itemName,str1));

                // The profile broadcast and bag update run before the panel refresh; the bag
                // receives a one-element list holding only the returned title.
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PLAYER_PROFILE_DATA_CHG, response.profile);
                List<Item> listChgs = new List<Item>();
                listChgs.Add(response.title);
                // Unlike put on and take off, activation neither stores master show info nor
                // messages the city entity.
                GameModel.ModelLayer.Instance.bagModelData.UpdateDesignationData(listChgs);


                (viewer as UGUI_playerInfo_Setting_designationPanel).ActiveDesignation();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the panel is left as it was.
                LSLog.LogException(ex);
                return;
            }
        }


        //称号脱下
        public void PutOff(int itemId)
        {
            C2STitlePutOffRequest request = new C2STitlePutOffRequest();
            request.title_id = itemId;
            //请求
            RpcNet.stubMasterS.TitlePutOff(RpcNet.Instance.SetCallBack(OnC2SPutOffResponse), request, null);
        }
        /// <summary>
        /// The reply is paired with its request through requestStub, whose title_id drives the name
        /// lookup below.
        /// </summary>
        void OnC2SPutOffResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                return;
            }

            C2STitlePutOffResponse response = null;
            try
            {
                response = (C2STitlePutOffResponse)responseStub;
                var request = (C2STitlePutOffRequest)requestStub;
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PLAYER_PROFILE_DATA_CHG, response.profile);
                // Show info from the reply is stored before the entity is sent MASTER_SHOW further
                // down.
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdatePlayerShow(response.master_show_info);
                //称号脱下成功提示
                Tableload.StrucCTblItem designationData = null;
                // Linear scan of the whole item table for the first row whose m_nType is 6 and
                // whose m_nConvertID equals the requested title id; the break ignores later
                // matches.
                foreach (var item in tablemgr.Instance.g_oTblItem.m_hTblItem)
                {
                    if (item.Value.m_nType == 6 && item.Value.m_nConvertID == request.title_id)
                    {
                        designationData = item.Value;
                        break;
                    }
                }

                string itemName = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(designationData.m_strName, ref itemName);
                string str1 = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_4", ref str1);//成功脱下
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", string.Format("{0}{1}", itemName, str1));

                //通知玩家数据刷新
                if (WorldManager.Instance().m_CityGame.city.entityManager.curEntity != null)
                {
                    // This message is skipped when the city has no current entity, but
                    // NICKNAME_CHG and the panel refresh still run.
                    WorldManager.Instance().m_CityGame.city.entityManager.curEntity.ProcessMsg(EntityMsg.MASTER_SHOW);
                }
                Global.Messenger.Broadcast(DgMsgID.NICKNAME_CHG);
                (viewer as UGUI_playerInfo_Setting_designationPanel).RefreshView();
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
                return;
            }
        }


        //称号穿戴
        public void PutOn(int itemId)
        {
            C2STitlePutOnRequest request = new C2STitlePutOnRequest();
            request.title_id = itemId;
            //请求
            RpcNet.stubMasterS.TitlePutOn(RpcNet.Instance.SetCallBack(OnC2SPutOnResponse), request, null);
        }
        /// <summary>
        /// Same sequence as the take-off handler, differing in the request type and the
        /// key_Designation_Dress text.
        /// </summary>
        void OnC2SPutOnResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                return;
            }

            C2STitlePutOnResponse response = null;
            try
            {
                response = (C2STitlePutOnResponse)responseStub;
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PLAYER_PROFILE_DATA_CHG, response.profile);
                GameModel.ModelLayer.Instance.playerModel.m_MasterModel.UpdatePlayerShow(response.master_show_info);
                                
                // The request is cast only after profile and show info are applied, so a failed
                // cast skips just the steps after it.
                var request = (C2STitlePutOnRequest)requestStub;
                Tableload.StrucCTblItem designationData = null;
                foreach (var item in tablemgr.Instance.g_oTblItem.m_hTblItem)
                {
                    if(item.Value.m_nType == 6 && item.Value.m_nConvertID == request.title_id)
                    {
                        designationData = item.Value;
                        break;
                    }
                }

                string itemName = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(designationData.m_strName, ref itemName);
                string str1 = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_Designation_Dress", ref str1);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", string.Format("{0}{1}", itemName, str1));

                //通知玩家数据刷新
                if (WorldManager.Instance().m_CityGame.city.entityManager.curEntity != null)
                {
                    WorldManager.Instance().m_CityGame.city.entityManager.curEntity.ProcessMsg(EntityMsg.MASTER_SHOW);
                }
                Global.Messenger.Broadcast(DgMsgID.NICKNAME_CHG);
                (viewer as UGUI_playerInfo_Setting_designationPanel).RefreshView();                
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
                return;
            }
        }

        GameModel.PlayerModel playerData
        {
            get
            {
                // Fetched from ModelLayer on first read and cached; a null result is not cached,
                // so the next read fetches again.
                if (m_playerData != null)
                {
                    return m_playerData;
                }
                return m_playerData = GameModel.ModelLayer.Instance.playerModel;
            }
        }
    }
}
