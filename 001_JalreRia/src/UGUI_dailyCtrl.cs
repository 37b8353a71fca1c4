/*
 * Drives the daily task screen by sending period mission, achievement, stamina, guild and hub
 * requests and handling their replies. Each public Req method builds a protobuf request, sends it
 * through a service stub held by RpcNet, and binds the matching handler for the Data server. Each
 * handler follows the same order: it broadcasts an error tip when errorStub is set, logs when the
 * response is null, casts the response inside a try block, writes the results into
 * growthGuideModel, broadcasts profile and reward popups, and then redraws parts of
 * UGUI_dailyView. The controller also listens for BUILD_ON between InitCtrl and Finalized.
 * UGUI_guildTaskTop fills the guild task panel from the guild coins that the guild submit handler
 * stores.
 */
using GameData;
using GameModel;
using protocol;
using System.Collections.Generic;
using System;
using Global;
using net;

namespace JalreRia
{
    /// <summary>
    /// Controller that owns the request and response pairs for the daily task view; the view it
    /// redraws is reached through the inherited viewer field.
    /// </summary>
    public class UGUI_dailyCtrl : UGUIController
    {
        public static UGUI_dailyCtrl Instance
        {
            get
            {
                // The controller is looked up through the UI layer on every access, not cached, so
                // each call gets whatever instance the layer currently holds.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_dailyCtrl>();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitCtrl()
        {
            base.InitCtrl();
            // OnAchieveEvent stays subscribed until Finalized removes it; the two calls must stay
            // paired or the handler outlives the controller.
            Global.Messenger.AddListener(DgMsgID.BUILD_ON,new Callback(OnAchieveEvent));
        }

        /// <summary>
        /// 释放
        /// </summary>
        public override void Finalized()
        {
            // A newly built Callback still removes the earlier subscription, because delegates
            // compare equal when they share the same target and method.
            Global.Messenger.RemoveListener(DgMsgID.BUILD_ON, new Callback(OnAchieveEvent));
            base.Finalized();
        }

        /// <summary>
        /// 显示
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        public override void Hide()
        {
            base.Hide();
        }


        /// <summary>
        /// Handles the period mission list reply: it stores the list in the model, then asks for
        /// the achievement list as well.
        /// </summary>
        private void OnC2SGetPeriodMissionListResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
          
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SGetPeriodMissionListResponse responseStub==null");
                return;
            }
            protocol.C2SGetPeriodMissionListResponse resStub = null;
            try
            {
                resStub = (protocol.C2SGetPeriodMissionListResponse)responseStub;
                // The whole response goes to SetDailyInfo; a bad cast or a model exception is
                // logged, and the method returns before the follow-up request and the redraw.
                ModelLayer.Instance.growthGuideModel.SetDailyInfo(resStub);
               
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // Runs only after the period data was stored without exception; the achievement reply
            // that follows updates the red points.
            UGUI_dailyCtrl.Instance.ReqC2SGetAchievementMissionListRequest();
            
            // The model is updated even when the view is hidden or missing; only the redraw
            // depends on visibility.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowView();
              
            }
        }
        /// <summary>
        /// Takes no parameters; the reply is handled by OnC2SGetPeriodMissionListResponse.
        /// </summary>
        public void ReqC2SGetPeriodMissionListRequest()
        {
            protocol.C2SGetPeriodMissionListRequest reqStub = new protocol.C2SGetPeriodMissionListRequest();
            protocol.C2SPeriodMissionService.Stub stubPeriodS = RpcNet.stubPeriodS;
            stubPeriodS.GetPeriodMissionList(RpcNet.Instance.SetCallBack(OnC2SGetPeriodMissionListResponse, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 提交系统任务
        /// </summary>
        private void OnC2SSubmitPeriodMissionResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
           
            // Same error path as every handler here: the error code becomes prompt text, and
            // nothing else runs.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SSubmitPeriodMissionResponse responseStub==null");
                return;
            }
            protocol.C2SSubmitPeriodMissionResponse resStub = null;
            protocol.C2SSubmitPeriodMissionRequest req = null;
            try
            {
                resStub = (protocol.C2SSubmitPeriodMissionResponse)responseStub;
                // The submitted mission id comes from the request object passed back to the
                // callback, the same one built in ReqC2SSubmitPeriodMissionRequest.
                req = (protocol.C2SSubmitPeriodMissionRequest)requestStub;

                // Activation points are updated before the mission is marked, and the profile
                // broadcast follows. Any exception among these lines skips the popup and the
                // redraw.
                ModelLayer.Instance.growthGuideModel.SetDailyActivitation(resStub.activationInfo);
                ModelLayer.Instance.growthGuideModel.SetDailyMission(req.mission_id);
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.UPDATE_USER_INFO, resStub.profile);

                //完成任务弹窗
                if (resStub.prize_show_item != null)
                {
                    // The convert list stays null when the server sends none, so the popup always
                    // gets a two-element array of show items and an optional convert list.
                    List<ConvertItem> conV = null;
                    if (resStub.prize_convert_item != null)
                    {
                        conV = resStub.prize_convert_item;
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UITaskDoneTipCtrl", new object[] { resStub.prize_show_item, conV });
                }
            }
            catch (Exception e)
            {
				LSLog.LogError(e.Message);
                return;
            }

            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowView();

            }
        }

