/*
 * Controls the hero panel and sends its server requests. ShowRoleMain preloads UI scene 7 and
 * opens the panel only from the load callback. Each send method builds a protobuf request and
 * registers a response handler on the logic server. Each handler reports errors as a log line or a
 * tip window, broadcasts the returned buddy data through the messenger, and then refreshes the
 * view when the attached viewer is a UGUI_RoleMain. The profile from a star-up reply is held in
 * m_profile and broadcast later by ShowPower, after the star-up animation.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameModel;
using protocol;
using net.Controller;
using GameData;
using ProtoBuf;
using UEGUI;

namespace JalreRia
{
    class UGUI_RoleMainCtrl : UGUIController
    {
        /// <summary>
        /// 主城角色菜单信息同步
        /// </summary>
        private PlayerProfile m_profile = null;

        /// <summary>
        /// Looks the controller up through the UI layer on every access instead of caching it.
        /// </summary>
        public static UGUI_RoleMainCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_RoleMainCtrl>(); }
        }

        /// <summary>
        /// Load callback for PreLoadScene; it ignores its arguments and opens the panel by
        /// controller name.
        /// </summary>
        void ScenePreLoadOK(int sceneId, EUISceneType sceneType)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.UIOpen, "UGUI_RoleMainCtrl");
        }
        /// <summary>
        /// 显示角色基本3D模型
        /// </summary>
        public void ShowRoleMain()
        {
            WorldManager.Instance().uiSceneManager.PreLoadScene(7, EUISceneType.Private, ScenePreLoadOK);//3D加载
        }

        #region 框架相关

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        private void OnOpenRoleMain()
        {
            ShowRoleMain();
        }

        #endregion

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        #region Rpc消息


        /// <summary>
        /// 发送请求
        /// </summary>
        /// <param name="lGuidlist"></param>
        public void SendReqBuddyInfo(List<long> lGuidlist)
        {
            // Ids are copied in order; the reply handler broadcasts the returned buddies and then
            // opens the training page.
            C2SBuddyInfoRequest request = new C2SBuddyInfoRequest();
            for (int i = 0; i < lGuidlist.Count; i++)
            {
                request.buddy_guid_list.Add(lGuidlist[i]);
            }
            RpcNet.stubBuddyS.BuddyInfo(RpcNet.Instance.SetCallBack(OnC2SBuddyInfoResponse, ServerType.Logic), request);
        }

        private void OnC2SBuddyInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Buddy-info errors are only logged; the other handlers show a tip window instead.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                LSLog.LogError(error.code.ToString() + " C2SBuddyInfoResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyInfoResponse responseStub==null");
                return;
            }
            C2SBuddyInfoResponse respone = null;
            respone = (C2SBuddyInfoResponse)responseStub;
            Global.Messenger.Broadcast(DgMsgID.BuddyInfo, respone.buddys);

            if (viewer != null && viewer is UGUI_RoleMain)
            {
                ((viewer as UGUI_RoleMain)).ShowRoleDetail();
            }
        }

        /// <summary>
        /// The reply broadcasts the new profile and the updated buddy, then refreshes the panel's
        /// default detail.
        /// </summary>
        public void SendC2SBuddySkillLevelUpRequest(long heroGuid, int skillid)
        {
            C2SBuddySkillLevelUpRequest request = new C2SBuddySkillLevelUpRequest();
            request.guid = heroGuid;
            request.skillid = skillid;
            RpcNet.stubBuddyS.BuddySkillLevelup(RpcNet.Instance.SetCallBack(OnC2SBuddySkillLevelUpResponse, ServerType.Logic), request);
        }

        private void OnC2SBuddySkillLevelUpResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                var ss = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenCtrl
                  , "UGUI_Prompt_TipsCtrl", ss);

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddySkillLevelUpResponse responseStub==null");
                return;
            }
            C2SBuddySkillLevelUpResponse respone = (C2SBuddySkillLevelUpResponse)responseStub;
            // The reply carries one buddy, wrapped in a list to match the payload type of the
            // BuddyInfo broadcast.
            List<BuddyInfo> buddys = new List<BuddyInfo>() { respone.buddys };

            // Skill-up broadcasts the profile immediately, while star-up stores it for ShowPower.
            Global.Messenger.Broadcast(DgMsgID.PlayerProfileBack, respone.profile);
            Global.Messenger.Broadcast(DgMsgID.BuddyInfo, buddys);
            if (viewer != null && viewer is UGUI_RoleMain)
            {
                ((viewer as UGUI_RoleMain)).ShowDefaultDetail();
            }
        }


        /// <summary>
        /// Rebroadcasts the profile from the last star-up reply; does nothing until a star-up reply
        /// has arrived.
        /// </summary>
        public void ShowPower()
        {
            if (m_profile == null) return;
            Global.Messenger.Broadcast(DgMsgID.PlayerProfileBack, m_profile);
        }
        /// <summary>
        /// 升星请求
        /// </summary>
        /// <param name="heroGuid"></param>
        public void SendC2SBuddyAddStarRequest(long heroGuid)
        {
            C2SBuddyAddStarRequest request = new C2SBuddyAddStarRequest();
            request.buddy_guid = heroGuid;
            RpcNet.stubBuddyS.BuddyAddStar(RpcNet.Instance.SetCallBack(OnC2SBuddyAddStarResponse, ServerType.Logic), request);
        }

        private void OnC2SBuddyAddStarResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                var ss = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenCtrl
                  , "UGUI_Prompt_TipsCtrl", ss);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyAddStarResponse responseStub==null");
                return;
            }
            C2SBuddyAddStarResponse respone = (C2SBuddyAddStarResponse)responseStub;
            List<BuddyInfo> buddys = new List<BuddyInfo>() { respone.buddys };
            // Stored for ShowPower, which the panel calls when the big star tween finishes, or
            // right away for a small star step.
            m_profile = respone.profile;
            Global.Messenger.Broadcast(DgMsgID.BuddyInfo, buddys);
            // Order matters: ShowDefaultDetail refreshes the views, ShowUpstar returns to the
            // star-up page, and the animation then reads the hero's Grade for the star row.
            if (viewer != null && viewer is UGUI_RoleMain)
            {
                ((viewer as UGUI_RoleMain)).ShowDefaultDetail();
                ((viewer as UGUI_RoleMain)).ShowUpstar();
                (viewer as UGUI_RoleMain).ShowAddStarSucceedAnim();
            }

        }
        /// <summary>
        /// 点击武将通知服务器去新标示
        /// </summary>
        /// <param name="guid"></param>
        public void ReqC2SClickBuddyRequest(long guid)
        {
            // The local new flag is cleared before sending, and no response handler is registered,
            // so the model changes whatever the server replies.
            C2SClickBuddyRequest request = new C2SClickBuddyRequest();
            request.buddy_guid = guid;
            //点击直接通知model
            ModelLayer.Instance.heroModel.SetHeroIsNew(guid, false);
            RpcNet.stubBuddyS.ClickBuddy(RpcNet.Instance.SetCallBack(null, ServerType.Logic), request);
        }

        public void OnC2SBuddyRecruitResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenCtrl
                  , "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyRecruitResponse responseStub==null");
                return;
            }
            // The reply is read with an as-cast inside try; an exception while building or
            // broadcasting the list is logged and skips the view refresh.
            C2SBuddyRecruitResponse respone = null;
            try
            {
                respone = responseStub as C2SBuddyRecruitResponse;
                List<BuddyInfo> buddys = new List<BuddyInfo>();
                buddys.Add(respone.buddys);
                Global.Messenger.Broadcast(DgMsgID.BuddyInfo, buddys);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            if (viewer != null && viewer is UGUI_RoleMain)
            {
                ((viewer as UGUI_RoleMain)).ShowDefaultDetail();
            }
        }

        /// <summary>
        /// Asks the server to recruit the hero with this template id; OnC2SBuddyRecruitResponse
        /// handles the reply.
        /// </summary>
        public void ReqC2SBuddyRecruitRequest(int itemplate)
        {
            C2SBuddyRecruitRequest request = new C2SBuddyRecruitRequest();
            request.buddy_id = itemplate;
            RpcNet.stubBuddyS.BuddyRecruit(RpcNet.Instance.SetCallBack(OnC2SBuddyRecruitResponse, ServerType.Logic), request);
        }

        #endregion
    }
}
