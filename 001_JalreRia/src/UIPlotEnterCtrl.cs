/*
 * Controller behind the plot entry screen that sends the role-selection request and applies its
 * reply. A selection comes either from the panel's enter button or from the
 * MsgPvpAutoShowEnterGame message, which this controller listens to between InitCtrl and
 * Finalized. On a good reply it seeds the buddy list, stores the returned lineup and updates the
 * profile. It then reports the role to the SDK when a server is selected, and finally asks for the
 * loading scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using protocol;
using GameData;

namespace JalreRia
{
    public class UIPlotEnterCtrl : UGUIController
    {
        public static UIPlotEnterCtrl Instance
        {
            get
            {
                // Looked up through the UI layer on each access rather than cached.
                return UIManager.Instance().GetLayer().GetUICtrl<UIPlotEnterCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener(DgMsgID.MsgPvpAutoShowEnterGame, AutoEnterGame);
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.MsgPvpAutoShowEnterGame, AutoEnterGame);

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

        //自动进入游戏
        private void AutoEnterGame()
        {
            OnSelectRole(2);
        }

        public void OnSelectRole(int roleID)
        {

            // The chosen template id is stored before the request goes out, so it is set even if
            // the server rejects the selection.
            WorldManager.CreatRoleTplID = roleID;

            C2SMatrixSelectRequest c2SDrawRequest = new C2SMatrixSelectRequest();
            c2SDrawRequest.entity_template_id = roleID;
            RpcNet.stubMatrixS.Select(RpcNet.Instance.SetCallBack(OnResSelectRole), c2SDrawRequest, null);
        }

        #region 请求阵型
        /// <summary>
        /// 请求阵型
        /// </summary>
        private void OnResSelectRole(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            UICircleCtrl.CloseCircle();
            //错误返回
            if (errorStub != null)
            {
                // On error the code is shown in a prompt and logged, and no later step runs, so
                // the loading scene is not requested.
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.MsgShowTipsPanel, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code.ToString() + "OnResSelectRole" + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMatrixSelectResponse responseStub==null");
                return;
            }

            C2SMatrixSelectResponse response = null;
            response = (C2SMatrixSelectResponse)responseStub;
            C2SMatrixSelectRequest request = (C2SMatrixSelectRequest)requestStub;

            // The buddy init message takes a list, so the single returned buddy is wrapped in one.
            List<BuddyInfo> buddyList = new List<BuddyInfo>();
            buddyList.Add(response.buddy_info);
            Global.Messenger.Broadcast(DgMsgID.MsgBuddySoulInit, buddyList);


            // The same lineup is stored under its own id and again under id 1.
            GameModel.ModelLayer.Instance.heroLayOut.SetMatrix(response.matrix.id, response.matrix);
            GameModel.ModelLayer.Instance.heroLayOut.SetMatrix(1, response.matrix);

            Global.Messenger.Broadcast(DgMsgID.MsgPlayerProfileUpdate, response.profile);
            if (HttpServer.hCurServer != null)
            {
                SDKSubmitRoleParam roleParam = new SDKSubmitRoleParam();
                roleParam.dataType = "2";
                roleParam.ext = "";
                roleParam.roleId = response.profile.user_id.ToString();
                roleParam.roleLevel = "1";
                GameModel.PlayerModel playerModel = GameModel.ModelLayer.Instance.playerModel;
                string createTime = playerModel.GetPlayerAttrInt64(PlayerAttrID.CreateTime).ToString();
                string platform = GameConfig.strGameSDKConfigPlatForm;
                // The creation time and a level-change time of "-1" are filled in only for the
                // "android_uc" platform; other platforms leave those fields unset.
                if (platform != null && platform.Equals("android_uc"))
                {
                    roleParam.roleCTime = createTime;
                    roleParam.roleLevelMTime = "-1";
                }
                roleParam.roleName = playerModel.GetPlayerAttrString(PlayerAttrID.Name);
                roleParam.balance = playerModel.GetPlayerAttrInt64(PlayerAttrID.Diamond).ToString();
                roleParam.vipLevel = playerModel.GetPlayerAttrInt(PlayerAttrID.VipLevel).ToString();
                roleParam.zoneId = HttpServer.hCurServer.strId;
                roleParam.zoneName = HttpServer.hCurServer.strDes;
                Global.Messenger.Broadcast<string, object>(GMsgID.MsgSdkCall, "submitLoginGameRole", roleParam);
            }
            // Sent whether or not the SDK report above ran.
            Global.Messenger.Broadcast(DgMsgID.MsgLoadingScene);
        }
        #endregion

    }
}
