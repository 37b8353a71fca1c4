/*
 * Lists the tasks of the time-limited recruit activity. RefreshView takes the player's task states
 * and the activity's task configs from DrawCardModel and binds each scroll content child to a
 * reused item controller. Each item receives the task state and the config at the same index. Show
 * always redraws, and UGUI_Recruit_taskCtrl calls RefreshView again after a successful claim.
 */
using System.Collections.Generic;
using protocol;
using UnityEngine;
using UEGUI;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_Recruit_taskPanel : UE_Recruit_task
    {
        DrawCardModel drawCardModel { get { return ModelLayer.Instance.drawCardModel; } }

        private List<UGUI_recruitTaskItem> itemList = new List<UGUI_recruitTaskItem>();
        public override bool Create()
        {
            return this.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            RefreshView();
        }

        public void RefreshView()
        {
            var dt = drawCardModel.getCardDrawInfoByType(RecruitCenterType.TimeLimited);
            var activityContent = drawCardModel.GetLimitTimeActivityConf();
            // Missing draw info or a missing task list empties the scroll view instead of failing.
            if (dt != null && dt.tasks != null)
            {
                cont_renwuListScrollView.itemCount = dt.tasks.Count;

                Transform parent = cont_renwuListScrollView.scrollRect.content;
                for (int i=0;i<parent.childCount;i++)
                {
                    Transform child = parent.GetChild(i);
                    UGUI_recruitTaskItem itemCtrl = null;
                    if (itemList.Count > i)
                    {
                        itemCtrl = itemList[i];
                    }
                    else
                    {
                        itemCtrl = new UGUI_recruitTaskItem();
                        itemList.Add(itemCtrl);
                    }
                    itemCtrl.Create(child.gameObject);
                    CardDrawActivityConf.TaskInfo taskConfContent = null;
                    // Configs are paired with tasks purely by position, and a task past the end of
                    // the config list gets a null config.
                    if (activityContent!=null && activityContent.task_confs!=null && activityContent.task_confs.Count > i)
                    {
                        taskConfContent = activityContent.task_confs[i];
                    }
                    // dt.tasks[i] is read for every content child, so the child count must not
                    // exceed the number of tasks.
                    itemCtrl.InitView(dt.tasks[i], taskConfContent,this);
                }
            }
            else
            {
                cont_renwuListScrollView.itemCount = 0;
            }
        }
        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // Closes the page through the messenger using the task controller's page name.
            Messenger.Broadcast<string>(DgMsgID.UI_Close_Page_Immediately, "UGUI_Recruit_taskCtrl");
        }
    }
}
