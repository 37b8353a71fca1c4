/*
 * Runs a GM tool overlay. A toggle button shows or hides a button area, playing the button's
 * DOTween animation forward when the area opens and backward when it closes. OnSystemToolOk builds
 * a "GmChange <type>" command, appends any non-empty ';'-separated arguments and sends it through
 * the GM RPC stub. OnResSystemToolOk then closes the waiting circle and shows the error code or a
 * success or failure prompt.
 */
using GameData;
using ProtoBuf;
using System;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UIGMTool_Internal : UE_ugui_common_gmoder
    {
        private DG.Tweening.Core.ABSAnimationComponent rotationAnimation;
        private DG.Tweening.Core.ABSAnimationComponent moveAnimation;
        /// <summary>
        /// The animation components are looked up once, before base.Create, and On_btn_gmorder uses
        /// them without a null check.
        /// </summary>
        public override bool Create()
        {
            rotationAnimation = btn_gmorder.GetComponent<DG.Tweening.Core.ABSAnimationComponent>();
            moveAnimation = btn_gmorder.GetComponent<DG.Tweening.Core.ABSAnimationComponent>();

            return base.Create();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The button area is hidden each time the panel shows, so the first gmorder press
            // opens it and plays the animations forward.
            this.cont_bg_btnarea.gameObject.SetActive(false);
        }

        public override void On_btn_addrobot(GameObject obj)
        {
            base.On_btn_addrobot(obj);
            // Sends command type 13 with no arguments, giving the command string "GmChange 13".
            this.OnSystemToolOk(13, "");
        }

        public override void On_btn_gmorder(GameObject obj)
        {
            base.On_btn_gmorder(obj);
            // Any running tween is killed before the new direction is chosen, so a press during an
            // animation does not leave an old tween still playing.
            if (rotationAnimation.hasOnPlay)
            {
                rotationAnimation.DOKill();
            }
            if (moveAnimation.hasOnPlay)
            {
                moveAnimation.DOKill();
            }
            // The active state is flipped first, and the direction below is picked from the new
            // state: now active plays forward, now hidden plays backward.
            this.cont_bg_btnarea.gameObject.SetActive(!this.cont_bg_btnarea.gameObject.activeSelf);
            if (cont_bg_btnarea.gameObject.activeSelf)
            {
                rotationAnimation.DOPlayForward();
                moveAnimation.DOPlayForward();
            }
            else
            {
                rotationAnimation.DOPlayBackwards();
                moveAnimation.DOPlayBackwards();
            }

        }


        /// <summary>
        /// Example: type 5 with val "a;;b" gives "GmChange 5 a b", because the empty piece between
        /// the two ';' is skipped. A null or empty val sends just "GmChange 5".
        /// </summary>
        public void OnSystemToolOk(int type, string val)
        {
            protocol.C2SGmCmdRequest c2SGmCmdRequest = new protocol.C2SGmCmdRequest();
            c2SGmCmdRequest.cmd = "GmChange " + type;
            if (!string.IsNullOrEmpty(val))
            {
                string[] array = val.Split(new char[]
                {
                ';'
                });
                for (int i = 0; i < array.Length; i++)
                {
                    if (!string.IsNullOrEmpty(array[i]))
                    {
                            c2SGmCmdRequest.cmd = c2SGmCmdRequest.cmd + " " + array[i];
                    }
                }
            }
            // The reply is routed to OnResSystemToolOk through the callback registered with
            // SetCallBack.
            RpcNet.stubGMS.GmCmd(RpcNet.Instance.SetCallBack(new net.Controller.MessageCBDelegate(this.OnResSystemToolOk)), c2SGmCmdRequest, null);
        }
        public void OnResSystemToolOk(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {

            // The circle is closed before any checks, so it also closes on the error and
            // null-response paths.
            UICircleCtrl.CloseCircle();
            // An error is sent to the tips controller by code and logged, and the response is not
            // read.
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DM_ID_LOBBY_ERRORCODE_OTHERCMD, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code.ToString() + " OnResChangeAttr " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerProfileResponse responseStub==null");
                return;
            }
            // A failed cast is caught and logged instead of thrown; result 0 shows the success
            // prompt and any other value shows the failure prompt.
            try
            {
                protocol.C2SGmCmdResponse c2SChangeAttrResponse = (protocol.C2SGmCmdResponse)responseStub;
                UIErrorCtrl.Open((c2SChangeAttrResponse.result == 0) ? "成功" : "失败");
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
            }
        }

    }
}
