/*
 * Shows a campaign ranking panel with a card for first place, a scrolling list of ranked rows, the
 * player's own row, a title, and a countdown to the module's end. Show reparents the panel, stores
 * the schedule and module, and asks the controller for rank data. The controller's reply calls
 * refreshConfig and then refreshDataInfo, and only refreshDataInfo redraws, so the config has to
 * arrive first. Each row gets the first reward tier whose to_rank reaches its rank. OnUpdate
 * refreshes the countdown and, once the module has ended, reopens the main activity view a single
 * time on another open module.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using JalreRia;
using GameModel;
using GameData;
using UEGUI;
using protocol;
using UnityEngine.SceneManagement;

namespace JalreRia
{
    public class UGUI_AcitityTemp_RankPanel : UE_ugui_ActivityTemp_Rank
    {
        /// <summary>
        /// Row controllers are reused across refreshes and indexed by child position in the scroll
        /// content. The list grows on demand and never shrinks.
        /// </summary>
        List<UGUI_ActivityTemp_RankItem> itemList = new List<UGUI_ActivityTemp_RankItem>();
        /// <summary>
        /// Bound to the head node once in Create. It draws the avatar on the first-place card.
        /// </summary>
        UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();

        ActivityModule_Rank activityModule;
        UGUI_ActivityTemp_RankItem myRankItem;
        protocol.CampaignRankConf curConf;
        protocol.CampaignRankInfo curInfo;

        ActivitySchedule activitySchedule;
        /// <summary>
        /// True only when Show switches from an earlier module to one with a different id. The
        /// first Show counts as no change.
        /// </summary>
        bool bRefresh = false;

        /// <summary>
        /// Stops the end-of-activity jump in OnUpdate from firing more than once. Each Show that
        /// carries data resets it.
        /// </summary>
        bool bEnd = false;
        public override bool Create()
        {
            bool isSuccessful = OnCreate();
            playerHead.Create(this.cont_playerHeadNode.gameObject);
            return isSuccessful;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Expects an object[] holding a parent Transform, an ActivitySchedule and an
            // ActivityModule_Rank, in that order. Any other arg only runs the base Show and loads
            // no data.
            object[] args = arg as object[];

            if (args != null && args.Length > 0)
            {
                bEnd = false;
                Transform parentTrans = args[0] as Transform;
                m_uiTrans.SetParent(parentTrans);

                this.activitySchedule = args[1] as ActivitySchedule;
                ActivityModule_Rank actModune = args[2] as ActivityModule_Rank;
                if(this.activityModule != null && actModune.id != this.activityModule.id)
                {
                    bRefresh = true;
                }
                else
                {
                    bRefresh = false;
                }

                // The module is stored before the request, because the reply's redraw reads its
                // name and end time.
                this.activityModule = actModune;
                (this.m_ctrl as UGUI_AcitityTemp_RankCtrl).CampaignRankInfo(activitySchedule.id, this.activityModule.id);
                
                // Marks this module in PlayerPrefs with the value 1, keyed by module id. For
                // example, id 7 gives the key "FirstActivityRankChallengeCondition_7".
                PlayerPrefs.SetInt(string.Format("FirstActivityRankChallengeCondition_{0}", this.activityModule.id), 1);

            }
        }

        /// <summary>
        /// Redraws the first-place card, then the list, then the player's own row, then the title.
        /// </summary>
        public void RefreshView()
        {
            SetFristView();
            SetListView();
            SetMyView();
            // A name starting with "key_" in any letter case is treated as a language key and
            // resolved. Any other name is shown as it is.
            if (this.activityModule.name.ToLower().StartsWith("key_"))
            {
                string name = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(this.activityModule.name, ref name);
                this.txt_title_s60_t3.text = name;
            }
            else
                this.txt_title_s60_t3.text = this.activityModule.name;

        }

        private void SetListView()
        {
            if(this.curInfo != null && this.curInfo.rank_items != null)
            {
                // Setting itemCount is expected to give the scroll content its children. The loop
                // then pairs child i with rank_items[i].
                this.cont_rankScrollView.itemCount = curInfo.rank_items.Count;
                Transform parent = this.cont_rankScrollView.scrollRect.content;
                for (int i = 0; i < parent.childCount; i++)
                {
                    Transform childTrans = parent.GetChild(i);

                    UGUI_ActivityTemp_RankItem item;
                    // Reuses the controller at the same index or appends a new one. Create runs
                    // again on each refresh to rebind it to the child object.
                    if(itemList.Count > i)
                    {
                        item = itemList[i];
                    }
                    else
                    {
                        item = new UGUI_ActivityTemp_RankItem();
                        itemList.Add(item);
                    }

                    item.Create(childTrans.gameObject);                    
                    protocol.CampaignRankItem itemInfo = curInfo.rank_items[i];
                    protocol.CampaignRankConf.RankRewardInfo rankReward = null;
                    int rank = itemInfo.rank;
                    // Takes the first tier in config order whose to_rank is at least the rank, so
                    // tiers are expected in ascending to_rank. With tiers at 3, 10 and 50, rank 7
                    // gets the second tier and rank 60 gets null.
                    if (this.curConf.rank_reward_infos != null)
                    {
                        foreach (protocol.CampaignRankConf.RankRewardInfo r in curConf.rank_reward_infos)
                        {
                            if (r.to_rank >= rank)
                            {
                                rankReward = r;
                                break;
                            }
                        }
                    }

                    item.InitView(itemInfo , rankReward , this.curConf.rank_type , this);

                }
            }
            else
            {
                this.cont_rankScrollView.itemCount = 0;
            }
            
            // With more than 6 rows, the content height becomes rows times (90 plus layout
            // spacing). For example, 10 rows with spacing 10 give 1000. Otherwise the content
            // takes the scroll view's own size.
            if(this.cont_rankScrollView.itemCount > 6)
            {
                Vector2 sz = cont_rankScrollView.GetComponent<RectTransform>().GetUISize();
                VerticalLayoutGroup vlg = cont_rankScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                sz.y = (90 + vlg.spacing) * Mathf.CeilToInt(cont_rankScrollView.itemCount);

                cont_rankScrollView.GetComponent<ScrollRect>().content.SetUISize(sz);
            }
            else
            {
                Vector2 sz = cont_rankScrollView.GetComponent<RectTransform>().GetUISize();
                cont_rankScrollView.GetComponent<ScrollRect>().content.SetUISize(sz);
            }
        }


        private void SetMyView()
        {
            Transform parent = this.cont_wode.transform;
            // The own-row controller is created once and rebound to cont_wode on every refresh.
            if(this.myRankItem == null)
            {
                this.myRankItem = new UGUI_ActivityTemp_RankItem();                                
            }
            myRankItem.Create(parent.gameObject);
            // rank_item_me may be null. In that case InitView receives a null item and a null
            // reward.
            protocol.CampaignRankItem ownerInfo = curInfo.rank_item_me;
            protocol.CampaignRankConf.RankRewardInfo rankReward = null;
            if(ownerInfo != null)
            {
                int rank = ownerInfo.rank;
                if (this.curConf.rank_reward_infos != null)
                {
                    foreach (protocol.CampaignRankConf.RankRewardInfo r in curConf.rank_reward_infos)
                    {
                        // Unlike the list, a rank of 0 or below gets no tier here.
                        if (r.to_rank >= rank && rank > 0)
                        {
                            rankReward = r;
                            break;
                        }
                    }
                }
            }
            myRankItem.InitView(ownerInfo, rankReward, this.curConf.rank_type , this);
        }

        private void SetFristView()
        {
            string prefix = "";
            string rankTitle = "";
            // Sets the two column headers by rank type. GUILD builds the second header by joining
            // an item name and a level description. Any other type leaves the headers as they
            // were.
            switch (curConf.rank_type)
            {
                case (int)protocol.RankType.TOWER :
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1200", ref rankTitle);
                        this.txt_title_02_h34_t2.text = rankTitle;
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_500", ref prefix);
                        this.txt_title_03_h34_t2.text = prefix;
                    }break;
                case (int)protocol.RankType.STORY_COPY:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1200", ref rankTitle);
                        this.txt_title_02_h34_t2.text = rankTitle;
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_72", ref prefix);
                        this.txt_title_03_h34_t2.text = prefix;
                    }
                    break;
                case (int)protocol.RankType.FIVEELE:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1200", ref rankTitle);
                        this.txt_title_02_h34_t2.text = rankTitle;
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_five_elements_trial_4", ref prefix);
                        this.txt_title_03_h34_t2.text = prefix;
                    }
                   break;
                case (int)protocol.RankType.GUILD:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_548", ref rankTitle);
                        this.txt_title_02_h34_t2.text = rankTitle;
                        string iconName = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_item_417_name" , ref iconName);
                        string attribute = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc", ref attribute);
                        string desc = string.Format("{0}{1}" , iconName , attribute);
                        this.txt_title_03_h34_t2.text = desc;
                    }
                    break;
            }

            // The first-place card appears only when at least one rank item exists. It is built
            // from rank_items[0].
            if (this.curInfo != null && this.curInfo.rank_items != null && this.curInfo.rank_items.Count > 0)
            {
                this.cont_01.gameObject.SetActive(true);
                protocol.MasterShowInfo info = new protocol.MasterShowInfo();
                string headName = "";
                string guildName = "";

                // The meaning of score1 and score2 depends on the rank type. STORY_COPY uses
                // score1 as the section table key and score2 as the star count. The other types
                // use only score1.
                int iParam = curInfo.rank_items[0].score1;
                int iParam2 = curInfo.rank_items[0].score2;
                // Collects head-display values and names from the profile properties. A later
                // property with the same ID overwrites an earlier one.
                foreach (protocol.ProfileItem pi in curInfo.rank_items[0].profile.profile_items)
                {
                    if(pi.ID == (int)protocol.NumericProperty.ProfileMasterTitle)
                    {
                        info.title_id = (int)pi.int_value;
                    }
                    if(pi.ID == (int)protocol.NumericProperty.ProfileMasterImage)
                    {
                        info.image = (int)pi.int_value;
                    }
                    if(pi.ID == (int)protocol.NumericProperty.ProfileMasterFrame)
                    {
                        info.head_frame = (int)pi.int_value;
                    }
                    if(pi.ID == (int)protocol.NumericProperty.ProfileMasterHeadicon)
                    {
                        info.head_icon = (int)pi.int_value;
                    }
                    if(pi.ID == (int)protocol.StrPropertyID.ProfileMasterNick)
                    {
                        headName = pi.str_value;
                    }
                    if(pi.ID == (int)protocol.StrPropertyID.ProfileGuildTitle)
                    {
                        guildName = pi.str_value;
                    }
                }

                // A guild ranking shows the guild icon and hides the player head. Other types draw
                // the head from the collected info.
                if (this.curConf.rank_type == (int)protocol.RankType.GUILD)
                {
                    this.img_guildIcon.Visible(true, true);
                    this.cont_playerHeadNode.Visible(false, true);
                }
                else
                {
                    this.img_guildIcon.Visible(false, true);
                    this.cont_playerHeadNode.Visible(true, true);
                    playerHead.InitView(info, this);
                }

                // param2 is a label and numberStr a value. They are joined with a space into the
                // content line once the switch is done.
                string param1 = "";
                string param2 = "";
                string numberStr = "";
                switch(curConf.rank_type)
                {
                    case (int)protocol.RankType.TOWER:
                        {
                            this.txt_gonghui_h28_t1.Visible(true,true);
                            this.txt_gonghui_h28_t1.text = guildName;
                            this.txt_name_h30_t1.text = headName;
                            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_500", ref param1);
                            // For TOWER the label is the same as the header text, and the value is
                            // score1 put into the reward title format.
                            param2 = param1;
                            string str = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc1", ref str);
                            numberStr = string.Format(str , iParam.ToString());
                        }break;
                    case (int)protocol.RankType.STORY_COPY:
                        {
                            this.txt_gonghui_h28_t1.Visible(true, true);
                            this.txt_gonghui_h28_t1.text = guildName;
                            this.txt_name_h30_t1.text = headName;
                            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_72", ref param1);
                            param2 = param1;
                            Tableload.StrucCTblSection section = tablemgr.Instance.g_oTblSection.m_hTblSection[iParam];//根据id查关卡名称
                            // The star text formats score2 into the star description. It is
                            // appended directly after the section's description text.
                            string starStr = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Star_Desc"), iParam2);
                           
                            string secdesc = DataLayer.Instance.languageData.GetLanguageText(section.m_strDescSection);
                            numberStr = string.Format("{0}{1}", secdesc, starStr);
                        }
                        break;
                    case (int)protocol.RankType.FIVEELE:
                        {
                            this.txt_gonghui_h28_t1.Visible(true, true);
                            this.txt_gonghui_h28_t1.text = guildName;
                            this.txt_name_h30_t1.text = headName;
                            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_five_elements_trial_4", ref param1);
                            param2 = param1;
                            // The layer prompt format receives score1 as its argument.
                            numberStr = string.Format(GameData.PromptData.GetPrompt("SecretLayer"), iParam.ToString());
                        }
                        break;
                    case (int)protocol.RankType.GUILD:
                        {
                            // For GUILD the name field shows the guild title and the separate
                            // guild line is hidden. The value is the raw score1.
                            this.txt_gonghui_h28_t1.Visible(false, true);
                            this.txt_name_h30_t1.text = guildName;
                            string iconName = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_item_417_name", ref iconName);
                            string attribute = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc", ref attribute);
                            param2 = string.Format("{0}{1}", iconName, attribute);
                            numberStr = iParam.ToString();
                        }
                        break;
                }

                this.txt_neirong_h34_t1.text = string.Format("{0} {1}" , param2 , numberStr);
            }
            else
                this.cont_01.gameObject.SetActive(false);
        }

        /// <summary>
        /// Only stores the config and does not redraw. It must run before refreshDataInfo.
        /// </summary>
        public void refreshConfig(protocol.CampaignRankConf conf)
        {
            this.curConf = conf;
        }
        /// <summary>
        /// Stores the info and redraws every part at once using the stored config.
        /// </summary>
        public void refreshDataInfo(protocol.CampaignRankInfo info)
        {
            this.curInfo = info;
            this.RefreshView();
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
        /// Each update compares the module's end_time, converted by TimeUtil, with the server's
        /// current time.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if(this.activityModule != null)
            {
                string prefix = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1056", ref prefix);

                DateTime allEnd = GameData.TimeUtil.ConvertIntDateTime(this.activityModule.end_time);

                TimeSpan span = allEnd - GameData.TimeUtil.ServerNow;
                if (allEnd > GameData.TimeUtil.ServerNow)
                {
                    // A day or more shows days and hours; less shows hours and minutes. For
                    // example, 1 day 5 h 30 min gives 1 and 5, while 5 h 30 min gives 5 and 30.
                    if (span.Days > 0)
                    {
                        string timeStr = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), span.Days, span.Hours);

                        this.txt_time_h30_t1.text = string.Format("{0}{1}", prefix, timeStr);
                    }
                    else
                    {
                        string timeStr = string.Format(GameData.PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), span.Hours, span.Minutes);

                        this.txt_time_h30_t1.text = string.Format("{0}{1}", prefix, timeStr);
                    }
                }
                else
                {
                    if(!bEnd)
                    {
                        bEnd = true;
                        int activityId = 0;
                        // Starts with the first open module's id. Any later RECHARGE module
                        // replaces it, so the last one wins. For example, open modules with ids 3,
                        // 8 (RECHARGE) and 9 give 8.
                        foreach (ActivityModule_base mod in this.activitySchedule.GetOpenModules())
                        {
                            if (activityId == 0)
                            {
                                activityId = mod.id;
                                continue;
                            }
                            if (mod.type == ActivityModuleType.RECHARGE)
                            {
                                activityId = mod.id;
                            }
                           
                        }
                        // With no open module nothing happens and this panel stays as it is.
                        // Otherwise the main activity view is closed and reopened on the Begin
                        // group with the chosen id.
                        if(activityId != 0)
                        { 
                            Global.Messenger.Broadcast(DgMsgID.DAMSG_EXIT_VIEW, "UGUI_AcitityMainCtrl");
                            Global.Messenger.Broadcast(DgMsgID.DAMSG_TO_VIEW, "UGUI_AcitityMainCtrl" ,
                                            new object[] { ActivityGroupType.Begin, activityId });
                            
                        }
                                

                    }      
                }
            }
        }
    }
}
