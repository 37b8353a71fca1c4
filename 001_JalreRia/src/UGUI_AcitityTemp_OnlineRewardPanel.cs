/*
 * Shows an online-time reward activity: a row of reward slots that unlock as the player's
 * accumulated online time passes each slot's threshold. Show binds the panel to a schedule and
 * module and asks the controller for data. The controller then calls refreshConfig followed by
 * refreshDataInfo, which stamps the local time and calls RefreshView to draw every slot. Between
 * server replies, OnUpdate adds the locally elapsed seconds to the server's total so the timer and
 * the slots keep moving. Claiming a slot goes through SetItemSelected back to the controller,
 * whose reply calls refreshDataInfo again.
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
    public class UGUI_AcitityTemp_OnlineRewardPanel : UE_AcitityTemp_OnlineReward
    {
        /// <summary>
        /// Slot views are reused by position across redraws, so entry i always drives the i-th
        /// child of the scroll content.
        /// </summary>
        private List<UGUI_OnlineRewardItem> itemList = new List<UGUI_OnlineRewardItem>();

        /// <summary>
        /// Holds one red-point condition per config entry, in config order. It is rebuilt only by
        /// refreshConfig.
        /// </summary>
        private List<ActivityOnlineCondition> listActivityOnlineCondition = new List<ActivityOnlineCondition>();

        private ActivityModule_OnlineReward activityModule = null;
        private CampaignOnlineConf curConf = null;
        private CampaignOnlineInfo curInfo = null;
        private ActivitySchedule activitySchedule = null;

        private bool bRefresh = false;
        /// <summary>
        /// Local timestamp taken when the last progress reply arrived. Elapsed time is measured
        /// from here.
        /// </summary>
        private long curTimeStamp = 0;
        /// <summary>
        /// Seconds passed locally since curTimeStamp. It is added to the server's
        /// total_online_time, which is only as fresh as the last reply.
        /// </summary>
        private long Addsec = 0;
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] content = arg as object[];
            // Expects the argument to hold the parent transform, the schedule and the module at
            // indices 0, 1 and 2.
            if (content != null && content.Length > 0)
            {
                Transform transParent = content[0] as Transform;
                m_uiTrans.SetParent(transParent);
                activitySchedule = content[1] as ActivitySchedule;
                ActivityModule_OnlineReward tmpActivityModule = content[2] as ActivityModule_OnlineReward;

                // bRefresh becomes true only when the panel was already bound to a module and the
                // new module has a different id.
                if (activityModule != null && tmpActivityModule.id != activityModule.id)
                {
                    bRefresh = true;
                }
                else
                {
                    bRefresh = false;
                }

                activityModule = tmpActivityModule;

                ((UGUI_AcitityTemp_OnlineRewardCtrl)m_ctrl).GetOnlineReward(activitySchedule.id, activityModule.id);
               
            }
        }

        /// <summary>
        /// Draws the whole panel from curConf and curInfo. Because it reads curInfo whenever a
        /// config is present, it must run after both have been set.
        /// </summary>
        public void RefreshView()
        {
            if (curConf != null && curConf.item_infos != null)
            {
                Addsec = TimeUtil.TimeStamp - curTimeStamp;
                // A title that starts with "key_", in any letter case, is treated as a language
                // key and looked up. Any other title is shown as written.
                if (curConf.title.ToLower().StartsWith("key_"))
                {
                    string langValue = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue(curConf.title, ref langValue);
                    txt_tianshu_s56_t1.text = langValue;
                }
                else
                {
                    txt_tianshu_s56_t1.text = curConf.title;
                }
                string picName = curConf.picture;

                // An empty picture name falls back to a fixed sprite in the same atlas.
                if (string.IsNullOrEmpty(picName))
                {
                    picName = "icon_haohuazhuangshi01";
                }
                SetSprite(img_drawing_half_tieshangongzhu, "ugui_loginreward_atlas", picName);

                string itemName = "";
                if (curConf.item_infos.Count > 0)
                {
                    // The name shown comes from the last entry's reward string: the first
                    // ';'-separated field is parsed as the item id, so "1001;5" gives item 1001. A
                    // non-numeric field makes int.Parse throw.
                    int itemId = int.Parse(curConf.item_infos[curConf.item_infos.Count - 1].reward.Trim().Split(';')[0]);
                    var itemConf = global::tablemgr.Instance.g_oTblItem.Get(itemId);
                    DataLayer.Instance.languageData.GetLanguageTextValue(itemConf.m_strName, ref itemName);
                }

                txt_name_s100_t4.text = itemName;
                System.DateTime startDt = TimeUtil.ConvertIntDateTime(activityModule.start_time);
                System.DateTime endDt = TimeUtil.ConvertIntDateTime(activityModule.end_time);

                txt_shuoming_h30_t1.text = string.Format(PromptData.GetPrompt("ExchangeActTimeDes"), new object[] { 
                                                startDt.Month , 
                                                startDt.Day, 
                                                endDt.Month, 
                                                endDt.Day });
                // The loop below takes child tmpIndex of the scroll content for each entry, so the
                // content must have at least one child per entry.
                cont_jiangliScrollView.itemCount = curConf.item_infos.Count;

                Transform contentTran = cont_jiangliScrollView.scrollRect.content;
                int tmpIndex = 0;

                bool bFloat = false;
                // The rewarded index is pushed into every condition before any red point is
                // refreshed, so each red point judges against current progress.
                for (int i = 0; i < listActivityOnlineCondition.Count; i++)
                {
                    listActivityOnlineCondition[i].SetServerIndex(curInfo.rewarded_index);
                }
                foreach (var item in curConf.item_infos)
                {
                    Transform itemTran = contentTran.GetChild(tmpIndex);

                    UGUI_OnlineRewardItem itemView;
                    if (itemList.Count > tmpIndex)
                    {
                        itemView = itemList[tmpIndex];
                    }
                    else 
                    {
                        itemView = new UGUI_OnlineRewardItem();
                        itemList.Add(itemView);
                    }
                    itemView.Create(itemTran.gameObject);

                    // State 0 is reached and already claimed, 1 is reached and claimable, 2 is the
                    // first slot not yet reached, and 3 is every later unreached slot. Example:
                    // total 600 s, Addsec 30, thresholds 300/600/900/1200, indices 1 to 4,
                    // rewarded_index 1 gives states 0, 1, 2, 3.
                    int tmpState = 0;
                    if (item.online_seconds <= curInfo.total_online_time + Addsec)
                    {
                        if (item.index <= curInfo.rewarded_index)
                        {
                            tmpState = 0;
                        }
                        else
                        {
                            tmpState = 1;
                            if (tmpIndex < listActivityOnlineCondition.Count)
                            {
                                // A red point is registered only for claimable slots, keyed "Btn_"
                                // plus the slot position.
                                RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, string.Format("Btn_{0}", tmpIndex), itemView.con_lingqu_hongdian.gameObject, listActivityOnlineCondition[tmpIndex]).Refresh();
                            }
                        }
                    }
                    else if (bFloat)
                    {
                        tmpState = 3;
                    }
                    else
                    {
                        tmpState = 2;
                        bFloat = true;
                    }

                    // curTimeStamp is passed so each slot can run its own countdown against the
                    // same reference as the panel.
                    itemView.InitView(item, curInfo, tmpState, curTimeStamp, this, SetItemSelected);
                    tmpIndex += 1;
                }
            }

            // With more than four slots the content is widened to 285 plus the layout spacing per
            // slot, so 6 slots with spacing 15 give 1800. With four or fewer, the content takes
            // the scroll view's own size and does not scroll.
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
        /// The clicked entry is not sent. The claim request carries only the schedule and module
        /// ids.
        /// </summary>
        public void SetItemSelected(CampaignOnlineConf.ItemInfo onlineInfo)
        {
            ((UGUI_AcitityTemp_OnlineRewardCtrl)m_ctrl).CampaignOnlineReward( activitySchedule.id, activityModule.id);
        }

        public void refreshConfig(CampaignOnlineConf conf)
        {
            this.curConf = conf;
           
            listActivityOnlineCondition.Clear();
            if (curConf != null && curConf.item_infos != null)
            {
                foreach (var item in curConf.item_infos)
                {
                    // Each condition is keyed by the entry's index and the constant 21.
                    ActivityOnlineCondition activityState = new ActivityOnlineCondition(item.index,21);
                    listActivityOnlineCondition.Add(activityState);
                }
            }
        }

        public void refreshDataInfo(CampaignOnlineInfo info)
        {
            this.curInfo = info;
            // The stamp is taken before the redraw so that Addsec starts from zero for this reply.
            curTimeStamp = TimeUtil.TimeStamp;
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

        /// <summary>
        /// Runs every frame once progress has arrived, updating the accumulated-time label and
        /// ticking every slot view with the same elapsed seconds.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if (curInfo != null)
            {
                Addsec = TimeUtil.TimeStamp - curTimeStamp;
                long totalSec = Addsec + curInfo.total_online_time;
                // Splits the total into hours, minutes and seconds. 3725 s gives 1 h 2 min 5 s and
                // uses the hour:minute format. 125 s gives 0 h, so the minute:second format shows
                // 2 and 5.
                int hour = (int)(totalSec / 3600);
                int min = (int)((totalSec % 3600) / 60);
                int sec = (int)(totalSec % 60);
                if (hour > 0)
                {
                    txt_leijishijjian_h30_t1.text = string.Format(GameData.PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), hour, min);
                }
                else
                {
                    txt_leijishijjian_h30_t1.text = string.Format(GameData.PromptData.GetPrompt("TimeFormat_MM_SS_Lan"), min, sec);
                }


                foreach(var item in itemList)
                {
                    item.Update(Addsec);
                }

            }
        }
    }
}
