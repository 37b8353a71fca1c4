/*
 * Shows the rank challenge entries of one activity schedule in a scroll view. Show puts the panel
 * under a parent transform, stores the schedule and module, and asks the controller to request top
 * info for the schedule id. The controller passes the response to refreshDataInfo, which stores
 * the list, rebuilds the per-entry red point conditions and then calls RefreshView. RefreshView
 * binds each scroll child to an item wrapper, registers that item's red points and sizes the
 * content. The condition lists must be built before RefreshView runs, because RefreshView reads
 * their Count, and refreshRankRewardState later marks one entry rewarded and redraws.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
using UEGUI;
using System.Collections.Generic;
using GameData;
using protocol;

namespace JalreRia
{
    public class UGUI_AcitityTemp_RankChallengePanel : UE_ugui_ActivityTemp_RankChallenge
    {
        /// <summary>
        /// Module currently on display; its name, red_Point_Path and SetRedPoint are used when
        /// drawing and when a reward is claimed.
        /// </summary>
        GameModel.ActivityModule_RankChallenge activityModule = null;

        /// <summary>
        /// Entries from the server response; stays null until the first response arrives, and
        /// RefreshView shows zero items while it is null.
        /// </summary>
        List<CampaignRankTopInfo> curInfo = null;
        GameModel.ActivitySchedule activitySchedule = null;

        /// <summary>
        /// The Show and Reward lists run in parallel with curInfo, so index i in each list belongs
        /// to curInfo[i] and to scroll child i.
        /// </summary>
        List<ActivityRankChallengeCondition> listActivityRankChallengeConditionShow = null;
        List<ActivityRankChallengeCondition> listActivityRankChallengeConditionReward = null;

        /// <summary>
        /// Set true only when a module was already shown and the new module has a different id; the
        /// first Show leaves it false because activityModule is still null.
        /// </summary>
        bool bRefresh = false;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A non-empty arg is read as { parent Transform, schedule, module }; any other arg
            // leaves the panel's stored data unchanged.
            object[] objs = arg as object[];
            if (objs != null && objs.Length > 0)
            {
                Transform schedulePagePrefab = objs[0] as Transform;
                // Reparents the panel root under the schedule page transform it was handed.
                m_uiTrans.SetParent(schedulePagePrefab);
                activitySchedule = objs[1] as GameModel.ActivitySchedule;
                GameModel.ActivityModule_RankChallenge module = objs[2] as GameModel.ActivityModule_RankChallenge;
                if (activityModule != null && module.id != activityModule.id)
                {
                    bRefresh = true;
                }
                else
                {
                    bRefresh = false;
                }
                activityModule = module;
                (m_ctrl as UGUI_AcitityTemp_RankChallengeCtrl).CampaignRankTopInfo(activitySchedule.id);
            }
        }
        /// <summary>
        /// The existing list instances are cleared and reused, and one Show and one Reward
        /// condition is made per entry, so three entries give three of each; curInfo must be
        /// non-null because the loop reads its Count.
        /// </summary>
        public void RefreshConditionData()
        {
            if (listActivityRankChallengeConditionShow == null)
                listActivityRankChallengeConditionShow = new List<ActivityRankChallengeCondition>();
            if (listActivityRankChallengeConditionReward == null)
                listActivityRankChallengeConditionReward = new List<ActivityRankChallengeCondition>();

            listActivityRankChallengeConditionShow.Clear();
            listActivityRankChallengeConditionReward.Clear();

            for (int i = 0; i < curInfo.Count; ++i)
            {
                ActivityRankChallengeCondition tmp1 = new ActivityRankChallengeCondition(ActivityRankChallengeConditionType.Show, curInfo[i], 32);
                listActivityRankChallengeConditionShow.Add(tmp1);

                ActivityRankChallengeCondition tmp2 = new ActivityRankChallengeCondition(ActivityRankChallengeConditionType.Reward, curInfo[i], 32);
                listActivityRankChallengeConditionReward.Add(tmp2);

            }
        }

        public void RefreshView()
        {
            string txt = "";
            // A name containing "key_" in any letter case is treated as a language key and looked
            // up, so "Key_Rank" is translated while "Spring Rank" is shown as is.
            if (activityModule.name.ToLower().Contains("key_"))
            {
                DataLayer.Instance.languageData.GetLanguageTextValue(activityModule.name, ref txt);
                txt_title_s60_t3.text = txt;
            }
            else
            {
                txt_title_s60_t3.text = activityModule.name;
            }
            //时间描述
            txt_shuoming_h28_t1.text = "";

            if (curInfo != null)
            {
                // Children are matched to entries by index, so child i of the content is drawn
                // from curInfo[i].
                scv_zongbangScrollView.itemCount = curInfo.Count;
                Transform content = scv_zongbangScrollView.scrollRect.content;
                for (int i = 0; i < content.childCount; i++)
                {
                    Transform tran = content.GetChild(i);
                    UGUI_ActivityTemp_RankChallengeItem item;
                    // Wrappers in itemList are reused by index across refreshes and new ones are
                    // appended only when there are more children than before; Create rebinds each
                    // wrapper to its child every time.
                    if (itemList.Count > i)
                    {
                        item = itemList[i];
                    }
                    else
                    {
                        item = new UGUI_ActivityTemp_RankChallengeItem();
                        itemList.Add(item);
                    }
                    item.Create(tran.gameObject);
                    GameModel.ActivityModule_base activityModuleItem = null;
                    // Linear search for the schedule module whose id equals the entry's unit_id;
                    // if none matches, activityModuleItem stays null.
                    foreach (var v in activitySchedule.lstActivityModules)
                    {
                        if (v.id == curInfo[i].unit_id)
                        {
                            activityModuleItem = v;
                            break;
                        }
                    }
                    // SetItemSelected is handed over as the callback that the item's chest button
                    // invokes.
                    item.InitView(curInfo[i], activityModuleItem, this, SetItemSelected);

                    // Red points are keyed "Show_i" and "Reward_i" under the module's red point
                    // path, and the index check skips children that have no condition.
                    if (i < listActivityRankChallengeConditionShow.Count)
                        RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, string.Format("Show_{0}", i), item.con_hongdian.gameObject, listActivityRankChallengeConditionShow[i]).Refresh();
                    if (i < listActivityRankChallengeConditionReward.Count)
                        RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, string.Format("Reward_{0}", i), item.con_jiangli_hongdian.gameObject, listActivityRankChallengeConditionReward[i]).Refresh();
                }
            }
            else
            {
                scv_zongbangScrollView.itemCount = 0;
            }

            //动态改变ScrollRect的大小达到强行截断物品摆放的作用
            if (scv_zongbangScrollView.itemCount > 4)
            {
                // Content height is rows times (cell height + spacing), with rows taken as
                // itemCount / 2 rounded up. For example, cell 100, spacing 10 and 6 items give 330.
                Vector2 rectSize = scv_zongbangScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup mLayout = scv_zongbangScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                rectSize.y = (mLayout.cellSize.y + mLayout.spacing.y) * Mathf.CeilToInt(scv_zongbangScrollView.itemCount / 2f);
                scv_zongbangScrollView.GetComponent<ScrollRect>().content.SetUISize(rectSize);
            }
            else
            {
                // With four or fewer items, the content takes the scroll view's own size.
                Vector2 rectSize = scv_zongbangScrollView.GetComponent<RectTransform>().GetUISize();
                scv_zongbangScrollView.GetComponent<ScrollRect>().content.SetUISize(rectSize);
            }
        }

        /// <summary>
        /// Item wrappers cached across RefreshView calls; the list only grows.
        /// </summary>
        List<UGUI_ActivityTemp_RankChallengeItem> itemList = new List<UGUI_ActivityTemp_RankChallengeItem>();

        /// <summary>
        /// Opens the reward panel by broadcast, passing the schedule id and the entry that was
        /// clicked.
        /// </summary>
        public void SetItemSelected(CampaignRankTopInfo onlineInfo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgIDBroadcastOpenPannel, TypeNameList.UGUI_Acitity_GetRewardCtrl, new object[] {
                activitySchedule.id,
                onlineInfo
            });
        }

        /// <summary>
        /// Marks only the first entry whose unit_id matches as rewarded; an unknown id changes no
        /// entry, but red points are still recomputed and the view redrawn, while the condition
        /// lists are not rebuilt.
        /// </summary>
        public void refreshRankRewardState(int unitId)
        {
            for (int i = 0; i < curInfo.Count; i++)
            {
                if (unitId == curInfo[i].unit_id)
                {
                    curInfo[i].rewarded = true;
                    break;
                }
            }
            activityModule.SetRedPoint(curInfo);
            RefreshView();
        }

        /// <summary>
        /// Entry point for fresh server data; it replaces the list reference, then rebuilds
        /// conditions before drawing, in that order.
        /// </summary>
        public void refreshDataInfo(List<CampaignRankTopInfo> info)
        {
            this.curInfo = info;
            RefreshConditionData();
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