        /// <summary>
        /// id is the mission id put in the request; it is read back from that request when the
        /// reply arrives.
        /// </summary>
        public void ReqC2SSubmitPeriodMissionRequest(int id)
        {
            protocol.C2SSubmitPeriodMissionRequest reqStub = new protocol.C2SSubmitPeriodMissionRequest();

            reqStub.mission_id = id;

            protocol.C2SPeriodMissionService.Stub stubPeriodS = RpcNet.stubPeriodS;
            stubPeriodS.SubmitPeriodMission(RpcNet.Instance.SetCallBack(OnC2SSubmitPeriodMissionResponse, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 每日任务里的宝箱
        /// </summary>
        private void OnC2SPeriodMissionActivationRewardResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
           
            if (errorStub != null)
            {

                // Error replies end here, so the activation info and the profile are left
                // unchanged.
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPeriodMissionActivationRewardResponse responseStub==null");
                return;          
            }
            protocol.C2SPeriodMissionActivationRewardResponse resStub = null;
            try
            {
                resStub = (protocol.C2SPeriodMissionActivationRewardResponse)responseStub;
               
                // Claiming a box changes only activation data and the profile, and the mission
                // list is not touched.
                ModelLayer.Instance.growthGuideModel.SetDailyActivitation(resStub.activationInfo);
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.UPDATE_USER_INFO, resStub.profile);

                if (resStub.prize_show_item != null)
                {
                    List<ConvertItem> conV = null;
                    if (resStub.prize_convert_item != null)
                    {
                        conV = resStub.prize_convert_item;
                    }
                    // This reward goes to the generic item dialog, which gets a third element, the
                    // text key "text_Rewards", rather than the task done tip.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UE_Common_ItemDialogCtrl", new object[] { resStub.prize_show_item, conV, "text_Rewards" });
                }
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // Only the top strip with the boxes and points is redrawn.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowTop();
            }
        }

        /// <summary>
        /// Sends a single box id; the daily box items in UGUI_dailyTop call this with type 1 and
        /// the box's table id.
        /// </summary>
        public void ReqC2SPeriodMissionActivationRewardRequest(int type, int id)
        {
            protocol.C2SPeriodMissionActivationRewardRequest reqStub = new protocol.C2SPeriodMissionActivationRewardRequest();

            reqStub.period_type = type;
            // box_ids is a repeated field, but this method always sends exactly one id.
            reqStub.box_ids.Add(id);

            protocol.C2SPeriodMissionService.Stub stubPeriodS = RpcNet.stubPeriodS;
            stubPeriodS.ActivationReward(RpcNet.Instance.SetCallBack(OnC2SPeriodMissionActivationRewardResponse, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 成就
        /// </summary>
        private void OnC2SGetAchievementMissionListResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
           
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SGetAchievementMissionListResponse responseStub==null");
                return;
            }
            protocol.C2SGetAchievementMissionListResponse resStub = null;
            try
            {
                resStub = (protocol.C2SGetAchievementMissionListResponse)responseStub;
                // The whole achievement list is replaced in the model from this response.
                ModelLayer.Instance.growthGuideModel.SetAchieveInfo(resStub);
                
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // After a list refresh only the red points are redrawn, not the full view.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowRedPoint();
                
            }
        }
        public void ReqC2SGetAchievementMissionListRequest()
        {
            protocol.C2SGetAchievementMissionListRequest reqStub = new protocol.C2SGetAchievementMissionListRequest();
            protocol.C2SAchievementMissionService.Stub stubAchieveS = RpcNet.stubAchieve;
            stubAchieveS.GetAchievementMissionList(RpcNet.Instance.SetCallBack(OnC2SGetAchievementMissionListResponse, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 提交成就任务
        /// </summary>
        private void OnC2SSubmitAchievementMissionResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
           
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SSubmitAchievementMissionResponse responseStub==null");
                return;
            }
            protocol.C2SSubmitAchievementMissionResponse resStub = null;
            protocol.C2SSubmitAchievementMissionRequest req = null;
            try
            {
                resStub = (protocol.C2SSubmitAchievementMissionResponse)responseStub;
                req = (protocol.C2SSubmitAchievementMissionRequest)requestStub;

                // The achievement status is set before the achievement is removed from the model's
                // list; both use the id from the request.
                ModelLayer.Instance.growthGuideModel.SetAchieveDataStatus(req.mission_id);

                ModelLayer.Instance.growthGuideModel.RemoveAchieve(req.mission_id);
               
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.UPDATE_USER_INFO, resStub.profile);

                //完成任务弹窗
                if (resStub.prize_show_item != null)
                {
                    // As in the period submit handler, a missing convert list becomes null inside
                    // the popup argument array.
                    List<ConvertItem> conV = null;
                    if (resStub.prize_convert_item != null)
                    {
                        conV = resStub.prize_convert_item;
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UITaskDoneTipCtrl", new object[] { resStub.prize_show_item, conV});
                }

            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowView();
                

            }
        }

        /// <summary>
        /// missionid is read back from this request object when
        /// OnC2SSubmitAchievementMissionResponse runs.
        /// </summary>
        public void ReqC2SSubmitAchievementMissionRequest(int missionid)
        {
            protocol.C2SSubmitAchievementMissionRequest reqStub = new protocol.C2SSubmitAchievementMissionRequest()
            {
                mission_id = missionid
            };
            protocol.C2SAchievementMissionService.Stub stubAchieveS = RpcNet.stubAchieve;
            stubAchieveS.SubmitAchievementMission(RpcNet.Instance.SetCallBack(OnC2SSubmitAchievementMissionResponse, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 建造变化
        /// </summary>
        private void OnAchieveEvent()
        {
            // Unlike the reply handlers, this redraws whenever a view exists, even if it is not
            // shown.
            if (viewer != null)
            {
                (viewer as UGUI_dailyView).ShowView();
            }
        }

        /// <summary>
        /// 体力信息返回
        /// </summary>
        private void OnC2SDailyThewActivityRewardResponst(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
           
            // Handles the stamina reward claim reply; the response is used only for its prize
            // fields, and the model is not fed from it.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SDailyThewActivityRewardResponst responseStub==null");
                return;
            }
            protocol.C2SDailyThewActivityRewardResponse resStub = null;
            try
            {
                // Only the cast is checked here; the prize fields are read later, outside the try
                // block.
                resStub = (protocol.C2SDailyThewActivityRewardResponse)responseStub;
                         
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // The reward popup and the status update below run only while the view is visible;
            // with a hidden view the reply has no effect beyond the cast.
            if (viewer != null && viewer.IsShow)
            {
                if (resStub.prize_show_item != null)
                {
                    List<ConvertItem> conV = null;
                    if (resStub.prize_convert_item != null)
                    {
                        conV = resStub.prize_convert_item;
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UITaskDoneTipCtrl", new object[] { resStub.prize_show_item, conV });
                }

                //刷新界面，把已领取的整理为已领取
                List<C2SDailyTaskHubResponse.DailyThew.Item> list = ModelLayer.Instance.growthGuideModel.GetThewList();
                // The item_id of the request is not consulted: every entry gets status 1. For
                // example, a list of three items ends with all three set to 1.
                if (list != null && list.Count > 0)
                {
                    for (int i=0; i < list.Count; i++)
                    {
                        list[i].status = 1;
                    }
                }
                (viewer as UGUI_dailyView).ShowThewInfo();
            }
        }

        public void ReqC2SDailyThewActivityRewardRequest(int item)
        {
            protocol.C2SDailyThewActivityRewardRequest reqStub = new protocol.C2SDailyThewActivityRewardRequest()
            {
                item_id = item
            };
            protocol.C2SActivityService.Stub stubActivityS = RpcNet.stubActivityS;
            stubActivityS.DailyThewActivityReward(RpcNet.Instance.SetCallBack(OnC2SDailyThewActivityRewardResponst, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 体力
        /// </summary>
        private void OnC2SDailyThewActivityInfoResponst(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
          
            // Error replies end here; the stamina list in the model is left unchanged.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SDailyThewActivityInfoResponse responseStub==null");
                return;
            }
            protocol.C2SDailyThewActivityInfoResponse resStub = null;
            try
            {
                resStub = (protocol.C2SDailyThewActivityInfoResponse)responseStub;
                // SetThewList takes the whole info response here, while the hub handler passes
                // only its daily_thew part.
                ModelLayer.Instance.growthGuideModel.SetThewList(resStub);

            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowThewInfo();

            }
        }
        public void ReqC2SDailyThewActivityInfoRequest()
        {
            // Asks for the stamina activity info; OnC2SDailyThewActivityInfoResponst stores the
            // result and redraws the stamina section.
            protocol.C2SDailyThewActivityInfoRequest reqStub = new protocol.C2SDailyThewActivityInfoRequest();
            protocol.C2SActivityService.Stub stubActivityS = RpcNet.stubActivityS;
            stubActivityS.DailyThewActivityInfo(RpcNet.Instance.SetCallBack(OnC2SDailyThewActivityInfoResponst, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 提交行会任务
        /// </summary>
        private void OnC2SGuildSubmitMissionResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
          
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SSubmitAchievementMissionResponse responseStub==null");
                return;
            }
            protocol.C2SGuildSubmitMissionResponse resStub = null;
            protocol.C2SGuildSubmitMissionRequest req = null;
            try
            {
                resStub = (protocol.C2SGuildSubmitMissionResponse)responseStub;
                req = (protocol.C2SGuildSubmitMissionRequest)requestStub;

                // The guild mission is marked using the id from the request, before the profile
                // and the coin count are updated.
                ModelLayer.Instance.growthGuideModel.SetGuildData(req.mission_id);

                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.UPDATE_USER_INFO, resStub.profile);

                // _GuildCoins is the value UGUI_guildTaskTop.SetView later shows as text and as
                // slider progress.
                ModelLayer.Instance.growthGuideModel._GuildCoins = resStub.guild_coin;
                  
                //完成任务弹窗
                if (resStub.prize_show_item.prize_show_item !=null &&resStub.prize_show_item.prize_show_item.Count>0)
                {
                    // The prize and convert lists are both nested inside prize_show_item; the
                    // dialog opens only when that nested prize list has at least one entry.
                    List<ConvertItem> conV = null;
                    if (resStub.prize_show_item.show_convert_items != null)
                    {
                        conV = resStub.prize_show_item.show_convert_items;
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UE_Common_ItemDialogCtrl", new object[] { resStub.prize_show_item.prize_show_item, conV,"text_Rewards"});
                }

            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowView();

            }
        }

        /// <summary>
        /// Guild missions go through the guild service stub, not the period mission stub.
        /// </summary>
        public void ReqC2SGuildSubmitMissionRequest(int missionid)
        {
            protocol.C2SGuildSubmitMissionRequest reqStub = new protocol.C2SGuildSubmitMissionRequest()
            {
                mission_id = missionid
            };
            protocol.C2SGuildService.Stub guildStub = RpcNet.stubGuild;
            guildStub.SubmitMission(RpcNet.Instance.SetCallBack(OnC2SGuildSubmitMissionResponse, ServerType.Data), reqStub, null);
        }

        /// <summary>
        /// 本界面返回
        /// </summary>
        private void OnC2SDailyTaskHubResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SDailyTaskHubResponse responseStub==null");
                return;
            }
            protocol.C2SDailyTaskHubResponse resStub = null;
            try
            {
                resStub = (protocol.C2SDailyTaskHubResponse)responseStub;
                // One hub reply fills four model sections in order; an exception in any of them
                // skips the ones after it and the redraw.
                ModelLayer.Instance.growthGuideModel.SetDailyInfo(resStub.period_mission);
                ModelLayer.Instance.growthGuideModel.SetAchieveInfo(resStub.achievement_mission);
                ModelLayer.Instance.growthGuideModel.SetThewList(resStub.daily_thew);
                ModelLayer.Instance.growthGuideModel.SetGuildMission(resStub.guild_mission);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // Both the mission list and the stamina section are redrawn, because the hub reply
            // replaces data for both.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_dailyView).ShowView();
                (viewer as UGUI_dailyView).ShowThewInfo();

            }
        }
        /// <summary>
        /// A single request that loads period missions, achievements, stamina and guild missions
        /// together.
        /// </summary>
        public void ReqC2SDailyTaskHubRequest()
        {
            protocol.C2SDailyTaskHubRequest reqStub = new protocol.C2SDailyTaskHubRequest();
            protocol.C2SPeriodMissionService.Stub stubPeriodS = RpcNet.stubPeriodS;
            stubPeriodS.DailyTaskHub(RpcNet.Instance.SetCallBack(OnC2SDailyTaskHubResponse, ServerType.Data), reqStub, null);
        }

    }

    /// <summary>
    /// Wraps the guild task panel: an empty state when there are no guild missions, otherwise the
    /// coin count and progress toward the guild level's coin target.
    /// </summary>
    public class UGUI_guildTaskTop : UE_guidTask
    {
        private UnityEngine.GameObject _obj;

        private UGUI_dailyView _dailyView;

        private UnityEngine.UI.Text _coinText;

        /// <summary>
        /// Opens the gold store on the guild coin shop only when the store data says it is open;
        /// otherwise the click does nothing.
        /// </summary>
        public override void On_ClickBtn_gongneng02_shangdian(UnityEngine.GameObject btnGo)
        {
            StoreModelData sData = ModelLayer.Instance.storeModelData;
            if (sData.bGoldStoreOpen() == true)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_SYSTEM, "UGUI_goldStoreCtrl", new object[]{ GameData.ENSystemID.GUILDCOINSHOP });
            }
        }

        public UGUI_guildTaskTop(UnityEngine.GameObject obj, UGUI_dailyView dailyView)
        {
            // Create must run first so that the generated child fields exist; the coin text is
            // then found by its fixed child path under obj.
            base.Create(obj);
            _coinText = UIExtention.FindChild<UnityEngine.UI.Text>(obj, "cont_container/zhoushangxian/paiming_bai_num0_9");
            _obj = obj;
            _dailyView = dailyView;
        }

        public void SetView()
        {
            // A null or empty guild mission list shows cont_wu and hides the container, so the
            // coin and progress fields are not touched.
            if (ModelLayer.Instance.growthGuideModel._guildMission() == null || ModelLayer.Instance.growthGuideModel._guildMission().Count == 0)
            {
                cont_wu.Visible(true, true);
                cont_container.Visible(false, true);
                return;
            }
            cont_wu.Visible(false, true);
            cont_container.Visible(true, true);
            _coinText.text = ModelLayer.Instance.growthGuideModel._GuildCoins.ToString();

            // The coin target comes from the guild level table for the player's guild level; with
            // no matching row, the coin text is already set but the progress text and slider keep
            // their old values.
            GuildLevel gLevel = DataLayer.Instance.guildTplData.GetGuildLevelByLevel(ModelLayer.Instance.guildMyModel._DetailInfo.nLevel);
            if (gLevel == null)
            {
                return;
            }
            txt_jingyanzhi_h34_t1.text = string.Format("{0}/{1}", ModelLayer.Instance.growthGuideModel._GuildCoins, gLevel.nCoins);
            // Progress is coins divided by the level target, for example 150 coins against nCoins
            // 300 gives 0.5.
            slider_jingyan_Slider.value = (float)ModelLayer.Instance.growthGuideModel._GuildCoins / (float)gLevel.nCoins;
        }

        public void Show()
        {
            // A panel built without an object is ignored by Show and Hide.
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(true, true);
        }

        public void Hide()
        {
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(false, true);
        }
    }
}
