/*
 * Drives the main-screen task strip, which has two task rows for the current main and branch
 * missions. It also has a button list that mixes configured buttons with limited-time luck-pack
 * buttons built from the active packs. Create binds the two rows and subscribes to messenger
 * events. Show then builds the buttons and, if the system is open, asks for the mission list;
 * responses arrive through UpdateView and fill the rows. OnUpdate must be called every frame:
 * while the strip is shown it drains queued trigger-condition events, and it refreshes every
 * button that has an end time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Global;
using protocol;
using GameData;
using GameModel;
using BattleLogic;

namespace JalreRia
{
	public class UE_ugui_main_TaskInfo : UE_ugui_main_TaskInfo_base
	{
        /// <summary>
        /// View passed in by Show and forwarded to each button's Show. It is assigned before the
        /// buttons are built.
        /// </summary>
        UGUIBase mainView;

        /// <summary>
        /// Callback kept from Show so that RefreshActivityLimitTimeBtn can rebuild the buttons
        /// later with the same handler.
        /// </summary>
        private Action<MainViewButtonType> btnAction;

        private OneTaskItem mainTaskItem;
        private OneTaskItem branchTaskItem;
        /// <summary>
        /// Gates the per-frame draining of trigger-condition events in OnUpdate. It is set false in
        /// Create and Hide, and true in refreshMainTaskView only when the system is open.
        /// </summary>
        bool bRootShow = true;
        /// <summary>
        /// Desired active state of the task list, read by UpdateShowState. This class only ever
        /// sets it to true.
        /// </summary>
        bool bShow = true;

        /// <summary>
        /// FIFO queue of raw trigger-condition arguments. Each entry must be an object[] whose
        /// first two items are boxed ints (task id, task type), or the casts in
        /// dealTriggerConditionTask throw.
        /// </summary>
        LinkedList<object> triggerConditionTaskId = new LinkedList<object>();

        /// <summary>
        /// Button wrappers keyed by button type, so repeated refreshes reuse the same wrapper
        /// instead of creating a new one. Limited-time entries hold UE_ugui_main_timeButtonInfo
        /// instances.
        /// </summary>
        Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo> dictItems = new Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo>();

        /// <summary>
        /// Active luck packs grouped by luckType and rebuilt on each refresh. The order in which it
        /// enumerates decides which strip slot each type gets.
        /// </summary>
        private Dictionary<int, List<LuckPackUnitInfo>> dicLuckPackInfo;
        /// <summary>
        /// Read through the singleton on every access, so nothing is cached in this class; the same
        /// holds for missionModel.
        /// </summary>
        private MainViewData mainButtonData
        {
            get
            {
                return DataLayer.Instance.mainButtonData;
            }
        }
        private MissionModel missionModel
        {
            get
            {
                return ModelLayer.Instance.missionModelData;
            }
        }

        public override bool Create(GameObject objUI)
		{
			bool ret = base.Create(objUI);

            // Exactly two rows: the main task and the branch task.
            scv_renwu_ScrollView.itemCount = 2;

       
            Transform cont = scv_renwu_ScrollView.scrollRect.content;

            // Child 0 becomes the main row and child 1 the branch row; any further children are
            // ignored.
            for (int i = 0; i < cont.childCount; i++)
            {
                Transform tran = cont.GetChild(i);
                if (i == 0)
                {
                    mainTaskItem = new OneTaskItem(tran.gameObject, this);
                }
                else if (i == 1)
                {
                    branchTaskItem = new OneTaskItem(tran.gameObject, this);
                }
                
            }

            bShow = true;
            // Stays false until refreshMainTaskView finds the system open, so queued trigger
            // events are not processed before then.
            bRootShow = false;
     

            // These subscriptions are removed only in Destroy.
            AddRemoveListener(true);
            return ret;
        }

        

        private void AddRemoveListener(bool add)
        {
            if (add)
            {
                Global.Messenger.AddListener<S2CCommonMissionStatusNtf>(DgMsgID.MAIN_TASK_TRACK_TASK, updateTaskItem);
                Global.Messenger.AddListener<C2SGetCommonMissionListResponse>(DgMsgID.MAIN_TASK_GET_TASK_LIST, UpdateView);
                Global.Messenger.AddListener<object>(DgMsgID.MAIN_TASK_TRIGGER_TASK_CONDITION, onTriggerTaskCondition);
                Global.Messenger.AddListener<bool>(DgMsgID.APPLICATION_PAUSE, OnApplicationPause);//自己切换到后台需要重置红点
                Global.Messenger.AddListener<int>(DgMsgID.MAIN_TASK_DO_PATH_DIALOG, completedTaskDialog);
            }
            else
            {
                Global.Messenger.RemoveListener<S2CCommonMissionStatusNtf>(DgMsgID.MAIN_TASK_TRACK_TASK, updateTaskItem);
                Global.Messenger.RemoveListener<C2SGetCommonMissionListResponse>(DgMsgID.MAIN_TASK_GET_TASK_LIST, UpdateView);
                Global.Messenger.RemoveListener<object>(DgMsgID.MAIN_TASK_TRIGGER_TASK_CONDITION, onTriggerTaskCondition);
                Global.Messenger.RemoveListener<bool>(DgMsgID.APPLICATION_PAUSE, OnApplicationPause);
                Global.Messenger.RemoveListener<int>(DgMsgID.MAIN_TASK_DO_PATH_DIALOG, completedTaskDialog);
            }
        }

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Order matters: mainView is stored before refreshTaskFunctionList runs, because that
        /// method passes it to each button's Show.
        /// </summary>
        public void Show(Action<MainViewButtonType> btnEvent, UGUIBase view)
        {
            mainView = view;
            btnAction = btnEvent;
            refreshTaskFunctionList(btnEvent);
            refreshMainTaskView();
        }

        private void refreshTaskFunctionList(Action<MainViewButtonType> btnEvent)
        {
            // The dictionary is reused across refreshes and cleared, so packs from an earlier call
            // do not linger.
            if (dicLuckPackInfo == null)
            {
                dicLuckPackInfo = new Dictionary<int, List<GameModel.LuckPackUnitInfo>>();
            }
            else
            {
                dicLuckPackInfo.Clear();
            }

            List<MainButtonInfo> infoList = mainButtonData.GetButtonInfoByPos((int)GameData.MainViewButtonPos.MAIN_VIEW_BUTTON_TOP_RIGHT_TASK_STRIP_2);
            List<MainButtonInfo> addButtonInfo = new List<MainButtonInfo>();
            //重组按钮信息
            List<LuckPackUnitInfo> infos = ModelLayer.Instance.luckPackData.GetCurActiveInfos();
            // Groups packs by luckType. For example, packs of types 3, 3 and 5 give {3: two packs,
            // 5: one pack}.
            foreach (var item in infos)
            {
                int type = item.luckType;
                if (dicLuckPackInfo.ContainsKey(type))
                {
                    dicLuckPackInfo[type].Add(item);
                }
                else
                {
                    List<LuckPackUnitInfo> list = new List<LuckPackUnitInfo>();
                    list.Add(item);
                    dicLuckPackInfo.Add(type, list);
                }
            }

            // Starts at 1, so the first group gets MAIN_VIEW_MAGIC_GIFT_BUTTON_1 + 1, the second +
            // 2, and so on. The same offset sets both the button type and its sortId.
            int iStripId = 1;
            foreach (var kv in dicLuckPackInfo)
            {
                // The first pack of a group supplies the icon, title and end time for the whole
                // button.
                LuckPackUnitInfo firstInfo = kv.Value[0];
                MainButtonInfo buttonInfo = new MainButtonInfo();
                buttonInfo.type = MainViewButtonType.MAIN_VIEW_MAGIC_GIFT_BUTTON_1 + iStripId;//限时活动
                buttonInfo.icon = firstInfo.mainViewIcon;
                buttonInfo.clickParam = "";
                string nameText = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(firstInfo.title, ref nameText);
                buttonInfo.name = nameText;
                buttonInfo.objectName = "";
                buttonInfo.showParam = 1;
                buttonInfo.lockState = 0;
                buttonInfo.sortId = (int)MainViewButtonType.MAIN_VIEW_MAGIC_GIFT_BUTTON_1 + iStripId;
                // The sortId text is split on commas and each part is parsed as an invariant
                // integer with no sign or separators. A single number yields one red point id
                // equal to sortId.
                string[] idRedArr = (buttonInfo.sortId).ToString().Split(new char[] { ',' });
                for (int i = 0; i < idRedArr.Length; i++)
                {
                    if (!string.IsNullOrEmpty(idRedArr[i]))
                    {
                        buttonInfo.redPointId.Add(int.Parse(idRedArr[i].Replace("\"", ""), System.Globalization.NumberStyles.None, System.Globalization.NumberFormatInfo.InvariantInfo));
                    }
                }
                buttonInfo.redPoint = RedPointData.Clear;
                buttonInfo.redPoint.curRedPointType = RedPointType.TEXT;
                // The text red point shows how many packs of this type are active.
                buttonInfo.redPoint.redPointCount = kv.Value.Count == 0 ? 1 : kv.Value.Count;
                buttonInfo.soundId = "Play_UI_Note";
                // A nonzero end time makes OnUpdate refresh this button every frame.
                buttonInfo.endTime = firstInfo.endTime;

                addButtonInfo.Add(buttonInfo);
                iStripId++;
            }

            // Configured buttons take the first slots and limited-time buttons follow after them.
            scv_btn_ScrollView.itemCount = infoList.Count + addButtonInfo.Count;

            Transform cont = scv_btn_ScrollView.scrollRect.content;
            // Relies on the content having a child at every index used. Each refresh re-runs
            // Create on the child now at that slot, even when the wrapper is reused.
            for (int i = 0; i < infoList.Count; i++)
            {
                Transform tran = cont.GetChild(i);

                UE_ugui_main_buttonInfo item;
                if (dictItems.ContainsKey(infoList[i].type))
                {
                    item = dictItems[infoList[i].type];
                }
                else
                {
                    item = new UE_ugui_main_buttonInfo();
                    dictItems.Add(infoList[i].type, item);
                }
                item.Create(tran.gameObject);
                item.Show(infoList[i], btnEvent, mainView);
            }

            for (int i = 0; i < addButtonInfo.Count; i++)
            {
                Transform tran = cont.GetChild(infoList.Count + i);

                UE_ugui_main_timeButtonInfo item;
                if (dictItems.ContainsKey(addButtonInfo[i].type))
                {
                    item = (dictItems[addButtonInfo[i].type] as UE_ugui_main_timeButtonInfo);
                }
                else
                {
                    item = new UE_ugui_main_timeButtonInfo();
                    dictItems.Add(addButtonInfo[i].type, item);
                }
                item.Create(tran.gameObject);
                // Pairs button i with the first pack of the i-th group. This lines up because both
                // loops enumerate the same dictionary with no change in between.
                item.ShowLimit(addButtonInfo[i], dicLuckPackInfo.Values.ElementAt(i)[0], this.ActivityLimitTimeEvent, mainView);
            }
        }

        private void refreshMainTaskView()
        {
            // Starts collapsed, with the list hidden and the open button shown. If the system is
            // closed nothing else runs and bRootShow keeps its value.
            scv_renwu_ScrollView.gameObject.SetActive(false);
            btn_openSV.gameObject.SetActive(true);
            btn_closeSV.gameObject.SetActive(false);

            if (CheckSystemOpen())
            {
                bRootShow = true;
                m_objUI.Visible(true);
                // Passing null hides both rows and the list controls until a response comes in
                // through the MAIN_TASK_GET_TASK_LIST listener.
                UpdateView(null);
                SendGetTaskList();
                Global.Messenger.Broadcast<TaskTipType>(DgMsgID.MAIN_TASK_CLOSE_TASK_TIP, TaskTipType.TASK_TASK_TIP_TASK);
            }
        }
        public void RefreshActivityLimitTimeBtn()
        {
            refreshTaskFunctionList(btnAction);
        }
        private void ActivityLimitTimeEvent(LuckPackUnitInfo info)
        {
            // The pack's luckId is passed to the opened UI inside an object array.
            Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN_GAME_OBJ_UI, "UGUI_magicGiftCtrl", new object[] { info.luckId });
        }
		public void RefreshRedPoint()
		{
			// Asks every cached button, configured and limited-time alike, to refresh its red
			// point.
			foreach(var kv in dictItems)
			{
                var buttonInfo = kv.Value.buttonInfo;
				kv.Value.RefreshRedPoint();
			}
		}
		private void UpdateView(C2SGetCommonMissionListResponse response)
		{
            // Ignores responses that arrive while no UI is bound.
            if (m_uiTrans == null)
            {
                return;
            }

            bool isMainTaskShow = false;
            bool isBranchTaskShow = false;
            int mainTaskId = 0;
            int branchTaskId = 0;
            if (response != null && response.missions != null)
            {
                // Each mission is routed by the type the mission model reports, and other types
                // are skipped. If several missions share a type, the last one processed sets both
                // the id and the row content.
                foreach (var taskInfo in response.missions)
                {
                    int taskId = taskInfo.mission_id;

                    int taskType = missionModel.GetTaskType(taskId);
                    switch ((TaskType)taskType)
                    {
                        case TaskType.MAIN_TASK:
                            {
                                mainTaskId = taskId;
                                if (taskInfo != null)
                                {
                                    mainTaskItem.showTaskItem(taskInfo);
                                    isMainTaskShow = true;
                                }
                            }
                            break;
                        case TaskType.BRANCH_TASK:
                            {
                                branchTaskId = taskId;
                                if (taskInfo != null)
                                {
                                    branchTaskItem.showTaskItem(taskInfo);
                                    isBranchTaskShow = true;
                                }
                            }
                            break;
                    }
                }
                // A type with no mission is recorded with id 0.
                missionModel.SetMainBranchTrackId(mainTaskId, branchTaskId);
                // Runs only when a response arrived; the null call from refreshMainTaskView skips
                // it.
                UpdateShowState();
            }

            if (!isMainTaskShow)
            {
                mainTaskItem.HideItem();
            }

            if (!isBranchTaskShow)
            {
                branchTaskItem.HideItem();
            }

            // Example: with a main task but no branch task, the main row shows, the branch row
            // hides, and the list still shows with its close button.
            bool showTask = true;
            if (!isMainTaskShow && !isBranchTaskShow)
            {
                showTask = false;
            }

            CheckShowView(showTask);
        }

        /// <summary>
        /// 根据是否有任务,决定任务界面的具体显示方式.
        /// </summary>
        /// <param name="showTask"></param>
        private void CheckShowView(bool showTask)
        {
            //有任务,则显示任务界面和关闭按钮.
            if (showTask)
            {
                scv_renwu_ScrollView.Visible(true);
                btn_openSV.gameObject.SetActive(false);
                btn_closeSV.gameObject.SetActive(true);
            }
            else//否则,隐藏任务开启按钮和任务界面.
            {
                scv_renwu_ScrollView.Visible(false);
                btn_openSV.gameObject.SetActive(false);
                btn_closeSV.gameObject.SetActive(false);
            }
        }

		/// <summary>
		/// Refetches the list when the app returns to the foreground (bPause false); pausing itself
		/// does nothing here.
		/// </summary>
		private void OnApplicationPause(bool bPause)
		{
			if(!bPause)
			{
				SendGetTaskList();
			}
		}
        /// <summary>
        /// The task strip is gated on the system-open model's answer for system id 1200.
        /// </summary>
        private bool CheckSystemOpen()
        {
            // 系统开放
            return ModelLayer.Instance.systemOpenModel.IsSystemOpen((ENSystemID)1200);
        }

        /// <summary>
		/// 每帧调用更新任务条件[很重要]
		/// </summary>
		public void OnUpdate()
        {
			// Events queued while the strip is hidden stay in the queue until it is shown again.
			if(bRootShow)
			{
				dealTriggerConditionTask();
			}

            foreach(var o in dictItems)
            {
                // Only buttons with a nonzero end time, such as the limited-time luck-pack
                // buttons, get this per-frame refresh.
                if(o.Value.buttonInfo.endTime != 0)
                {
                    o.Value.RefreshButtonShow();
                }
            }
        }
		
		public override void Hide()
        {
			// Stops trigger-event processing in OnUpdate; events already queued are kept.
			bRootShow = false;
            Global.Messenger.Broadcast(DgMsgID.MAIN_TASK_STOP_INPUT_WAIT_TIME);

            // The rows exist only after Create, hence the null checks.
            if (mainTaskItem != null)
            {
                mainTaskItem.CloseEffect();
            }
            if (branchTaskItem != null)
            {
                branchTaskItem.CloseEffect();
            }

            base.Hide();
        }

		public override void Destroy()
        {
            base.Destroy();
            // Unregisters the handlers that Create added.
            AddRemoveListener(false);

            Global.Messenger.Broadcast(DgMsgID.MAIN_TASK_STOP_INPUT_WAIT_TIME);
        }

		#region 开始小界面按钮,对小界面关闭按钮的管理
		public override void On_ClickBtn_openSV(GameObject go)
        {
            base.On_ClickBtn_openSV(go);

			// The open and close buttons are shown one at a time; opening shows the list and swaps
			// in the close button.
			scv_renwu_ScrollView.gameObject.SetActive(true);
 			btn_openSV.gameObject.SetActive(false);
			btn_closeSV.gameObject.SetActive(true);
        }
		
		public override void On_ClickBtn_closeSV(GameObject go)
        {
            base.On_ClickBtn_closeSV(go);
			scv_renwu_ScrollView.gameObject.SetActive(false);
 			btn_openSV.gameObject.SetActive(true);
			btn_closeSV.gameObject.SetActive(false);
        }
        #endregion

		#region 跳转到任务开始处
		public void onTriggerTaskCondition(object args)
		{
			triggerConditionTaskId.AddLast(args);
		}

        private void dealTriggerConditionTask()
		{
			// Handles the oldest entry first and runs until the queue is empty.
			while(triggerConditionTaskId.Count > 0)
			{
                object[] task = (object[])triggerConditionTaskId.First();         
				triggerConditionTaskId.RemoveFirst();
                int taskId = (int)task[0];
                int taskType = (int)task[1];
                //检查当前列表是否有该任务
                DoTriggerCondition(taskId, taskType);
            }
        }

        private void DoTriggerCondition(int taskId, int taskType)
        {
            missionModel.GetUserTaskItemById(taskId, taskType);
        }
		#endregion
		#region S2CCommonMissionStatusNtf 任务信息
        public void updateTaskItem(S2CCommonMissionStatusNtf taskItem)
        {
            // Any status notification triggers a full refetch of the list; the notification's
            // contents are not read.
            SendGetTaskList();
        }

        public void completedTaskDialog(int dlgId)
        {
        }
        /// <summary>
		/// 发送获得任务列表
		/// </summary>
		private void SendGetTaskList()
		{
			missionModel.sendGetTaskList();
		}
		#endregion
		
		private void UpdateShowState()
		{
			if(scv_renwu_ScrollView == null)
			{
				return;
			}
			
			// Acts only when the list's state differs from bShow. When it activates the list it
			// also hides the open button and leaves the close button as it is.
			if(bShow != scv_renwu_ScrollView.gameObject.activeSelf)
			{
				scv_renwu_ScrollView.gameObject.SetActive(bShow);
			
				btn_openSV.gameObject.SetActive(!bShow);
			}
		}

		#region 做路径任务
		public void completedPath(int taskId)
		{
            // Does nothing unless a city with an entity manager is loaded. The direct cast to
            // CityNormalEntityManager throws if the manager is another type.
            CityGame city = WorldManager.Instance().m_CityGame;
            if (city != null && city.city != null && city.city.entityManager != null)
            {
                CityNormalEntityManager mgr = (CityNormalEntityManager)city.city.entityManager;
                TaskCondition tc = TaskConditionFactory.Instance().getConditionHandlerBytaskId(taskId , 1);
                if (tc == null)
                {
                    LSLog.LogError("not find taskCondition table taskId = " + taskId);
                    return;
                }

                Tableload.StrucCTblTask taskStruc = tablemgr.Instance.g_oTblTask.Get(taskId);
                if (taskStruc == null)
                {
                    LSLog.LogError("not find Task table taskId = " + taskId);
                    return;
                }

                // Only NPC interaction conditions are handled; other condition types end with no
                // effect.
                if (tc.getConditionType() == (int)TaskAction.INTERACTIVE_NPC)//和npc做交互
                {
                    int npcId = 0;
                    // The NPC id is read from the third element of the condition's parameter
                    // array.
                    if (!int.TryParse(tc.conditionArry_[2] , out npcId))
                    {
                        LSLog.LogError("int.TryParse(taskCondition.conditionArry_[2] error taskId = " + taskId + "  npcId = " + npcId);
                        return;
                    }

                    // A finish dialog id of 0 is treated as missing.
                    if (taskStruc.m_nFinishDialog == 0)
                    {
                        LSLog.LogError(" Task  INTERACTIVE_NPC FinishDialog == 0 error taskId = " + taskId + "  npcId = " + npcId);
                        return;
                    }

                    CityEntity npcEntity = mgr.GetNpcEntityByNpcId(npcId);
                    if (npcEntity == null)
                    {
                        LSLog.LogError("not find npc table taskId = " + taskId + "  npcId = " + npcId);
                        return;
                    }

                    CityTransform npcTransformComp = npcEntity.GetComponent<CityTransform>();
                    CityRayCastComp npcRayCastComp = npcEntity.GetComponent<CityRayCastComp>();
                    // The dialog opens only if the NPC has a ray cast component; otherwise the
                    // method ends silently.
                    if (npcRayCastComp != null)
                    {
                        GameData.PlotDialogParam paramData = new GameData.PlotDialogParam();
                        paramData.nNpcId = npcId;
                        paramData.nMenuId = 0;
                        paramData.nDialogID = taskStruc.m_nFinishDialog;
                        Global.Messenger.Broadcast<GameData.PlotDialogParam>(DgMsgID.UI_PLOT_DIALOG_OPEN, paramData);
                    }
                }
            }
		}
		#endregion
	}
}
