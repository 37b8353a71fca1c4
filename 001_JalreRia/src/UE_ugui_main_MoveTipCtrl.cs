/*
 * Relays NotifyPres_PushNotice messages to the moving-tip view. InitCtrl subscribes and forwards
 * the text and both flags to the viewer cast to UE_ugui_main_MoveTip, and Finalized removes the
 * same listener.
 */
using DG;
using GameData;
using UnityEngine;

namespace JalreRia
{
    public class UE_ugui_main_MoveTipCtrl : UGUIController
    {
        #region 初始化控制器
        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener<string, bool , bool>(DgMsgID.NotifyPres_PushNotice, OnShowNtfNotice);
        }

        private void OnShowNtfNotice(string noticeStr, bool isShowSystem, bool insertFront)
        {
            (viewer as UE_ugui_main_MoveTip).OnShowNtfNotice(noticeStr, isShowSystem, insertFront);
        }
        #endregion 初始化控制器

        public override void Finalized()
        {
            base.Finalized();

            Global.Messenger.RemoveListener<string, bool, bool>(DgMsgID.NotifyPres_PushNotice, OnShowNtfNotice);
        }
    }
}
