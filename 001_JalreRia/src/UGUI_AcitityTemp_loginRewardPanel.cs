/*
 * Shows a daily-login reward activity: one slot per login day, each tied to a server mission whose
 * status says whether that day is locked, claimable or claimed. Show binds the panel to a schedule
 * and module and asks the controller for data. The controller then calls refreshConfig followed by
 * refreshDataInfo, which redraws. After a claim, refreshMissionInfo patches one mission's status
 * in curInfo and redraws. Each slot view gets SetItemSelected as its claim callback, which sends
 * the claim through the controller.
 */
using DG.Tweening;
using Global;
using UnityEngine;
using System.Collections.Generic;
using UEGUI;
using GameModel;
using GameData;
using UnityEngine.UI;
using protocol;
namespace JalreRia
{
    public class UGUI_AcitityTemp_loginRewardPanel : UE_AcitityTemp_loginReward
    {
        /// <summary>
        /// Slot views are reused by position, so entry i drives child i of the scroll content on
        /// every redraw.
        /// </summary>
        private List<UGUI_loginRewardItem> itemList = new List<UGUI_loginRewardItem>();

        /// <summary>
        /// Rebuilt on every redraw with one condition per login entry, in config order, so it
        /// always has the same length as the entry list.
        /// </summary>
        private List<ActivityLogicRewardCondition> listActivityLoginRewardCondition = new List<ActivityLogicRewardCondition>();

        private ActivityModule_loginReward activityModule = null;
        private CampaignLoginConf curConf = null;
        private CampaignLoginInfo curInfo = null;
        private ActivitySchedule activitySchedule = null;

        private bool bRefresh = false;
        public override bool Create()
        {
            return OnCreate();
        }

        /// <summary>
        /// Expects the argument to hold the parent transform, the schedule and the module at
        /// indices 0, 1 and 2.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] content = arg as object[];
            if (content != null && content.Length > 0)
            {
                Transform transParent = content[0] as Transform;
                m_uiTrans.SetParent(transParent);
                activitySchedule = content[1] as ActivitySchedule;
                ActivityModule_loginReward tmpActivityModule = content[2] as ActivityModule_loginReward;

                // bRefresh is true only when switching from one bound module to a module with a
                // different id.
                if (activityModule != null && tmpActivityModule.id != activityModule.id)
                {
                    bRefresh = true;
                }
                else
                {
                    bRefresh = false;
                }

                activityModule = tmpActivityModule;

                ((UGUI_AcitityTemp_loginRewardCtrl)m_ctrl).GetLoginReward(activitySchedule.id, activityModule.id);
            }
        }

