/*
 * Fills one row of a recruit-event task list from the server's MissionInfo and its config entry.
 * Title and description go through the language table when they contain "key_". Status 0, 1 and 2
 * choose between the label, the claim button and the grayed claimed button. A "current/target"
 * count appears only for targets above one, and the rewards become pooled item icons. Clicking
 * claim asks the parent view's task controller to claim by config id, and clicking claimed only
 * shows a toast.
 */
using UnityEngine;
using UnityEngine.UI;

using GameData;
using DG.Tweening;
using GameModel;
using UEGUI;

namespace JalreRia
{
    public class UGUI_recruitTaskItem : UE_recruitTaskItem_baes
    {
        UGUIBase parentView;
        protocol.CardDrawActivityConf.TaskInfo curTaskInfo;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(protocol.MissionInfo info, protocol.CardDrawActivityConf.TaskInfo config, UGUIBase view)
        {
            parentView = view;
            curTaskInfo = config;
            // The check ignores case, but the key is passed on with its original case.
            if (config.title.ToLower().Contains("key_"))
            {
                // The value starts as "{0}" and is passed by ref, so that text is shown if the
                // lookup leaves it unchanged.
                string value = "{0}";
                DataLayer.Instance.languageData.GetLanguageTextValue(config.title, ref value);
                this.txt_title_h38_t5.text = value;
            }
            else
            {
                this.txt_title_h38_t5.text = config.title;
            }
            if (config.desc.ToLower().Contains("key_"))
            {
                string value = "{0}";
                DataLayer.Instance.languageData.GetLanguageTextValue(config.desc, ref value);
                this.txt_renwuneirong_h30_t5.text = value;
            }
            else
            {
                this.txt_renwuneirong_h30_t5.text = config.desc;
            }
            
            // A status outside 0 to 2 hides all three elements.
            this.txt_name_h34_t5.gameObject.SetActive(info.status == 0);
            this.btn_lingqu.gameObject.SetActive(info.status == 1);
            this.btn_yilingqu.gameObject.SetActive(info.status == 2);
            this.btn_yilingqu.SetGray(info.status == 2);

            int curSchedule = 0;

            // Only the first progress count is used as the current value.
            if (info.progress != null && info.progress.counts != null && info.progress.counts.Count > 0)
            {
                curSchedule = info.progress.counts[0];
            }

            int scheduleNum = 0;
            if (config.condition != null)
            {
                // The target is the last semicolon-separated field, so "3;1001;5" gives 5. A
                // non-numeric last field makes int.Parse throw.
                string[] taskCondiction = config.condition.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (taskCondiction.Length > 0)
                {
                    scheduleNum = int.Parse(taskCondiction[taskCondiction.Length-1]);
                }
            }

            //任务进度显示（>1才显示）
            if (scheduleNum > 1)
            {
                txt_shuliang_h34_t5.text = string.Format("{0}/{1}", curSchedule, scheduleNum);
            }
            else
            {
                txt_shuliang_h34_t5.text = "";
            }

            //任务奖励
            this.cont_jiangliScrollView.itemCount = 0;
            if (!string.IsNullOrEmpty(config.reward))
            {
                // Rewards are "id;count" entries joined by '|'. For example, "1001;20|1002;5"
                // gives two icons with counts 20 and 5.
                string[] rewards = config.reward.Split('|');
                Transform parentTransform = this.cont_jiangliScrollView.scrollRect.content;
                foreach (var rw in rewards)
                {
                    var itemIcon = UEItemIcon.GetItemIconInPool(parentTransform, new Vector3(0.6f, 0.6f, 0.6f));

                    ItemData itemData = new ItemData();
                    var ds = rw.Split(';');
                    // An entry with fewer than two fields still gets an icon, shown with a default
                    // ItemData.
                    if (ds.Length > 1)
                    {
                        itemData.m_nItemID = int.Parse(ds[0]);
                        itemData.UpdateItemData();
                        itemData.count = int.Parse(ds[1]);
                    }

                    itemIcon.Show(itemData);
                }
            }
        }

        public override void On_ClickBtn_lingqu(GameObject btnGo)
        {
            base.On_ClickBtn_lingqu(btnGo);
            (parentView.m_ctrl as UGUI_Recruit_taskCtrl).GetTaskReward(curTaskInfo.id);
        }

        public override void On_ClickBtn_yilingqu(GameObject btnGo)
        {
            base.On_ClickBtn_yilingqu(btnGo);
            // This only shows the "already claimed" prompt and sends no request.
            Global.Messenger.Broadcast(DgMsgID.API_NoticeToast, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("HasReceivedTips"));//"已领取"
        }
    }
}
