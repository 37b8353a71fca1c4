/*
 * Controls the stage window. OpenCopyScene stores a level and wipe-item values, then preloads the
 * fight-ready UI scene; when the preload finishes, the callback shows the stage-info window with
 * those stored values. ReqC2SCopyDrawGroupRewardRequest claims a group reward, and the response
 * handler shows any error or prize tips, broadcasts profile and copy updates, and marks the
 * claimed box in the open window.
 */
using System.Collections.Generic;
using GameData;
using UnityEngine;
using protocol;

namespace JalreRia
{
    public class UGUI_StagesCtrl : UGUIController
    {
        /// <summary>
        /// Looked up again from the UI layer on every access.
        /// </summary>
        public static new UGUI_StagesCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_StagesCtrl>(); }
        }

        /// <summary>
        /// Written by OpenCopyScene and read by ScenePreLoadOk; a second call before the preload
        /// finishes overwrites them.
        /// </summary>
        NewCopyLevel m_level;
        int m_itemTurmId;
        int m_itemWipeCount;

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

        void ScenePreLoadOk(int sceneId, EUISceneType sceneType)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_LockResId_Show,
                "UGUI_StageInfoCtrl", new object[] { m_level, m_itemTurmId, m_itemWipeCount });
        }

        public void OpenCopyScene(NewCopyLevel level = NewCopyLevel.JD, int wipeItemId = 0,
            int wipeItemCount = 0)
        {
            this.m_level = level;
            this.m_itemTurmId = wipeItemId;
            this.m_itemWipeCount = wipeItemCount;
            WorldManager.Instance()
                .uiSceneManager.PreLoadScene(DataLayer.Instance.miscData.fightReadyUISceneId, EUISceneType.Destory,
                    ScenePreLoadOk);
        }

        /// <summary>
        /// index goes back to SetBoxReward when the response arrives, where it is treated as
        /// 1-based.
        /// </summary>
        public void ReqC2SCopyDrawGroupRewardRequest(int groupid, int index, NewCopyLevel level = NewCopyLevel.JD)
        {
            protocol.C2SCopyDrawGroupRewardRequest msg = new protocol.C2SCopyDrawGroupRewardRequest();
            msg.index = index;
            msg.groupid = groupid;
            msg.level = (int) level;
            RpcNet.stubCopyS.DrawGroupReward(RpcNet.Instance.SetCallBack(OnC2SCopyDrawGroupRewardResponse),
                msg);
        }

        private void OnC2SCopyDrawGroupRewardResponse(ProtoBuf.IExtensible requestStub,
            ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {
            // An error is shown as a prompt, but handling continues if a response is also present.
            if (errorStub != null)
            {
                protocol.Error st = (protocol.Error)errorStub;
                var strname= UGUI_Prompt_TipsCtrl.Instance.GetErrorString(st.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Show,
                    "UGUI_Prompt_TipsCtrl", strname);
            }

            if (responseStub == null)
                return;
            protocol.C2SCopyDrawGroupRewardResponse pResponse =
                responseStub as protocol.C2SCopyDrawGroupRewardResponse;
            // The tip window opens only when a prize list exists; the convert list may be passed
            // as null.
            var l = pResponse.prize_show_item;
            if (l != null)
            {
                List<protocol.ConvertItem> cL = null;
                if (pResponse.prize_convert_item != null)
                {
                    cL = pResponse.prize_convert_item;
                }
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Show,
                    "UITaskDoneTipCtrl", new object[] {l, cL});
            }
            
            // Profile and copy data are broadcast even when there is no prize list.
            Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.DgMsgID_PlayerProfile_Update,
                pResponse.profile);
            Global.Messenger.Broadcast<List<PlayerCopyInfo>>(DgMsgID.DgMsgID_PlayerAllCopyInfo_Update,
                pResponse.copyallinfo);

            // The box index is read back from the request, and the box is marked only while the
            // window is showing.
            if (viewer != null && viewer.IsShow)
            {
                C2SCopyDrawGroupRewardRequest requestMsg = (protocol.C2SCopyDrawGroupRewardRequest)requestStub;
                var window = viewer as UGUI_Stages;
                window.SetBoxReward(requestMsg.index);
            }
        }
    }
}
