using protocol;
using GameData;
using GameModel;
using net.Controller;
using ProtoBuf;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_playerInfo_changeName_dialog: UE_playerInfo_changeName_dialog
    {
        GameModel.PlayerModel m_playerData;
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            RefreshView();               
        }

        public void RefreshView()
        {            
            cont_xiaohaoxinxi.Visible(true);   
            Tableload.StrucCTblItem  itemCfg =  tablemgr.Instance.g_oTblItem.m_hTblItem[DataLayer.Instance.gameConfigData.nChangeNameID];
            var m_strIcon = itemCfg.m_strIcon;
            var atlasName = UEItemIcon.GetAtlasNameByType(itemCfg.m_nType);
            SetSprite(img_icon.image, atlasName, m_strIcon);

            long haveCount = bagModelData.getItemCount(DataLayer.Instance.gameConfigData.nChangeNameID);
            string haveNumStr = haveCount > 0 ? string.Format("<color=#FFFFFF>{0}</color>", haveCount) : string.Format("<color=#FF0000>{0}</color>", 0);
            txt_shuzhi_h30_t2.text = string.Format("{0}/{1}", haveNumStr, DataLayer.Instance.gameConfigData.nChangeNameMoney.ToString());
           
            string text = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ChangeName_Desc", ref text);
            txt_Placeholder.text = text;

            input_InputField.text = ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.ATTR_USER_NAME);
        }    

        public override void On_ClickBtn_queding(GameObject btnGo)
        {
            base.On_ClickBtn_queding(btnGo);

            int len = GameData.DataExtension.GetStringLength(input_InputField.text);
            if (len >= 4 && len <= 12)
            {
                OnClickChangeName();
            }
            else
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", 23);
            }
        }
        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_quxiao(btnGo);
            Global.Messenger.Broadcast(DgMsgID.CLOSE_UI, "UGUI_playerInfo_changeName_dialogCtrl");
        }

        public override void On_input_InputField(string value)
        {
            base.On_input_InputField(value);
            if (string.IsNullOrEmpty(value))
                return;

            int maxLimitCount = RegionCode.IsEnglish() ? 12 : 6;
            if (value.Length > maxLimitCount)
            {
                input_InputField.text = value.Substring(0, maxLimitCount);
            }

        }
        void OnClickChangeName()
        {
            var str = input_InputField.text;
            if (!string.IsNullOrEmpty(str.Trim()))
            {
                var name = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.ATTR_USER_NAME);
                if (str.Trim() == name)
                {
                  
                    string text = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue("key_error_21_describe", ref text);
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", text);
                    return;
                }
                var newName = input_InputField.text;
                int maxLimitCount = RegionCode.IsEnglish() ? 12 : 6;
                if (input_InputField.text.Length > maxLimitCount)
                {
                    newName = input_InputField.text.Substring(0, maxLimitCount);
                }

                protocol.C2SPlayerChangeNameRequest request = new protocol.C2SPlayerChangeNameRequest();
                request.nick_name = newName;
#if JP||KR||TW
                request.name_status = 0;
#else
                request.name_status = ModelLayer.Instance.systemOpenModel.GetNameStatus();
#endif
                //请求
                RpcNet.stubPlayerS.ChangeName(RpcNet.Instance.SetCallBack(ResChangeName), request, null);
            }
            else
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("NeedUserName"));
            }

        }

        BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }

        void ResChangeName(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                if (error.code == 203)
                {
                    //道具不足，弹出转换弹窗
                    var masterName = GameData.DataExtension.GetLanguageStr(tablemgr.Instance.g_oTblItem.m_hTblItem[DataLayer.Instance.gameConfigData.nChangeNameID].m_strName);

                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.twoButtonTwoText, new TipsDialogUIData(
                        string.Format(PromptData.GetPrompt("SZYBLack"),  masterName),
                     OnClickYB, null,PromptData.GetPrompt("TipText")) });
                }
                else
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", error.code);
                }
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerChangeNameRequest responseStub==null");
                return;
            }
            C2SPlayerChangeNameResponse response = null;
            try
            {
                response = (C2SPlayerChangeNameResponse)responseStub;
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PLAYER_PROFILE_DATA_CHG, response.profile);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            var userName = (requestStub as C2SPlayerChangeNameRequest).nick_name;
            playerData.SetPlayerName(userName);
            Global.Messenger.Broadcast(DgMsgID.NICKNAME_CHG);
            Global.Messenger.Broadcast(DgMsgID.CHANGE_NAME_SUCCESS);
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", 0);

            if (WorldManager.Instance().m_CityGame.city.entityManager.curEntity != null)
            {
                WorldManager.Instance().m_CityGame.city.entityManager.curEntity.ProcessMsg(EntityMsg.MAIN_USER_NAME, userName);
            }
            Global.Messenger.Broadcast(DgMsgID.CLOSE_UI, "UGUI_playerInfo_changeName_dialogCtrl");
        }

        void OnClickYB()
        {
            SystemOpenModel systemOpenModel = ModelLayer.Instance.systemOpenModel;
            //判断系统开放
            if (systemOpenModel.IsSystemOpen((int)ENSystemID.ZhuanShi))
            {
                Global.Messenger.Broadcast(DgMsgID.DESTROY_UI, "UIMainPlayerInfoCtrl");
                UIOperateManager.Instance().AddUIOperateData(EUIInputType.UIMainBtn_YuanBao);
            }
            else
            {
                systemOpenModel.SystemNotOpenShow(ENSystemID.ZhuanShi);
            }
        }


        public override void On_ClickBtn_random(GameObject btnGo)
        {
            base.On_ClickBtn_random(btnGo);
            OnRandomName();
        }

        void OnRandomName()
        {
            protocol.C2SPlayerRandNameRequest request = new protocol.C2SPlayerRandNameRequest();
            RpcNet.stubPlayerS.RandName(RpcNet.Instance.SetCallBack(ResRandomName), request, null);            
        }

        void ResRandomName(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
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

            C2SPlayerRandNameResponse response = null;
            try
            {
                response = (C2SPlayerRandNameResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
            input_InputField.text = response.response;
        }



        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
            if (input_InputField != null)
            {
                input_InputField.text = "";
            }

        }
        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();

        }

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
    }
}
