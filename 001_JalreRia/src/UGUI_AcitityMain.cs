/*
 * Shows the activity window for one activity group. Show takes the group, and optionally a unit id
 * to jump to, from its argument, asks the activity model for that group's data and opens a loading
 * circle. OnResponseActivity caches the returned collect, sizes the scroll list to the open
 * schedules and registers each list child as a tab, with OnClickTag as its select callback.
 * Selecting an activity, by click or through turnToActivity, hides the previous sub-UI by
 * controller name and broadcasts an update so the module's controller builds under cont_viewNode.
 * m_curActivityId and lastActvityUI track what is shown, and Hide clears both.
 */
using DG.Tweening;
using GameData;
using GameModel;
using Global;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_AcitityMain : UE_ugui_activity_main
    {
        /// <summary>
        /// Made in Create and filled by RegisterActivity, with one tab per open schedule keyed by
        /// schedule id.
        /// </summary>
        UGUITabHelper m_TabHelper;
        ActivityCollect activityCollect;
        /// <summary>
        /// Id of the activity whose sub-UI is shown, 0 when none; both select paths compare against
        /// it so they skip reopening the same one.
        /// </summary>
        int m_curActivityId = 0;
        /// <summary>
        /// Controller name of the sub-UI opened last, hidden before another is opened; null when
        /// nothing is shown.
        /// </summary>
        string lastActvityUI;
        ActivityGroupType groupId;
        /// <summary>
        /// Read from parms[1] and used once: OnResponseActivity sets it back to 0 after reading it.
        /// </summary>
        int defaultTurnUnitId;
        public override bool Create()
        {
            m_TabHelper = new UGUITabHelper();  

            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            Global.Messenger.Broadcast<object[]>(DgMsgID.MESSAGE_GIVE_CHILD_UI_OBJECT, new object[] { UIShowType.Activity });

            // The argument is expected as an object[] of [group type, optional unit id]; a missing
            // entry leaves that field with the value it already held.
            object[] parms = arg as object[];
            if (null != parms && parms.Length > 0)
            {
                groupId = (ActivityGroupType)parms[0];
            }
            if (null != parms && parms.Length > 1)
            {
                defaultTurnUnitId = (int)parms[1];
            }

            // With no group, no request is sent and the list stays as it is.
            if (groupId == ActivityGroupType.None)
            {
                return;
            }

            // The reply comes asynchronously to OnResponseActivity, which closes the circle opened
            // below.
            ModelLayer.Instance.activitiyModel.RequestActivityGroup(groupId,OnResponseActivity);

            UICircleCtrl.OpenCircle();
        }


        public void OnResponseActivity(ActivityCollect collect)
        {
            // The circle is closed before the null check so a failed request does not leave it
            // open.
            UICircleCtrl.CloseCircle();

            // 网络错误
            if (collect == null)
            {
                return;
            }

            activityCollect = collect;
            ModelLayer.Instance.activitiyModel.AddActivityCollectToDic((int)groupId, collect);

            List<ActivitySchedule> lstOpen = activityCollect.GetOpenSchedules();
            // 更新到列表
            scv_zuoqiei01_ScrollView.itemCount = lstOpen.Count;

            // toggle已经绑定
            var contTran = scv_zuoqiei01_ScrollView.scrollRect.content;
            for (int i = 0; i < lstOpen.Count; i++)
            {
                var item = contTran.GetChild(i);

                // 注册功能
                ToggleGroup toggleGroup = contTran.GetComponent<ToggleGroup>();
                if (null != toggleGroup)
                {
                    ActivitySchedule activity = lstOpen[i];
                    RegisterActivity(activity, item.gameObject,toggleGroup, OnClickTag);
                }
            }

            // 第一个默认是选中的
            m_TabHelper.Rebuild();

            // Example: Show with [group, 305] registers the tabs and then searches every module of
            // every schedule, open or not, for id 305; if it finds one, it jumps to it. The field
            // is zeroed first so a later response does not jump again.
            if (defaultTurnUnitId != 0)
            {
                var defaultUnitId = defaultTurnUnitId; // 执行一次
                defaultTurnUnitId = 0;

                // 确定是否存在
                bool checkExist = false;
                foreach (var item in activityCollect.lstActivitySchedule)
                {
                    foreach (var temp in item.lstActivityModules)
                    {
                        if (temp.id == defaultUnitId)
                        {
                            checkExist = true;
                            break;
                        }
                        
                    }
                }

                if (checkExist)
                {
                    turnToActivity(defaultUnitId);
                }
                
            }

        }

        /// <summary>
        /// Jumps to an activity from outside the list. It finds the tab by id, turns its toggle on,
        /// resolves the module and swaps the sub-UI in the same way OnClickTag does; an unknown id
        /// only logs.
        /// </summary>
        public void turnToActivity(int unitId)
        {
            // 相同unitId不需要理会
            if (m_curActivityId != unitId)
            {
                UGUITabBase tab = m_TabHelper.GetTabById(unitId);
                if (null != tab)
                { 
                    tab.SetToggleValue(true, false);
                    if (m_curActivityId != unitId)
                    {
                        ActivitySchedule actSchedule = null;
                        // 获取模版类型
                        ActivityModule_base module = activityCollect.GetActivityModule(unitId, ref actSchedule);
                        if (null != module)
                        {
                            // 首先在界面关闭
                            if (lastActvityUI != null)
                                Global.Messenger.Broadcast(DgMsgID.MESSAGE_UGUI_SYSTEM_SELFUIHIDE, lastActvityUI);

                            // 创建新的界面
                            string ctrlName = module.GetActivityCtrlByType();
                            if (null != ctrlName)
                            {
                                // Only updated once a controller name exists; otherwise the
                                // current id stays unchanged.
                                m_curActivityId = unitId;
                                // The payload the sub-controller receives is its parent transform,
                                // the owning schedule and the module.
                                global::Global.Messenger.Broadcast<string, object>(DgMsgID.MESSAGE_UGUI_SYSTEM_UPDATECTRL, ctrlName,
                                    new object[] { cont_viewNode.transform, actSchedule, module});

                                lastActvityUI = ctrlName; // 更新状态
                            }
                        }
                    }
                }
                else
                {
                    Debug.Log(string.Format("跳转对应的unitid:{0}不存在", unitId));
                }
            }

        }

        /// <summary>
        /// Builds the second-level tab for one schedule from the group name, group id, schedule id,
        /// type and name and its module id-to-name map, binds it to the list item and adds it to
        /// the helper under the schedule id.
        /// </summary>
        public void RegisterActivity(ActivitySchedule activitySchedule, GameObject bindObject, ToggleGroup toggleGroup, Action<int> OnChoseActivity)
        {
            string buildIndex = ModelLayer.Instance.activitiyModel.getGroupName(groupId);
            int Id = activitySchedule.id;
            int type = activitySchedule.type;
            string name = activitySchedule.name;

            Dictionary<int, string> Module_ID_Name = activitySchedule.GetModules_Id_Name(true);
            UGUITab_SecLevel itemData = new UGUITab_SecLevel(buildIndex, (int)groupId, Id, type, name, Module_ID_Name, this, bindObject, OnChoseActivity);
            m_TabHelper.AddToTab(Id, itemData, toggleGroup);

            // 第一个元素
            if (Id == activityCollect.GetOpenSchedules()[0].id)
            {
                itemData.SetToggleValue(true, true);
            }
        }


        // 点击的时候调用这个，OnValueChanged方法之后，点击之后的所有效果统一刷新
        public void OnClickTag(int activityId)
        {
            // Tab visuals are rebuilt on every click, even when the same tab is clicked again.
            m_TabHelper.Rebuild();

            // The id is stored before the module lookup, so an id with no module still counts as
            // current and a second click on it is ignored.
            if (m_curActivityId != activityId)
            {
                ActivitySchedule actSchedule = null;

                // 设置新的选项ID
                m_curActivityId = activityId;
                // 获取模版类型
                ActivityModule_base module = activityCollect.GetActivityModule(activityId, ref actSchedule);
                if (null != module)
                {
                    // 首先在界面关闭
                    if (lastActvityUI != null)
                        Global.Messenger.Broadcast(DgMsgID.MESSAGE_UGUI_SYSTEM_SELFUIHIDE, lastActvityUI);


                    // 创建新的界面
                    string ctrlName = module.GetActivityCtrlByType();
                    if (null != ctrlName)
                    {
                        global::Global.Messenger.Broadcast<string, object>(DgMsgID.MESSAGE_UGUI_SYSTEM_UPDATECTRL, ctrlName,
                            new object[] { cont_viewNode.transform, actSchedule, module});
                        lastActvityUI = ctrlName; // 更新状态
                    }
                }
            }

        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        /// <summary>
        /// Hiding the sub-UI and zeroing the id lets the next Show reopen a selection even when it
        /// is the same activity.
        /// </summary>
        public override void Hide()
        {
            // 首先界面关闭
            if (lastActvityUI != null)
            {
                Global.Messenger.Broadcast(DgMsgID.MESSAGE_UGUI_SYSTEM_SELFUIHIDE, lastActvityUI);
                lastActvityUI = null;
            }

            m_curActivityId = 0;

            Global.Messenger.Broadcast(DgMsgID.MESSAGE_GET_MEMORY); // 关闭界面调用

            base.Hide();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }


        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);

            // After the base back handling, the window's controller is unloaded by its type name.
            Global.Messenger.Broadcast<string>(DgMsgID.MESSAGE_UGUI_SYSTEM_UNLOAD, typeof(UGUI_AcitityMainCtrl).Name);

        }
    }
}
