/*
 * Controller for the staged activity window. It sends two RPCs through RpcNet, one for activity
 * info and one to claim a task reward, and handles their replies. It also gives the view lookups
 * into the shared advanceRoutineData model. A claim reply broadcasts the profile and shown items,
 * opens the reward tip and requests info again. An info reply is handed to the model. The by-id
 * lookups store their last result on the controller's fields.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using protocol;
using ProtoBuf;
using GameData;
using GameModel;
using UEGUI;

namespace JalreRia
{
  public  class UGUI_AdvanceRoutineActivityCtrl : UGUIController
    {
        /// <summary>
        /// The last results of the by-id getters; they are returned again when the model is
        /// missing, and GetAdvanceRoutineStageAwardInfo reads the task one.
        /// </summary>
        public AdvanRoutineTaskInfo m_curAdvanceRoutineTaskInfo;
        public AdvanRoutineActivityInfo m_curAdvanceRoutineActivityInfo;
        private int curActivityId;
        private int curTaskId;

        #region 获取任务奖励
        /// <summary>
        /// The reply is routed to OnGetAward through RpcNet.Instance.SetCallBack.
        /// </summary>
        public void GetAward(int activityId,int taskId)
        {
            this.curActivityId = activityId;
            this.curTaskId = taskId;
            C2SNewAdvanceRoutineActivityRewardRequest req = new C2SNewAdvanceRoutineActivityRewardRequest();
            req.activity_id = activityId;
            req.task_id = taskId;
            RpcNet.stubActivityS.NewAdvanceRoutineActivityReward(RpcNet.Instance.SetCallBack(OnGetAward),req);
        }

        /// <summary>
        /// An error reply opens the tips prompt with the error code, logs it and stops. A null
        /// reply is only logged. On success, profile and shown items are broadcast and the result
        /// tip opens with the shown items and the convert items, null when there are none. If the
        /// reply is not the expected type, `as` yields null, and the resulting exception is caught
        /// and logged.
        /// </summary>
        private void OnGetAward(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPENUIWITHARG_UGUI, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " C2SAdvanceRoutineActivityRewardResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }

            C2SNewAdvanceRoutineActivityRewardResponse response = null;
            try
            {
                response = responseStub as C2SNewAdvanceRoutineActivityRewardResponse;
                Global.Messenger.Broadcast(DgMsgID.PLAYERPROFILERESPONSE, response.profile);
                Global.Messenger.Broadcast(DgMsgID.GETITEM_NOTICE, response.prize_show_item);

                List<ConvertItem> s = null;
                if (response.prize_convert_item != null)
                {
                    s = response.prize_convert_item;
                }

                Global.Messenger.Broadcast<string, object>(DgMsgID.OPENUIWITHARG_UGUI, "UITaskDoneTipCtrl", new object[] { response.prize_show_item, s });
                // Requests info again so stage progress reflects the claim.
                GetActivityInfo();
                
            }
            catch (System.Exception e)
            {
                LSLog.LogError(e.Message);
            }
        }
        #endregion

        #region 获取活动进度
        /// <summary>
        /// Sends an empty request; the view calls this on first load, on each later Show, and the
        /// claim handler calls it after a successful claim.
        /// </summary>
        public void GetActivityInfo()
        {
            C2SNewAdvanceRoutineActivityInfoRequest req = new C2SNewAdvanceRoutineActivityInfoRequest();
            RpcNet.stubActivityS.NewAdvanceRoutineActivityInfo(RpcNet.Instance.SetCallBack(OnGetActivityInfo),req);
        }

        private void OnGetActivityInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPENUIWITHARG_UGUI, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " C2SOpenServerActivityInfoResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }

            C2SNewAdvanceRoutineActivityInfoResponse response = null;       
            try
            {
                response = responseStub as C2SNewAdvanceRoutineActivityInfoResponse;
                // The whole response goes to the shared model; any exception is logged and the
                // model keeps its previous data.
                advanceRoutineData.UpdateAdvanceRoutineInfo(response);
            }
            catch (System.Exception e)
            {
                LSLog.LogError(e.Message);
            }
        }

        /// <summary>
        /// Same count as the view's own GetCurMaxOpenState: stage ids 1 to N whose task id 0
        /// mission is STATUS_END.
        /// </summary>
        private int GetCurMaxOpenState()
        {
            int result = 0;
            List<AdvanRoutineTaskInfo> temp_outList = GetAdvanceRoutineTaskData();
            if (temp_outList != null)
            {
                AdvanRoutineActivityInfo activityInfo;
                MissionInfo missionInfo;
                for (int i = 0; i < temp_outList.Count; i++)
                {
                    activityInfo = this.GetAdvanceRoutineActivityInfoById(i + 1);
                    if (activityInfo != null)
                    {
                        missionInfo = activityInfo.GetInfoByTaskId(0);
                        if (missionInfo != null)
                        {
                            if (missionInfo.status == ProtoCommon.STATUS_END)        // 如果阶段任务status = 2，其他的则为首次开启
                            {
                                result++;
                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region 获取
        /// <summary>
        /// 获取任务阶段
        /// </summary>
        public List<AdvanRoutineTaskInfo> GetAdvanceRoutineTaskData()
        {
            if (advanceRoutineData!=null)
            {
               return advanceRoutineData.GetTaskInfoLst();
            }
            return null;
        }

        /// <summary>
        /// 获取活动阶段列表
        /// </summary>
        public List<AdvanRoutineActivityInfo> GetAdvanceRoutineActivityInfo()
        {
            if (advanceRoutineData!=null)
            {
                return advanceRoutineData.GetActivityInfoLst();
            }
            return null;
        }
        /// <summary>
        /// 判断该阶段是否开启
        /// </summary>
        public bool CheckAdvanceRoutineActivityById(int activityId)
        {
            // True only when the stage exists and its right sub-task has at least one entry in
            // configs; newConfigs, which the view's list uses, is not checked here.
            AdvanRoutineTaskInfo task = GetAdvanceRoutineTaskInfoById(activityId);
            if(task != null)
            {
                AdvanRoutineSubTaskInfo right = task.GetRightTask();
                if(right != null)
                {
                    var configs = right.configs;
                    if(configs != null && configs.Count > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 根据活动Id获得活动任务配置信息
        /// </summary>
        public AdvanRoutineTaskInfo GetAdvanceRoutineTaskInfoById(int activityId)
        {
            if (advanceRoutineData != null)
            {
              // This overwrites m_curAdvanceRoutineTaskInfo on each call, which also changes what
              // GetAdvanceRoutineStageAwardInfo returns.
              m_curAdvanceRoutineTaskInfo = advanceRoutineData.GetTaskInfoById(activityId);
            }
            return m_curAdvanceRoutineTaskInfo;
        }

        /// <summary>
        /// 根据活动Id获得活动完成的进度
        /// </summary>
        public AdvanRoutineActivityInfo GetAdvanceRoutineActivityInfoById(int activityId)
        {
            if (advanceRoutineData != null)
            {
                // Same caching as the task lookup: each call replaces
                // m_curAdvanceRoutineActivityInfo, and the previous value is returned when the
                // model is null.
                m_curAdvanceRoutineActivityInfo = advanceRoutineData.GetActivityInfoById(activityId);
            }
            return m_curAdvanceRoutineActivityInfo;
        }

        /// <summary>
        /// 获取当前活动的阶段任务
        /// </summary>
        /// <returns></returns>
        public AdvanRoutineSubTaskInfo GetAdvanceRoutineStageAwardInfo()
        {
            // Returns the first sub-task with m_subTabId 1 from the task info looked up most
            // recently, or null when there is none.
            if(this.m_curAdvanceRoutineTaskInfo != null && m_curAdvanceRoutineTaskInfo.m_subTaskInfoLst != null)
            {
                foreach(var item in m_curAdvanceRoutineTaskInfo.m_subTaskInfoLst)
                {
                    if(item != null && item.m_subTabId == 1)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        public AdvanceRoutineActivityData advanceRoutineData
        {
            get
            {
                // Read from the ModelLayer singleton on every access; the getters above check it
                // for null before use.
                return ModelLayer.Instance.advanceRoutineData;
            }
        }


        #endregion
    }
}
