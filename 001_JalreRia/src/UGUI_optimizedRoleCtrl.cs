/*
 * Controller for the hero (buddy) screen, which opens the view and sends the hero's server
 * requests. A ShowHeroMain message calls OnOpenRoleMain. That stores the arguments in show_params
 * and preloads UI scene 7, and the preload callback asks the UI system to show this controller
 * with those arguments. Each Send/Req method builds a protocol request and registers a matching
 * On...Response callback. Each callback shows or logs errors first, then broadcasts
 * BuddyInfoUpdate and, for most calls, a currency profile update. It then refreshes the view, but
 * only when the viewer is a UGUI_optimizedRoleView. m_isBreak carries state from
 * ReqC2SBuddyBreakthroughRequest into its response.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using GameData;
using GameModel;
using net.Controller;
using protocol;
using UnityEngine;

namespace JalreRia
{
    public partial class UGUI_optimizedRoleCtrl : UGUIController
    {
        /// <summary>
        /// Looked up through the UI manager's current layer on every access rather than cached, so
        /// callers get whatever instance that layer holds at the time.
        /// </summary>
        public static UGUI_optimizedRoleCtrl Instance => UIManager.Instance().GetLayer().GetUICtrl<UGUI_optimizedRoleCtrl>();

        /// <summary>
        /// Set by ReqC2SBuddyBreakthroughRequest and read by OnC2SBuddyBreakthroughResponse. It
        /// decides whether the attribute gain shown to the player is computed from the break-state
        /// table or taken from the train view.
        /// </summary>
        private bool m_isBreak;

        /// <summary>
        /// Filled by ShowOptimizedRoleMain and passed on by ScenePreLoadOK, which runs later when
        /// the scene preload completes.
        /// </summary>
        public object[] show_params;

        public override void InitCtrl()
        {
            base.InitCtrl();

            // These subscriptions must match the RemoveListener calls in Finalized by message id
            // and delegate type, or the handlers stay registered after teardown.
            Global.Messenger.AddListener<object[]>(DgMsgID.ShowHeroMain, OnOpenRoleMain);
            Global.Messenger.AddListener(DgMsgID.RedPointDataUpdate, OnRedPointUpdate);
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener<object[]>(DgMsgID.ShowHeroMain, OnOpenRoleMain);
            Global.Messenger.RemoveListener(DgMsgID.RedPointDataUpdate, OnRedPointUpdate);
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

        void OnRedPointUpdate()
        {
            // Red point refreshes are skipped while the view is missing or hidden.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_optimizedRoleView).UpdateRedPoint();
            }
        }

        void OnOpenRoleMain(object[] args = null)
        {
            ShowOptimizedRoleMain(args);
        }

        /// <summary>
        /// Filled by InitCameraPosAndAni or InitCamera. SetSceneCamPosition does nothing until both
        /// this and pCamera are set.
        /// </summary>
        Transform pCameraNode = null;
        Camera pCamera = null;

        /// <summary>
        /// Places the camera node of UI scene 7 at a fixed local pose and narrows the field of view
        /// to 25. It then copies the node's world pose onto the Camera_Sidescroll camera so the
        /// rendering camera sits exactly on the node. When no Camera_Sidescroll is found, pCamera
        /// is left unchanged and only the node moves.
        /// </summary>
        void InitCameraPosAndAni()
        {
            pCameraNode = WorldManager.Instance().uiSceneManager.GetScene(7, EUISceneType.DEFAULT).GetpCameraNode();
            pCameraNode.localPosition = new Vector3(-0.4f, 1.8f, 9.6f);
            pCameraNode.localRotation = Quaternion.Euler(6f, 180f, 0);
            var v3 = pCameraNode.position;
            Camera_Sidescroll script_Camera_Sidescroll = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (script_Camera_Sidescroll != null)
            {
                pCamera = script_Camera_Sidescroll.CurCamera;
                pCamera.fieldOfView = 25;
                pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
            }
        }

        void ScenePreLoadOK(int sceneId, EUISceneType sceneType)
        {
            // The string is the controller name the UI system shows. show_params must already hold
            // the arguments from ShowOptimizedRoleMain when this fires.
            Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShowWithHistory, "UGUI_optimizedRoleCtrl", show_params);
        }

        public void ShowOptimizedRoleMain(object[] args=null)
        {
            // Stored before the preload starts, because ScenePreLoadOK reads it from the field
            // rather than receiving it from the callback.
            show_params = args;
            WorldManager.Instance().uiSceneManager.PreLoadScene(7, EUISceneType.DEFAULT, ScenePreLoadOK);
        }

        public void SendReqBuddyInfo(List<long> lGuidlist)
        {
            // Balanced by SubtractConnectCount at the top of OnC2SBuddyInfoResponse. Because that
            // call runs before any early return, error and empty responses also release the count.
            AddConnectCount(false);
            var req = new C2SBuddyInfoRequest();
            for (int i = 0; i < lGuidlist.Count; i++)
            {
                req.buddy_guid_list.Add(lGuidlist[i]);
            }
            // All requested guids go in one request. An empty list still sends a request with an
            // empty guid list.
            RpcNet.stubBuddyS.BuddyInfo(RpcNet.Instance.SetCallBack(OnC2SBuddyInfoResponse), req);
        }

        private void OnC2SBuddyInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                // For this request the error is only logged, unlike the other responses, which
                // show a prompt to the player.
                var error = errorStub as protocol.Error;
                LSLog.LogError(error.code.ToString() + " C2SBuddyInfoResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyInfoResponse responseStub==null");
                return;
            }

            var rsp = responseStub as protocol.C2SBuddyInfoResponse;
            // Every hero returned by the server is broadcast together, then the view redraws its
            // detail panel.
            Global.Messenger.Broadcast<List<BuddyInfo>>(DgMsgID.BuddyInfoUpdate, rsp.buddys);

            if (viewer != null && viewer is UGUI_optimizedRoleView)
            {
                (viewer as UGUI_optimizedRoleView).ShowDetail();
            }
        }

        public void SendC2SBuddyOneKeySkillLevelUpRequest(long heroGuid, List<int> skillids)
        {
            var req = new C2SBuddyOneKeySkillLevelUpRequest();
            req.guid = heroGuid;
            req.skillid.AddRange(skillids);
            RpcNet.stubBuddyS.BuddyOneKeySkillLevelUp(RpcNet.Instance.SetCallBack(OnC2SBuddyOneKeySkillLevelUpResponse), req);
        }

        private void OnC2SBuddyOneKeySkillLevelUpResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = errorStub as protocol.Error;
                // The error code is turned into display text and shown in the tips prompt. Nothing
                // else changes on failure.
                string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_Prompt_TipsCtrl", errorString);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyOneKeySkillLevelUpResponse responseStub==null");
                return;
            }

            var rsp = responseStub as protocol.C2SBuddyOneKeySkillLevelUpResponse;
            List<BuddyInfo> bdinfos = new List<BuddyInfo>() { rsp.buddy };
            // The profile update goes out before the buddy update here, which is the reverse of
            // the add-star and breakthrough handlers.
            Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.OnUpdateCurrencyProfile, rsp.profile);
            Global.Messenger.Broadcast<List<BuddyInfo>>(DgMsgID.BuddyInfoUpdate, bdinfos);

            if (viewer != null && viewer is UGUI_optimizedRoleView)
            {
                (viewer as UGUI_optimizedRoleView).SetCardView(false);
                (viewer as UGUI_optimizedRoleView).PlaySkillUpEffect();
            }
        }

        public void SendC2SBuddyAddStarRequest(long heroGuid)
        {
            var req = new C2SBuddyAddStarRequest();
            req.buddy_guid = heroGuid;
            RpcNet.stubBuddyS.BuddyAddStar(RpcNet.Instance.SetCallBack(OnC2SBuddyAddStarResponse), req);
        }

        private void OnC2SBuddyAddStarResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = errorStub as protocol.Error;
                string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_Prompt_TipsCtrl", errorString);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyAddStarResponse responseStub==null");
                return;
            }

            var rsp = responseStub as protocol.C2SBuddyAddStarResponse;
            List<BuddyInfo> bdinfos = new List<BuddyInfo>() { rsp.buddys };
            Global.Messenger.Broadcast<List<BuddyInfo>>(DgMsgID.BuddyInfoUpdate, bdinfos);
            Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.OnUpdateCurrencyProfile, rsp.profile);

            if (viewer != null && viewer is UGUI_optimizedRoleView)
            {
                (viewer as UGUI_optimizedRoleView).SetCardView(true);
                (viewer as UGUI_optimizedRoleView).PlayAudio();
            }
        }

        /// <summary>
        /// Returns the attribute totals of the break-state table row for state - 1, that is, the
        /// level below the one given. Example: if that row's m_strAttr is "3;10|3;5|4", the result
        /// is {3: 15}. The two values for id 3 are summed, and "4" is skipped because it has no ';'
        /// part. A missing row gives an empty dictionary. A non-numeric id or value makes int.Parse
        /// throw.
        /// </summary>
        Dictionary<int, int> GetAccState(int state)
        {
            Dictionary<int, int> dic = new Dictionary<int, int>();
            var break_state_tbl = DataLayer.Instance.roleData.GetTblBuddyBreakState(state - 1);
            if (break_state_tbl != null)
            {
                var attrs = break_state_tbl.m_strAttr.Split('|');
                foreach (var item in attrs)
                {
                    var kv = item.Split(';');
                    if (kv.Length > 1)
                    {
                        int curStateAttId = int.Parse(kv[0]);
                        int curStateAttVal = int.Parse(kv[1]);
                        if (dic.ContainsKey(curStateAttId))
                        {
                            dic[curStateAttId] = dic[curStateAttId] + curStateAttVal;
                        }
                        else
                        {
                            dic.Add(curStateAttId, curStateAttVal);
                        }
                    }                       
                }
            }
            return dic;
        }

        private void OnC2SBuddyBreakthroughResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = errorStub as protocol.Error;
                string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_Prompt_TipsCtrl", errorString);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyBreakthroughResponse responseStub==null");
                return;
            }

            var rsp = responseStub as protocol.C2SBuddyBreakthroughResponse;
            List<BuddyInfo> bdinfos = new List<BuddyInfo>() { rsp.buddy };
            Global.Messenger.Broadcast<List<BuddyInfo>>(DgMsgID.BuddyInfoUpdate, bdinfos);
            Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.OnUpdateCurrencyProfile, rsp.profile);

            Dictionary<int, int> diff = new Dictionary<int, int>();
            if (m_isBreak)
            {
                // The new break level is read from the hero model after the BuddyInfoUpdate
                // broadcast above. Passing it to GetAccState yields the totals of the previous
                // level.
                int new_break_level = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(rsp.buddy.template_id, GameData.AttrID.BREAK_STATE);
                Dictionary<int, int> pre_break_level = GetAccState(new_break_level);

                // The break dialog is closed and the completion dialog is opened with the new
                // level before the gain text is built.
                Global.Messenger.Broadcast(DgMsgID.UGUIHide, "UGUI_trainBreakCtrl");
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_trainDoneCtrl", new_break_level);
                Tableload.StrucCTblBuddyBreakState break_state_tbl = DataLayer.Instance.roleData.GetTblBuddyBreakState(new_break_level);
                if (break_state_tbl != null)
                {
                    // Builds the gain of the new level over the previous one. Example: the new row
                    // is "1;100|2;50" and the previous totals are {1: 60}, so diff becomes {1: 40,
                    // 2: 50}. The previous value is subtracted only on an id's first entry. A
                    // later entry with the same id adds its value to what is already there.
                    string[] attrs = break_state_tbl.m_strAttr.Split('|');
                    foreach (string item in attrs)
                    {
                        string[] kv = item.Split(';');
                        if (kv.Length > 1)
                        {
                            int curStateAttId = int.Parse(kv[0]);
                            int curStateAttVal = int.Parse(kv[1]);
                            if (diff.ContainsKey(curStateAttId))
                            {
                                diff[curStateAttId] = diff[curStateAttId] + curStateAttVal;
                                continue;
                            }
                            if (pre_break_level.ContainsKey(curStateAttId))
                            {
                                curStateAttVal = curStateAttVal - pre_break_level[curStateAttId];
                            }                                 
                            diff.Add(curStateAttId, curStateAttVal);
                        }
                    }
                }

            }
            if (viewer != null && viewer is UGUI_optimizedRoleView)
            {
                // When this was not a break-state request, the gain comes from the right-hand
                // train view's current attributes. This replaces the empty dictionary built above.
                if (!m_isBreak)
                {
                    diff = (viewer as UGUI_optimizedRoleView).m_trainRightView.GetCurrentAttr();
                }
                // The prompt is skipped when there is no gain. Otherwise it is the localized
                // heading followed by one "Name+Value " per attribute, in dictionary order.
                if(diff != null && diff.Count > 0)
                {
                    string result = DataLayer.Instance.languageData.GetLanguageText("key_heroTrain_acticate");
                    foreach (var item in diff)
                    {
                        result += string.Format("{0}+{1} ", GameData.DataLayer.Instance.attrExchangeData.GetAttrName(item.Key), item.Value);
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_Prompt_TipsCtrl", result);
                }

                (viewer as UGUI_optimizedRoleView).SetTrainView();
                (viewer as UGUI_optimizedRoleView).SetRedPoint(0);

                WwiseManager.Instance.PlayAudio("Play_UI_ShengXing_Big");
                // The flag is cleared here, after the view has used it, so the next breakthrough
                // response starts from false unless the request sets it again.
                m_isBreak = false;
            }
        }

        /// <summary>
        /// isBreakState must be given here because the response cannot tell the two kinds of
        /// breakthrough apart on its own.
        /// </summary>
        public void ReqC2SBuddyBreakthroughRequest(long guid,bool isBreakState = false)
        {
            m_isBreak = isBreakState;
            var req = new C2SBuddyBreakthroughRequest();
            req.buddy_guid = guid;
            RpcNet.stubBuddyS.BuddyBreakthrough(RpcNet.Instance.SetCallBack(OnC2SBuddyBreakthroughResponse), req);
        }

        private void OnC2SBuddyClickLiLianResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = errorStub as protocol.Error;
                string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_Prompt_TipsCtrl", errorString);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyClickLiLianResponse responseStub==null");
                return;
            }

            var rsp = responseStub as protocol.C2SBuddyClickLiLianResponse;
            List<BuddyInfo> bdinfos = new List<BuddyInfo>() { rsp.buddy };
            Global.Messenger.Broadcast<List<BuddyInfo>>(DgMsgID.BuddyInfoUpdate, bdinfos);
            Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.OnUpdateCurrencyProfile, rsp.profile);

            if (viewer != null && viewer is UGUI_optimizedRoleView)
            {
                (viewer as UGUI_optimizedRoleView).SetTrainView(false);
                WwiseManager.Instance.PlayAudio("Play_UI_ShengXing_Big");
            }
        }

        public void ReqC2SBuddyClickLiLianRequest(long guid, int id)
        {
            var req = new C2SBuddyClickLiLianRequest();
            req.buddy_guid = guid;
            req.id = id;
            RpcNet.stubBuddyS.ClickBuddyLiLian(RpcNet.Instance.SetCallBack(OnC2SBuddyClickLiLianResponse), req);
        }

        /// <summary>
        /// Picks up the current camera node of the UI scene manager and its Camera_Sidescroll
        /// camera without moving either. It returns early when the manager has no node, leaving
        /// both fields as they were.
        /// </summary>
        void InitCamera()
        {
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
            {
                return;
            }
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            Camera_Sidescroll script_Camera_Sidescroll = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (script_Camera_Sidescroll!=null)
            {
                pCamera = script_Camera_Sidescroll.CurCamera;
            }          
        }

        public void SetSceneCamPosition()
        {
            if (pCamera == null || pCameraNode == null)
            {
                return;
            }

            // Same pose and field of view as InitCameraPosAndAni except for an x offset of 0
            // instead of -0.4. The world pose is copied after the node moves so the camera follows
            // it.
            pCameraNode.localPosition = new Vector3(0f, 1.8f, 9.6f);
            pCameraNode.localRotation = Quaternion.Euler(6f, 180f, 0);
            pCamera.fieldOfView = 25;
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
        }

        /// <summary>
        /// Shows the given card through the common item dialog as a single reward with count 1
        /// under the "text_Rewards" title key. The null in the argument array is passed through to
        /// that dialog as is.
        /// </summary>
        void SimpleExbition(int cardID)
        {
            var itemList = new List<PrizeShowItem>();
            var dummyReward = new PrizeShowItem();
            dummyReward.item_id = cardID;
            dummyReward.count = 1;
            itemList.Add(dummyReward);
            Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UE_Common_ItemDialogCtrl", new object[] { itemList, null, "text_Rewards" });
        }

        public void OnC2SBuddyRecruitResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = errorStub as protocol.Error;
                string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_Prompt_TipsCtrl", errorString);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyRecruitResponse responseStub==null");
                return;
            }

            protocol.C2SBuddyRecruitResponse rsp = null;

            // The cast, the card lookup and the broadcast are wrapped together. Any exception
            // among them, such as a lookup that returns nothing, is logged and stops the view
            // refresh below.
            try
            {
                rsp = (responseStub) as protocol.C2SBuddyRecruitResponse;
                var bdinfos = new List<BuddyInfo>() { rsp.buddys };

                if (bdinfos.Count > 0)
                {
                    var buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(bdinfos[0].template_id);
                    // The card id comes from the hero's template entry, so the dialog shows that
                    // template's card and not the buddy guid.
                    SimpleExbition(buddyJH.nCardId);//得到卡大板子弹出
                }
                Global.Messenger.Broadcast<List<BuddyInfo>>(DgMsgID.BuddyInfoUpdate, bdinfos);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            if (viewer != null && viewer is UGUI_optimizedRoleView)
            {
                (viewer as UGUI_optimizedRoleView).ShowDefault(true);
            }
        }

        public void ReqC2SBuddyRecruitRequest(int itemplate)
        {
            var req = new C2SBuddyRecruitRequest();
            req.buddy_id = itemplate;
            RpcNet.stubBuddyS.BuddyRecruit(RpcNet.Instance.SetCallBack(OnC2SBuddyRecruitResponse), req);
        }

        private void OnC2SClickBuddyResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = errorStub as protocol.Error;
                string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, "UGUI_Prompt_TipsCtrl", errorString);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyClickLiLianResponse responseStub==null");
                return;
            }
            var rsp = responseStub as protocol.C2SClickBuddyResponse;
            // The server's guid is used to clear the new flag again, which has already been
            // cleared locally when the request was sent.
            ModelLayer.Instance.heroModel.SetHeroIsNew(rsp.buddy.guid, false);

        }

        public void ReqC2SClickBuddyRequest(long guid)
        {
            // A guid of 0 is treated as no hero, and no request is sent.
            if (guid == 0)
            {
                return;
            }

            var req = new C2SClickBuddyRequest();
            req.buddy_guid = guid;
            // The new flag is cleared before the reply arrives, so the UI updates at once. It
            // stays cleared even if the server returns an error.
            ModelLayer.Instance.heroModel.SetHeroIsNew(guid, false);

            RpcNet.stubBuddyS.ClickBuddy(RpcNet.Instance.SetCallBack(OnC2SClickBuddyResponse), req);
        }
    }
}
