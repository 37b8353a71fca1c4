/*
 * Controls the study-upgrade screen. It sends the study-up request and handles the reply. On
 * success, it broadcasts the changed profile, stores the new study level in the talisman model,
 * and re-shows the open UGUI_fiveEleTalismanUpView so it rebuilds from that level.
 */
using UnityEngine;
using GameModel;
using GameData;
using net.Controller;
using Global;
using UEGUI;
using ProtoBuf;
using System;
using protocol;

namespace JalreRia
{
    public class UGUI_fiveEleTalismanUpCtrl : UGUIController
    {
        public static UGUI_fiveEleTalismanUpCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_fiveEleTalismanUpCtrl>();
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
        public override void Show(object arg = null)
        {
            base.Show(arg);

        }

        public override void Hide()
        {
            base.Hide();
        }
        #endregion

        /// <summary>
        /// 处理五行学习请求
        /// </summary>
        /// <param name="requestStub"></param>
        /// <param name="responseStub"></param>
        /// <param name="errorStub"></param>
        private void OnC2SMasterWuXingLuStudyUpResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // A server error shows the error code as a tip and leaves the stored study level
            // unchanged.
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

            C2SMasterWuXingLuStudyUpResponse response = null;

            try
            {
                response = (C2SMasterWuXingLuStudyUpResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_PROFILE_CHANGED, response.profile);
                // Only the study level is copied from the reply; the per-element talisman info is
                // left as it was.
                ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel = response.wuxinglus_info.study_level;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // Calling Show re-runs the view's full rebuild, which reads the study level just
            // stored.
            if (null != viewer && viewer.IsShow)
            {
                (viewer as UGUI_fiveEleTalismanUpView).Show();
            }
        }

        /// <summary>
        /// The request has no fields, so the server works out which study level comes next.
        /// </summary>
        public void ReqC2SMasterWuXingLuStudyUpRequest()
        {
            C2SMasterWuXingLuStudyUpRequest req = new C2SMasterWuXingLuStudyUpRequest();
            RpcNet.stubMasterS.WuXingLuStudyUp(RpcNet.Instance.SetCallBack(OnC2SMasterWuXingLuStudyUpResponse), req, null);
        }
    }
}