        /// <summary>
        /// Redraws from curConf and curInfo and needs both. The tips text is always looked up as a
        /// language key, and the name line shows the config's buddy.
        /// </summary>
        public void RefreshView()
        {
            if (curConf != null && curConf.login_infos != null)
            {
                string langValue = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(curConf.tips, ref langValue);
                txt_tianshu_s56_t1.text = langValue;

                int tmpBuddyId = curConf.buddy_id;
                BuddyJH bh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tmpBuddyId);

                string buddyName = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(bh.strName, ref buddyName);
                txt_name_s100_t4.text = buddyName;

                System.DateTime startDt = TimeUtil.ConvertIntDateTime(activityModule.start_time);
                System.DateTime endDt = TimeUtil.ConvertIntDateTime(activityModule.end_time);

                txt_shuoming_h30_t1.text = string.Format(PromptData.GetPrompt("ExchangeActTimeDes"), new object[] { 
                                                startDt.Month , 
                                                startDt.Day, 
                                                endDt.Month, 
                                                endDt.Day });
                cont_jiangliScrollView.itemCount = curConf.login_infos.Count;

                Transform contentTran = cont_jiangliScrollView.scrollRect.content;
                int tmpIndex = 0;

                // Conditions are recreated on every redraw, so red points are based on the latest
                // mission statuses, including ones patched by refreshMissionInfo.
                listActivityLoginRewardCondition.Clear();

                foreach (var item in curConf.login_infos)
                {
                    MissionInfo curMission = null;
                    // Finds the mission whose id matches the entry's id. With no match the status
                    // defaults to 0, the same value the slot view uses for a missing mission.
                    foreach (var missionItem in curInfo.missions)
                    {
                        if (missionItem.mission_id == item.id)
                        {
                            curMission = missionItem;
                            break;
                        }
                    }

                    // Each condition takes the mission status and the constant 17.
                    ActivityLogicRewardCondition activityState = new ActivityLogicRewardCondition(curMission != null ? curMission.status : 0, 17);

                    listActivityLoginRewardCondition.Add(activityState);
                }

                foreach (var item in curConf.login_infos)
                {
                    // Needs the scroll content to have at least one child per login entry, since
                    // GetChild is indexed by entry position.
                    Transform itemTran = contentTran.GetChild(tmpIndex);

                    UGUI_loginRewardItem itemView;
                    if (itemList.Count > tmpIndex)
                    {
                        itemView = itemList[tmpIndex];
                    }
                    else
                    {
                        itemView = new UGUI_loginRewardItem();
                        itemList.Add(itemView);
                    }
                    itemView.Create(itemTran.gameObject);
                    itemView.InitView(item, curInfo, this, SetItemSelected);

                    // Both lists come from the same login_infos, so this check always passes and
                    // every slot gets a red point keyed "Btn_" plus its position.
                    if (tmpIndex < listActivityLoginRewardCondition.Count)
                    {
                        RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, string.Format("Btn_{0}", tmpIndex), itemView.con_lingqu_hongdian.gameObject, listActivityLoginRewardCondition[tmpIndex]).Refresh();
                    }

                    tmpIndex += 1;
                }
            }

            // More than four slots widen the content to 285 plus the layout spacing per slot, so 5
            // slots with spacing 15 give 1500. Otherwise the content is sized to the scroll view.
            if (cont_jiangliScrollView.itemCount > 4)
            {
                Vector2 cotentSize = UnityExtensions.GetUISize(cont_jiangliScrollView.GetComponent<RectTransform>());
                HorizontalLayoutGroup hlayout = cont_jiangliScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                cotentSize.x = (285 + hlayout.spacing) * Mathf.CeilToInt(cont_jiangliScrollView.itemCount);
                UnityExtensions.SetUISize(cont_jiangliScrollView.GetComponent<ScrollRect>().content, cotentSize);
            }
            else
            {
                Vector2 cotentSize = UnityExtensions.GetUISize(cont_jiangliScrollView.GetComponent<RectTransform>());
                UnityExtensions.SetUISize(cont_jiangliScrollView.GetComponent<ScrollRect>().content, cotentSize);
            }
        }

        /// <summary>
        /// The entry's id goes out as the mission id, and the controller's reply comes back through
        /// refreshMissionInfo.
        /// </summary>
        public void SetItemSelected(CampaignLoginConf.LoginInfo loginInfo)
        {
            ((UGUI_AcitityTemp_loginRewardCtrl)m_ctrl).CampaignLoginReward( activitySchedule.id , activityModule.id , loginInfo.id );
        }

        public void refreshConfig(CampaignLoginConf conf)
        {
            this.curConf = conf;
        }

        /// <summary>
        /// Copies only the status of the mission with the same id into curInfo. If no mission
        /// matches, nothing is patched, but the view is still redrawn.
        /// </summary>
        public void refreshMissionInfo(MissionInfo mission)
        {
            for (int i = 0; i < curInfo.missions.Count; ++i)
            {
                if (curInfo.missions[i].mission_id == mission.mission_id)
                {
                    curInfo.missions[i].status = mission.status;
                    break;
                }
            }
            RefreshView();
        }

        public void refreshDataInfo(CampaignLoginInfo info)
        {
            this.curInfo = info;
            RefreshView();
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
    }
}
