/*
 * Shows one activity group in a panel. Show reads the group type and an optional module id from
 * its argument and asks the activity model for the group. OnResponseActivity takes the response's
 * first schedule, fills the scroll view with one ActivityItem per module and registers the
 * red-point nodes under the group. Clicking an open item calls EnterActivityModule, which hides
 * the list, retitles the panel and broadcasts ShowUI for the module's controller inside
 * cont_viewNode. activity_module_ctrl holds that controller name, so the back button can either
 * return to the list, which requests the group again, or close the whole panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using GameModel;
using GameData;



namespace JalreRia
{
    public class UGUI_ActivityShow : UE_ugui_activity_show
    {
        /// <summary>
        /// Wrappers for the scroll content's children; cleared before each group request, so the
        /// next response builds the list again from an empty list.
        /// </summary>
        private List<ActivityItem> lstActivityItem = new List<ActivityItem>();

        /// <summary>
        /// Last response for the group; turnToActivity searches all of its schedules for a module
        /// id.
        /// </summary>
        private ActivityCollect activityCollect = null;
        /// <summary>
        /// First schedule of that response; its modules fill the list and its name is the title
        /// restored when going back.
        /// </summary>
        private ActivitySchedule activitySchedule = null;

        private ActivityModule_base curActivityModule = null;
        /// <summary>
        /// Controller name of the module shown inside cont_viewNode, or null while the schedule
        /// list is shown; the back button and OnResponseActivity branch on it.
        /// </summary>
        private string activity_module_ctrl = null;

        /// <summary>
        /// Por_None makes Show return before it clears the list or sends its own request.
        /// </summary>
        private ActivityGroupType groupId;
        /// <summary>
        /// Module id to open once the group arrives; 0 means none, and it is reset to 0 after one
        /// use.
        /// </summary>
        private int defaultTurnUnitId;

        /// <summary>
        /// Red-point node for the schedule, keyed cam_&lt;schedule id&gt; under the group name;
        /// items insert their nodes beneath that same path.
        /// </summary>
        private RedPointNode rootNode;

        public override bool Create()
        {
            return base.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            Global.Messenger.Broadcast(DgMsgID.UIShow, new object[] { global::GameData.UIShowType.UIActivityPanel });

            // The argument is read as object[] { ActivityGroupType, int moduleId }; a non-array or
            // empty argument leaves groupId at its previous value.
            object[] listArg = arg as object[];
            if(listArg != null && listArg.Length > 0)
            {
                groupId = (ActivityGroupType)listArg[0];
            }

            defaultTurnUnitId = 0;
            // Without a module id the schedule list is shown, and SetScheduleView(true) also
            // clears the items and requests the group with the current groupId.
            if (listArg != null && listArg.Length > 1)
            {
                defaultTurnUnitId = (int)listArg[1];
            }
            else
            {
                //设置为主界面
                SetScheduleView(true);
            }

            if(groupId == ActivityGroupType.Por_None)
            {
                return;
            }
                

            // Resetting the controller name means the response rebuilds the list and the back
            // button closes the panel instead of returning from a module.
            this.lstActivityItem.Clear();
            scv_ScrollView.itemCount = 0;

            this.activity_module_ctrl = null;


            ModelLayer.Instance.activitiyModel.RequestActivityGroup(groupId, OnResponseActivity);

            UICircleCtrl.OpenCircle();
        }



        /// <summary>
        /// Callback for RequestActivityGroup; a null collection only closes the waiting circle and
        /// leaves the panel unchanged.
        /// </summary>
        public void OnResponseActivity(ActivityCollect collect)
        {
            UICircleCtrl.CloseCircle();
            if(collect == null)
            {
                return;
            }
            this.activityCollect = collect;
            //存入
            ModelLayer.Instance.activitiyModel.AddActivityCollectToDic((int)groupId, collect);

            this.activitySchedule = null;
            // The loop breaks on its first element, so only the first schedule is used; an empty
            // schedule list leaves activitySchedule null and the method returns.
            foreach (var tmpSchedule in this.activityCollect.lstActivitySchedule)
            {
                if (this.activitySchedule == null)
                {
                    this.activitySchedule = tmpSchedule;
                    break;
                }
            }
            if(this.activitySchedule == null)
            {
                return;
            }
            string groupName = ModelLayer.Instance.activitiyModel.getGroupName(groupId);
            // For schedule 7 the key is cam_7; ActivityItem.Show builds the matching <group
            // name>.cam_7 path for its unit nodes.
            string camKey = string.Format("cam_{0}", this.activitySchedule.id);
            rootNode = RedPointManager.Instance().InsertRedPoint(groupName, camKey, null, null);
            setTitleName(activitySchedule.name);
            scv_ScrollView.itemCount = this.activitySchedule.lstActivityModules.Count;

            UnityEngine.Transform content = scv_ScrollView.scrollRect.content;
            bool isShowArrow = false;
            // Arrows appear only for more than four modules: 5 modules show them, 4 do not.
            if(this.activitySchedule.lstActivityModules.Count > 4)
            {
                isShowArrow = true;
            }
            btn_jiantou.Visible(isShowArrow);
            btn_jiantou_1.Visible(isShowArrow);
            // Pairs content child i with module i of the schedule.
            for (int index = 0; index < content.childCount; index++)
            {
                ActivityModule_base tmpActivityModule = this.activitySchedule.lstActivityModules[index];

                UnityEngine.Transform transformChild = content.GetChild(index);

                ActivityItem tmpItem;
                // A wrapper already at this index is reused; either way it is re-initialised on
                // the child object and shown with this group and schedule id.
                if (this.lstActivityItem.Count > index)
                {
                    tmpItem = this.lstActivityItem[index];
                }
                else
                {
                    tmpItem = new ActivityItem();
                }
                tmpItem.Init(transformChild.gameObject, this);
                tmpItem.Show(tmpActivityModule, (int)this.groupId, this.activitySchedule.id);
                this.lstActivityItem.Add(tmpItem);
            }

            // If a module controller is still recorded when the response arrives, the list is
            // shown again, the title reverted and ActivityModuleBack sent with that controller
            // name.
            if (this.activity_module_ctrl != null)
            {
                SetScheduleView(true);
                setTitleName(this.activitySchedule.name);
                Global.Messenger.Broadcast(DgMsgID.ActivityModuleBack, this.activity_module_ctrl);
                this.activity_module_ctrl = null;
            }

            // The id is cleared before use, so a later response does not open the module again; an
            // id found in no schedule is dropped without a message.
            if (defaultTurnUnitId != 0)
            {
                int turnUnitId = this.defaultTurnUnitId;
                this.defaultTurnUnitId = 0;
                bool bCanTurn = false;
                foreach (var tmpSchedule in this.activityCollect.lstActivitySchedule)
                {
                    foreach (var tmpUnit in tmpSchedule.lstActivityModules)
                    {
                        if (tmpUnit.id == turnUnitId)
                        {
                            bCanTurn = true;
                            break;
                        }
                    }
                }
                if (bCanTurn == true)
                {
                    turnToActivity(turnUnitId);
                }
            }
        }

        /// <summary>
        /// Deactivates every module view under cont_viewNode and broadcasts
        /// HideActivityModuleFromActivityPanelShow before the base hide.
        /// </summary>
        public override void Hide()
        {
            int childCount = cont_viewNode.transform.childCount;
            for (int index = 0; index < childCount; ++index)
            {
                cont_viewNode.transform.GetChild(index).gameObject.SetActive(false);
            }
            Global.Messenger.Broadcast(DgMsgID.HideActivityModuleFromActivityPanelShow);
            base.Hide();
        }

        /// <summary>
        /// Toggles the list and the left and right containers; showing also clears the items and
        /// requests the group again, so the list is rebuilt from a new response.
        /// </summary>
        public void SetScheduleView(bool visible)
        {
            scv_ScrollView.Visible(visible);
            cont_left.Visible(visible);
            cont_right.Visible(visible);

            if (visible == true)
            {
                this.lstActivityItem.Clear();
                scv_ScrollView.itemCount = 0;

                ModelLayer.Instance.activitiyModel.RequestActivityGroup(groupId, OnResponseActivity);
            }
        }

        /// <summary>
        /// Searches each schedule of activityCollect for the module id and enters a match through
        /// EnterActivityModule.
        /// </summary>
        private void turnToActivity(int unitId)
        {
            foreach (ActivitySchedule scheduel in activityCollect.lstActivitySchedule)
            {
                foreach (ActivityModule_base module in scheduel.lstActivityModules)
                {
                    if (module.id == unitId)
                    {
                        EnterActivityModule(module);
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// A key containing key_ in any case, such as KEY_abc, is looked up in the language table;
        /// any other string is shown as it is.
        /// </summary>
        private void setTitleName(string key)
        {
            string str = "";

            if (key.ToLower().Contains("key_") == true)
            {
                DataLayer.Instance.languageData.GetLanguageTextValue(key, out str);
                this.txt_title_s48_t4.text = str;
            }
            else
            {
                this.txt_title_s48_t4.text = key;
            }
        }

        /// <summary>
        /// When the module has a controller name, the list is hidden and ShowUI carries
        /// cont_viewNode's transform, the current schedule and the module, so the controller opens
        /// inside this panel; with no controller the type is only logged.
        /// </summary>
        public void EnterActivityModule(ActivityModule_base activityModule)
        {
            this.activity_module_ctrl = activityModule.GetActivityCtrlByType();
            if (this.activity_module_ctrl != null)
            {
                SetScheduleView(false);
                setTitleName(activityModule.name);
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, this.activity_module_ctrl, new object[] { cont_viewNode.transform, this.activitySchedule, activityModule });
            }
            else
            {
                Debug.Log(string.Format("活动模块类型为{0}的对应ctrl为设置！", activityModule.type));
            }
        }

        public override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// With a module open, this goes back to the schedule list and tells that controller
        /// through ActivityModuleBack; otherwise the whole panel is hidden by its controller name.
        /// </summary>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            if (this.activity_module_ctrl != null) //返回活动框
            {
                SetScheduleView(true);
                setTitleName(this.activitySchedule.name);
                Global.Messenger.Broadcast(DgMsgID.ActivityModuleBack, this.activity_module_ctrl);
                this.activity_module_ctrl = null;
            }
            else
            {
                Global.Messenger.Broadcast(DgMsgID.HideUI, "UGUI_AcitityShowCtrl");
            }
        }
        public override void On_ClickBtn_jiantou(GameObject btnGo)
        {
            base.On_ClickBtn_jiantou(btnGo);
        }

        public override void On_ClickBtn_jiantou_1(GameObject btnGo)
        {
            base.On_ClickBtn_jiantou_1(btnGo);
        }


    }

    /// <summary>
    /// One entry of the schedule list, bound to an existing child object of the scroll content.
    /// </summary>
    public class ActivityItem : UE_ugui_activity_item
    {
        private ActivityModule_base activityModule;
        /// <summary>
        /// Owning panel; the entry click casts it to UGUI_ActivityShow to enter the module.
        /// </summary>
        private UIBase m_parent = null;
        private RedPointNode node = null;

        /// <summary>
        /// Binds this wrapper to obj and runs Create; this must come before Show, which uses the
        /// bound UI fields.
        /// </summary>
        public void Init(GameObject obj, UIBase parent)
        {
            this.SetObjUI(obj);
            m_parent = parent;
            this.Create();
        }

        private void setTitleName(string key)
        {
            string str = "";

            if (key.ToLower().Contains("key_") == true)
            {
                DataLayer.Instance.languageData.GetLanguageTextValue(key, out str);
                this.txt_title_s40_t1.text = str;
            }
            else
            {
                this.txt_title_s40_t1.text = key;
            }
        }

        public void Show(ActivityModule_base module, int groupId, int camId)
        {
            // Without con_hongdian no red point is built; otherwise it is hidden, a node keyed
            // unit_<module id> is inserted under <group name>.cam_<camId> with a new-mark
            // condition, and the node is refreshed.
            if (con_hongdian != null)
            {
                con_hongdian.Visible(false);
                RedPointCondition condition = new ActivitySecTagCondition(groupId, camId, module.id, TagType.newMark);
                if (condition != null)
                {
                    string groupName = ModelLayer.Instance.activitiyModel.getGroupName((ActivityGroupType)groupId);
                    string camName = string.Format("{0}.{1}", groupName, string.Format("cam_{0}", camId));
                    string unitName = string.Format("unit_{0}", module.id);

                    node = RedPointManager.Instance().InsertRedPoint(camName, unitName, con_hongdian.gameObject, condition);

                    node.Refresh();
                }
            }

            activityModule = module;
            setTitleName(module.name);
            // Dates appear only when both times are nonzero, as month.day-month.day: a start on 3
            // May and an end on 10 May give 5.3-5.10.
            if(module.start_time != 0 && module.end_time != 0)
            {
                DateTime start = GameData.TimeUtil.ConvertIntDateTime(module.start_time);
                DateTime end = GameData.TimeUtil.ConvertIntDateTime(module.end_time);


                string str = string.Format("{0}.{1}-{2}.{3}",start.Month, start.Day, end.Month, end.Day);
                this.txt_time_h34_t2.text = str;
                this.txt_time_h34_t2.gameObject.SetActive(true);
            }
            else
            {
                this.txt_time_h34_t2.gameObject.SetActive(false);
            }
           

            string spriteName = "";
		    // An empty str_info falls back to the default entry sprite in the activity atlas.
		    if (!string.IsNullOrEmpty(module.str_info))
		    {
                spriteName = module.str_info;
		    }
		    else
            {
			    spriteName = "huodong_rukou01";
		    }
		    base.SetSprite(this.img_huodong_rukou01, "ugui_activity_atlas", spriteName);

            // A closed module shows the NotOpen prompt over a greyed background; an open one
            // clears that text.
            if (!activityModule.IsOpen())
            {
                this.txt_jiage_h38_t5.text = GameData.PromptData.GetPrompt("NotOpen");
                this.img_jiagedi01.SetGray(true);
            }
            else
            {
                this.txt_jiage_h38_t5.text = string.Empty;
                this.img_jiagedi01.SetGray(false);
            }
        }

        /// <summary>
        /// Open modules are entered through the parent panel; closed ones show a tip with the
        /// key_error_3301_describe text.
        /// </summary>
        public override void On_ClickBtn_huodongrukou(GameObject btnGo)
        {
            if (activityModule.IsOpen())
            {
                (m_parent as UGUI_ActivityShow).EnterActivityModule(this.activityModule);
            }
            else
            {
                string preStr = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_error_3301_describe", out preStr);

                Global.Messenger.Broadcast(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", preStr);
            }
            
        }
    }
}
