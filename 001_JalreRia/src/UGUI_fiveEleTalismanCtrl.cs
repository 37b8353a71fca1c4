/*
 * Sends the per-element star-up and level-up requests and the request for all master items, and
 * handles their server replies. Each handler follows the same path. An error payload is shown as a
 * tip and stops the handler, and a null response is logged. Otherwise the response is cast, the
 * profile change is broadcast, and the talisman model is updated. The open
 * UGUI_fiveEleTalismanView is refreshed last, only when nothing threw. The Req* methods only send;
 * all state changes happen later in the callbacks registered through RpcNet.Instance.SetCallBack.
 */
using System;
using ProtoBuf;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_fiveEleTalismanCtrl : UGUIController
    {
        /// <summary>
        /// The controller is looked up through the UI manager's layer on every access rather than
        /// cached.
        /// </summary>
        public static UGUI_fiveEleTalismanCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_fiveEleTalismanCtrl>();
            }
        }

        #region 重载
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }
        #endregion

        /// <summary>
        /// 处理五行升星请求
        /// </summary>
        /// <param name="requestStub"></param>
        /// <param name="responseStub"></param>
        /// <param name="errorStub"></param>
        private void OnC2SMasterWuXingLuStarUpResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // On a server error, only the error code is shown through the tip dialog, and neither
            // the model nor the view is touched.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterWuXingLuStarUpResponse responseStub == null");
                return;
            }

            C2SMasterWuXingLuStarUpResponse response = null;

            // The cast and the model updates share one try block. If any of them throws, the
            // message is logged and the method returns before the view refresh, so the view keeps
            // its old state.
            try
            {
                response = (C2SMasterWuXingLuStarUpResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_PROFILE_CHANGED, response.profile);
                // The localized star-up text is formatted with the new star value from the
                // response before it is shown as a tip.
                string tips = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_fiveEle_starup_tip"), response.wuxinglu.star);
                Global.Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Prompt_TipsCtrl", tips);
                ModelLayer.Instance.fiveEleTalismanModel.SetWuxingLuInfo(response.wuxinglu);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // The refresh runs only when the view exists and is currently shown, so a reply that
            // arrives after the window closes changes only the model.
            if (null != viewer && viewer.IsShow)
            {
                (viewer as UGUI_fiveEleTalismanView).ShowUpdate();
            }
        }

        /// <summary>
        /// The element's enum value is sent as template_id. The reply is handled asynchronously by
        /// OnC2SMasterWuXingLuStarUpResponse.
        /// </summary>
        public void ReqC2SMasterWuXingLuStarUpRequest(GameData.FiveElements _ele)
        {
            C2SMasterWuXingLuStarUpRequest stub_data = new C2SMasterWuXingLuStarUpRequest();
            stub_data.template_id = (int)_ele;
            RpcNet.stubMasterS.WuXingLuStarUp(RpcNet.Instance.SetCallBack(OnC2SMasterWuXingLuStarUpResponse), stub_data, null);
        }

        /// <summary>
        /// 处理五行升级请求
        /// </summary>
        /// <param name="requestStub"></param>
        /// <param name="responseStub"></param>
        /// <param name="errorStub"></param>
        private void OnC2SMasterWuXingLuLevelUpResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterWuXingLuLevelUpResponse responseStub == null");
                return;
            }

            C2SMasterWuXingLuLevelUpResponse response = null;

            try
            {
                response = (C2SMasterWuXingLuLevelUpResponse)responseStub;
                // Unlike star-up, a successful level-up shows no tip. It only broadcasts the
                // profile and stores the updated element info.
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_PROFILE_CHANGED, response.profile);
                ModelLayer.Instance.fiveEleTalismanModel.SetWuxingLuInfo(response.wuxinglu);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            if (null != viewer && viewer.IsShow)
            {
                (viewer as UGUI_fiveEleTalismanView).ShowUpdate();
            }
        }

        public void ReqC2SMasterWuXingLuLevelUpRequest(GameData.FiveElements _ele)
        {
            C2SMasterWuXingLuLevelUpRequest stub_data = new C2SMasterWuXingLuLevelUpRequest();
            stub_data.template_id = (int)_ele;
            RpcNet.stubMasterS.WuXingLuLevelUp(RpcNet.Instance.SetCallBack(OnC2SMasterWuXingLuLevelUpResponse), stub_data, null);
        }

        /// <summary>
        /// The request carries no fields. Its reply is broadcast as a whole for other listeners to
        /// apply.
        /// </summary>
        public void ReqAllMasterItem()
        {
            C2SMasterGetAllRequest stub_data = new C2SMasterGetAllRequest();
            RpcNet.stubMasterS.GetAllItem(RpcNet.Instance.SetCallBack(OnResGetAllMasterItem), stub_data, null);
        }

        void OnResGetAllMasterItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            //返回错误
            if (errorStub != null)
            {
                Error error = (Error)errorStub;

                Global.Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Prompt_TipsCtrl", error.code);
                // Unlike the two handlers above, this one also logs the error code and info text.
                LSLog.LogError(error.code + " OnResGetAllMasterItem " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterGetAllResponse responseStub==null");
                return;
            }

            C2SMasterGetAllResponse response = null;
            try
            {
                response = (C2SMasterGetAllResponse)responseStub;

                // This controller does not write the item data to the model itself. It hands the
                // whole response to listeners of DG_MSG_GameData_MasterItemChange.
                Global.Messenger.Broadcast<C2SMasterGetAllResponse>(DgMsgID.DG_MSG_GameData_MasterItemChange, response);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // After a full reload, the view is reset with ShowDefault instead of the incremental
            // ShowUpdate used by the star-up and level-up replies.
            if (null != viewer && viewer.IsShow)
            {
                (viewer as UGUI_fiveEleTalismanView).ShowDefault();
            }
        }
    }
}
