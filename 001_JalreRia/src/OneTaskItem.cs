/*
 * A heads-up row for one task that keeps the shown task id and status, fills its labels and icons
 * from the task table and server progress, and handles two buttons. doSetTaskItem sets taskId_ and
 * status_, and the button handlers read them. A status of 1 submits the task over RPC instead of
 * jumping or previewing rewards. SubmitTaskRequest records the id in curSubmitMissionId, and
 * OnSubmitTaskRes reads it back to mark the task done, broadcast FinishedTask and hide the row if
 * it still shows that task.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameData;
using DG;
using ProtoBuf;
using UnityEngine;
using protocol;
using GameModel;
using UnityEngine.UI;
using net;
using Tableload;
using TMPro;

namespace JalreRia
{
    public class OneTaskItem : UE_taskinfo_huditem
    {
        UE_ugui_main_TaskInfo parent;

        private int taskId_;

        public int TaskId
        {
            get { return taskId_; }
        }

        public int Status
        {
            get { return status_; }
        }

        /// <summary>
        /// Starts at -1, which matches neither 0 nor 1, so On_btn_getreward does nothing until
        /// doSetTaskItem has set a real status.
        /// </summary>
        private int status_ = -1;

        public OneTaskItem(GameObject go, UE_ugui_main_TaskInfo _base)
        {
            parent = _base;
            Create(go);
        }
        //跳转
        public override void On_btn_Turn(GameObject obj)
        {
            // Status 1 skips the jump and submits directly, with a different sound from the jump
            // path.
            if(Status == 1)//一键提交
            {
                WwiseManager.Instance.PlayAudio("Play_UI_RenWu_Down");
                SubmitTaskRequest(taskId_, null);
                return;
            }

            WwiseManager.Instance.PlayAudio("Play_UI_RenWu");
            Tableload.StrucCTblTask tableTask= tablemgr.Instance.g_oTblTask.Get(TaskId);
            if (tableTask != null)
            {
                List<int> jumpSystems = new List<int>();
                // m_strTaskJump is a ';'-separated list of integers, such as "3;12", which becomes
                // [3, 12] and is passed in order to JumpToSystem; a part that is not a number
                // makes int.Parse throw.
                string[] strArr = tableTask.m_strTaskJump.Split(';');
                for (int i = 0; i < strArr.Length; i++)
                {
                    jumpSystems.Add(int.Parse(strArr[i]));
                }
                
                JumpManager.Instance.JumpToSystem(jumpSystems.ToArray());
            }
            else
            {
                LSLog.LogError("not find task table taskId = " + TaskId);
            }
        }
        //领取奖励
        public override void On_btn_getreward(GameObject obj)
        {
            // Same one-step submit as On_btn_Turn, but without playing a sound.
            if(Status == 1)//一键提交
            {
                SubmitTaskRequest(taskId_, null);
                return;
            }

            // Status 0 only previews the rewards in a dialog; it sends no request.
            if (Status == 0)
            {
                List<ItemRewardData> rewardItems = new List<ItemRewardData>();
                Tableload.StrucCTblTask tableTask = tablemgr.Instance.g_oTblTask.Get(taskId_);
                if (tableTask != null && tableTask.m_strAwardID != null)
                {
                    // m_strAwardID holds '|'-separated groups of "itemId;count". For example,
                    // "101;5|202;1" gives two entries: index 0 is item 101 ×5 and index 1 is item
                    // 202 ×1. A group without ';' is skipped and does not use up an index, and
                    // fields after the second are ignored.
                    string[] str = tableTask.m_strAwardID.Split('|');
                    int index = 0;
                    foreach (string stStr in str)
                    {
                        if(stStr.Contains(';'))
                        {
                            string[] str1 = stStr.Split(';');
                            ItemRewardData itemReward = new ItemRewardData();
                            itemReward.index = index;
                            itemReward.itemId = int.Parse(str1[0]);
                            itemReward.itemNum = int.Parse(str1[1]);
                            rewardItems.Add(itemReward);
                            index++;
                        }
                    }
                }
                // The dialog is requested even when the list is empty, for example when the table
                // row is missing.
                Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestStatic, "UE_Common_ItemShowDialogCtrl", rewardItems);
            }
         }

        //关闭特效
        public void CloseEffect()
        {
            Effect_ShowEffect1.gameObject.SetActive(false);
        }

        //隐藏主界面任务节点
        public void HideItem()
        {
            CloseEffect();

            // Hides the whole row; CloseEffect runs first so the effect is not left active under
            // it.
            m_objUI.Visible(false, true);

        }

        //刷新任务节点UI
        public void showTaskItem(MissionInfo taskItem)
        {
            // A row whose UI was never bound is left untouched.
            if (m_objUI==null)
            {
                return;
            }

            m_objUI.Visible(true, true);
            // bTaskDone is checked against the id shown before this update, because doSetTaskItem
            // has not yet replaced TaskId. The effect replays only when that old task is done and
            // a different task takes its place.
            if (Tween_All != null && ModelLayer.Instance.missionModelData.bTaskDone(TaskId))
            {
                int PrevTaskId = TaskId;
                doSetTaskItem(taskItem.mission_id, taskItem.status, taskItem.progress);
                if(PrevTaskId != taskItem.mission_id)
                {
                    //根据需求需要先关闭动画，再显示动画
                    Effect_ShowEffect1.gameObject.SetActive(false);
                    // Turning the effect off and on restarts it even if it was already active.
                    Effect_ShowEffect1.gameObject.SetActive(true);
                }  
            }
            else
            {
               
                doSetTaskItem(taskItem.mission_id, taskItem.status, taskItem.progress);
            }
        }
        //设置任务节点数据
        public void doSetTaskItem(int taskId, int status, MissionProgressInfo progress)
        {
           
            //刷新条件
            taskId_ = taskId;
            // The id and status are stored before the table lookup, so the buttons act on the new
            // task even if its row is missing and the UI is not refreshed.
            status_ = status;
            Tableload.StrucCTblTask tableTask = tablemgr.Instance.g_oTblTask.Get(taskId);
            if (tableTask == null)
            {
                LSLog.LogError("not find task table taskId = " + taskId);
                return;
            }

            string taskName = ModelLayer.Instance.missionModelData.GetTaskName(taskId);
            string languageText = GameData.DataLayer.Instance.languageData.FormatLabel(taskName);
            int taskType = ModelLayer.Instance.missionModelData.GetTaskType(taskId);
            // A status equal to LS_True is shown as the reward-ready state (open box, count forced
            // to full).
            bool isGetReward = (status == LSCommonBoolDefine.LS_True);
            int curCount = 0;
            // Only the first progress counter is shown; with no counters the count is 0.
            if (progress.counts != null && progress.counts.Count > 0)
            {
                curCount = progress.counts[0];
            }
            int maxAccount = 1;
            // m_strFinishCondition begins with a condition type and ends with the target count, so
            // "5;1001;10" gives type 5 and target 10. ChatShare always uses 1. If the first field
            // is not an integer, the target stays 1.
            string[] strArr = tableTask.m_strFinishCondition.Split(';');
            int tempType = 2;
            if (int.TryParse(strArr[0], out tempType))
            {
                if (tempType == (int)MissionCondType.MissionCondType_ChatShare)
                {
                    maxAccount = 1;
                }
                else
                {
                    maxAccount = int.Parse(strArr[strArr.Length-1]);
                }
            }

            // The target is clamped to at least 1, so a target of 0 is shown as "(x/1)" and never
            // "(x/0)".
            maxAccount = maxAccount < 1 ? 1 : maxAccount;
            if (isGetReward)
            {
                // When the reward is ready, the count shows as complete, such as "(10/10)",
                // whatever the server progress says.
                curCount = maxAccount;
            }

            // A task type equal to LS_True uses the taskMain group; any other type uses taskother.
            // Only one group is active at a time.
            if (taskType == LSCommonBoolDefine.LS_True)
            {
                taskMain.gameObject.SetActive(true);
                taskother.gameObject.SetActive(false);
                txt_taskName_main.text = languageText;
                txt_taskName_main.Text.raycastTarget = false;
                
                txt_taskNum_main.gameObject.SetActive(true);
                txt_taskNum_main.text = string.Format("({0}/{1})", curCount, maxAccount);
                img_taskIconMain.gameObject.SetActive(!isGetReward);
            }
            else
            {
                taskMain.gameObject.SetActive(false);
                taskother.gameObject.SetActive(true);
                txt_taskName_other.text = languageText;
                txt_taskNum_other.gameObject.SetActive(true);
                txt_taskNum_other.text = string.Format("({0}/{1})", curCount, maxAccount);
                img_taskIconother.gameObject.SetActive(!isGetReward);
            }
            // img_kelingqu and the open box show when the reward is ready; the closed box shows
            // otherwise.
            if (isGetReward)
            {
                img_kelingqu.gameObject.SetActive(true);
                img_baoxiang01_open.gameObject.SetActive(true);
                img_baoxiang01_close.gameObject.SetActive(false);
            }
            else
            {
                img_kelingqu.gameObject.SetActive(false);
                img_baoxiang01_open.gameObject.SetActive(false);
                img_baoxiang01_close.gameObject.SetActive(true);
            }

            // The description comes from the condition handler chosen by task id and type, not
            // from the table row read above.
            string des = TaskConditionFactory.Instance().getConditionHandlerBytaskId(taskId_, taskType).dealDetailName();
            txt_taskdes.text = des;
            // Sets the description font size from RegionCode.nLan: 1 gives 30, 4 gives 20, and 2,
            // 3 or any other value keep the current size.
            switch (RegionCode.nLan)
            {
                case 1:
                    //===繁转简
                    txt_taskdes.GetComponent<TextMeshProUGUI>().fontSize = 30;
                    break;
                case 2://繁
                case 3://简
                    break;
                case 4:
                    txt_taskdes.GetComponent<TextMeshProUGUI>().fontSize = 20;
                    break;
            }
        }
        /// <summary>
        /// The caller's callback is passed through to the RPC stub, while OnSubmitTaskRes is
        /// registered as the row's own handler.
        /// </summary>
        public void SubmitTaskRequest(int taskId, Action<C2SSubmitCommonMissionResponse> callback)
        {
            C2SSubmitCommonMissionRequest request = new C2SSubmitCommonMissionRequest();
            request.mission_id = taskId;

            // Holds only the most recent submitted id; OnSubmitTaskRes reads it instead of taking
            // the id from the response.
            curSubmitMissionId = taskId;

            RpcNet.stubMission.SubmitCommonMission(RpcNet.Instance.SetCallBack(OnSubmitTaskRes), request, callback);
        }

        private int curSubmitMissionId = 0;
        private void OnSubmitTaskRes(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = errorStub as Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestStatic, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("OnGetTaskListRes responseStub==null");
                return;
            }

            // The response is cast with 'as', so a reply of another type yields null.
            C2SSubmitCommonMissionResponse response = responseStub as C2SSubmitCommonMissionResponse;
            //更新玩家信息
            Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.UpdataPlayerProfile, response.profile);
            if (response != null)
            {
                //将任务状态改为已领取
                ModelLayer.Instance.missionModelData.DoneTaskEvent(curSubmitMissionId);
                Global.Messenger.Broadcast<int, C2SSubmitCommonMissionResponse>(DgMsgID.FinishedTask, curSubmitMissionId, response);
              
               // The row may have been given another task by showTaskItem while the request was in
               // flight, so it hides only if it still shows the submitted one.
               if(TaskId == curSubmitMissionId)
               {
                    HideItem();
               }

            }

        }

    }
}
