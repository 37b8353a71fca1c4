/*
 * Controller behind the naming screen that sends a name change and fetches random name suggestions
 * from the server. A successful change broadcasts the new profile, re-runs the first-entry flow,
 * announces the name change, and then closes the naming panel through the tips messenger. Random
 * names are handed straight to the attached view.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using protocol;

namespace JalreRia
{
    public class UIPlotRenameCtrl : UGUIController
    {
        public static UIPlotRenameCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UIPlotRenameCtrl>();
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

        #region 玩家请求改名
        public void OnC2SPlayerChangeNameRequest(string name)
        {
            // A loading circle is opened here and closed as the first step of the reply handler,
            // on every path.
            UICircleCtrl.OpenCircle();
            C2SPlayerChangeNameRequest c2SLineup = new C2SPlayerChangeNameRequest();
            c2SLineup.nick_name = name;
            c2SLineup.name_status = 0;
            RpcNet.stubPlayerS.ChangeName(RpcNet.Instance.SetCallBack(OnC2SPlayerChangeNameResponse), c2SLineup, null);
        }

        void OnC2SPlayerChangeNameResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            UICircleCtrl.CloseCircle();
            //错误返回
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.MsgShowTipsPanel, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerChangeNameRequest responseStub==null");
                return;
            }

            C2SPlayerChangeNameResponse response = null;
            // Any exception in the cast or the broadcasts below is logged, and the steps after it
            // are skipped, including closing the naming panel.
            try
            {
                response = (C2SPlayerChangeNameResponse)responseStub;
                
                //更新名字
                Global.Messenger.Broadcast(DgMsgID.MsgPlayerProfileUpdate, response.profile);
 
                Global.Messenger.Broadcast(DgMsgID.MsgUISystemFirstEnterGame);//重新进来执行新手引导
                Global.Messenger.Broadcast(DgMsgID.MsgPlayerNameChanged);

                //关闭起名界面
                Global.Messenger.Broadcast<string>(DgMsgID.MsgHideTipsPanel, "UIPlotRenameCtrl");
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
            }
        }
        #endregion


        public void SendRandName()
        {

            OnRandomName();
        }

        /*请求随机玩家昵称*/
        private void OnRandomName()
        {
            // Unlike the name change, no loading circle is opened for this request, and its reply
            // handler closes none.
            C2SPlayerRandNameRequest c2sGet = new C2SPlayerRandNameRequest();
            RpcNet.stubPlayerS.RandName(RpcNet.Instance.SetCallBack(ResRandomName), c2sGet, null);
        }

        private void ResRandomName(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            //错误返回
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.MsgShowTipsPanel, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                // A missing response is dropped without logging; only a failed cast is logged.
                return;
            }

            C2SPlayerRandNameResponse response = null;
            try
            {
                response = (C2SPlayerRandNameResponse)responseStub;              
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // If the viewer is gone or is of another type, the fetched name is discarded.
            if (null != viewer && viewer is UIPlotRenamePanel)
                (viewer as UIPlotRenamePanel).SetRandomName(response.response);
        }
    }
}
