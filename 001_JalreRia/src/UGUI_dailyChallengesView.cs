/*
 * Runs the daily challenge screen for three challenge types: treasure, fairyland and struggle
 * arena. Show stores the type, asks the server for that type's data through the
 * UGUI_dailyChallengesCtrl singleton, and sets the background and title. ShowCopyView fills the
 * list of copies of that type, picks a default copy and selects it. ShowSelectCopy then refreshes
 * the item highlights, the remaining-battle text, the record text, the perfect-reward chest and
 * the pass-status rows. m_currentChallengeType, m_copyid and the challengeModuleData model are
 * read by almost every method, so the type must be set before any of them run.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using Global;
using GameModel;
using GameData;
using System.Collections.Generic;
using System;
using Tableload;

namespace JalreRia
{
    /// <summary>
    /// Description: 日常挑战界面
    /// </summary>
    public class UGUI_dailyChallengesView : UE_ugui_dailyChallenges
    {
        #region click
        /// <summary>
        /// The chest button has two modes, chosen by isCanCliam, which only SetPerfectBtnStatus
        /// sets. When the current copy is unclaimed and its best result maps to FULLY_PASS, the
        /// click sends a claim request. Otherwise it only opens a preview of the perfect reward.
        /// </summary>
        public override void On_ClickBtn_icon_baoxiang01_closed(GameObject btnGo)
        {
            if(isCanCliam == false)
            {
                // 奖励
                sUIRewardData data = new sUIRewardData();
                data.title = DataLayer.Instance.languageData.GetLanguageText("key_DailyActvitaionRewards");
                data.decription = DataLayer.Instance.languageData.GetLanguageText("key_dailyChallenge_perfectAwards");
                data.buttonType = 1;
                data.bShowEffect = false;
                // m_perRewards is the extra prize string of the first prize-table row, stored by
                // the last GetPassStatus call.
                data.itemInfo = RewardData.GetListItems(m_perRewards);
                Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_RewardsCtrl", data);
                
                return;
            }

            // Only sends the request. UpdatePerfectStatus is the public method that marks the copy
            // as claimed locally and swaps the chest sprite.
            UGUI_dailyChallengesCtrl.Instance.ReqC2SChallengePerfectRewardRequest(m_copyid);
        }

        public override void On_ClickBtn_tiaozhengzhenrong(GameObject btnGo)
        {
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }

        /// <summary>
        /// The explore button repeats the checks SetPerfectBtnStatus uses to gray btn_tansuo. A
        /// copy with no server record, or no remaining battles, only shows a tip here. Any other
        /// challenge type skips all three checks and opens the pass panel directly.
        /// </summary>
        public override void On_ClickBtn_tansuo(GameObject btnGo)
        {
            // 剩余挑战次数小于0不能进入战斗
            if (m_currentChallengeType == eChallengeCopyType.TREASURE)
            {
                Challenge_TreasureItem item = ModelLayer.Instance.challengeModuleData.GetTreasureItem(m_copyid);
                if (item == null || ModelLayer.Instance.challengeModuleData.TreasureTimes <= 0)
                {
                    string key = DataLayer.Instance.languageData.GetLanguageText("key_dailyChallenge_ExploreTips");
                    Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl", key);
                    return;
                }
            }
            else if (m_currentChallengeType == eChallengeCopyType.FAIRYLAND)
            {
                Challenge_FairylandItem item = ModelLayer.Instance.challengeModuleData.GetFairyLandItem(m_copyid);
                if (item == null || ModelLayer.Instance.challengeModuleData.FairyLandTimes <= 0)
                {
                    string key = DataLayer.Instance.languageData.GetLanguageText("key_dailyChallenge_ExploreTips");
                    Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl", key);
                    return;
                }
            }
            else if (m_currentChallengeType == eChallengeCopyType.STRUGGLEARENA)
            {
                Challenge_StruggleItem item = ModelLayer.Instance.challengeModuleData.GetStruggleItem(m_copyid);
                if (item == null || ModelLayer.Instance.challengeModuleData.ContestTimes <= 0)
                {
                    string key = DataLayer.Instance.languageData.GetLanguageText("key_dailyChallenge_ExploreTips");
                    Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl", key);
                    return;
                }
            }

            // The pass panel gets the type and copy id packed as an object array, in that order.
            Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_dailyChallengesPassCtrl", new object[] { m_currentChallengeType, m_copyid });
        }

        /// <summary>
        /// Opens the rules panel that matches the current type. Any other type does nothing.
        /// </summary>
        public override void On_ClickBtn_xinxi(GameObject btnGo)
        {
            if(m_currentChallengeType == eChallengeCopyType.TREASURE)
            {
                Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_RegulationCtrl", RuleType.TREASUREMAP_TL);
            }
            else if(m_currentChallengeType == eChallengeCopyType.FAIRYLAND)
            {
                Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_RegulationCtrl", RuleType.FAIRYLAND_TL);
            }
            else if(m_currentChallengeType == eChallengeCopyType.STRUGGLEARENA)
            {
                Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_RegulationCtrl", RuleType.RANKLIST_VICTORY);
            }
        }

        /// <summary>
        /// Resolves the copy's group id, then its sCopyInfo, and builds a level-1 challenge scene
        /// unit from it. The same copy id, type, level and enter flag go into pvmModel before
        /// CHANGE_SCENE is broadcast, so any listener that reads pvmModel during the scene change
        /// sees this copy.
        /// </summary>
        private void EnterBattle(eChallengeCopyType eType)
        {
            sCopyInfo copy = null;
            int nGroupId = DataLayer.Instance.sceneDirInfo.GetCopyGroupId(m_copyid);
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(nGroupId, m_copyid, out copy);

            sCopyUnit unit = new sCopyUnit();
            unit.nGroupID = copy.nGroupID;
            unit.nCopyID = copy.nCopyID;
            unit.nLevel = 1;
            unit.type = GameStateType.STATE_CHALLENGE_COPY;
            unit.ChallengeCopyType = (int)eType;

            ModelLayer.Instance.pvmModel.m_curCopyId = copy.nCopyID;
            ModelLayer.Instance.pvmModel.m_nChallengeType = (int)eType;
            ModelLayer.Instance.pvmModel.level = 1;
            ModelLayer.Instance.pvmModel.m_eCopyFlag = eCopyEnterFlag.CHALLENGE;

            Messenger.Broadcast<sCopyUnit>(DgMsgID.CHANGE_SCENE, unit);
        }

        /// <summary>
        /// Enters battle straight from the current type and m_copyid, without the remaining-times
        /// checks done in On_ClickBtn_tansuo.
        /// </summary>
        public override void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
            EnterBattle(m_currentChallengeType);
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.UI_CLOSE, "UGUI_dailyChallengesCtrl");
        }

        #endregion

        #region override
        /// <summary>
        /// Wraps the five pass-info children in reverse order, from passInfoItem4 down to
        /// passInfoItem0. As a result m_passItems[0] is passInfoItem4, which sets how
        /// ShowPassStatusRewards maps prize rows to rows on screen. It then registers one red point
        /// per type, keyed by "Challenge." plus the type's config id, with the numeric type as the
        /// second key, before base.Create runs.
        /// </summary>
        public override bool Create()
        {
            for (int i = 4; i >= 0; --i)
            {
                UGUI_PassStatusItem statusItem = new UGUI_PassStatusItem(UIExtention.FindChildGO(m_objUI, string.Format("safetyarea/right/mubiao/passInfoItem{0}", i)), this);
                m_passItems.Add(statusItem);
            }

            // 注册红点
            RedPointManager.Instance().InsertRedPoint("Challenge." + ModelLayer.Instance.actCopyModel.GetTreasureCopyConfigData().id, ((int)eChallengeCopyType.TREASURE).ToString(),null,
                                                      new ChallengeDailyTreasureCondition(0, 0));
            RedPointManager.Instance().InsertRedPoint("Challenge." + ModelLayer.Instance.actCopyModel.GetFairylandCopyConfigData().id, ((int)eChallengeCopyType.FAIRYLAND).ToString(), null,
                                                      new ChallengeDailyFranlandCondition(0, 0));
            RedPointManager.Instance().InsertRedPoint("Challenge." + ModelLayer.Instance.actCopyModel.GetStruggleCopyConfigData().id, ((int)eChallengeCopyType.STRUGGLEARENA).ToString(), null,
                                                      new ChallengeDailyStruggleCondition(0, 0));

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// With a null argument the view reopens with the type it last used. If no type was ever
        /// set (the value is still 0), it stops after base.Show. ReqMessage must run before
        /// SetRawImage, because ReqMessage is what sets m_bgImg for the type.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);

            // 主界面传过来的参数为null 用预设的值打开界面
            if (arg == null && m_currentChallengeType == 0)
            {
                return;
            }

            if (arg != null)
            {
                m_currentChallengeType = (eChallengeCopyType)arg;
            }

            //当前类型的活动数据
            m_actCopyConfigData = ModelLayer.Instance.actCopyModel.GetActCopyConfigItemData((int)m_currentChallengeType);

            // 请求消息
            ReqMessage();

            // 背景
            SetRawImage(rimg_richang_bg_cangbaodong, m_bgImg);

            // 设置标题
            SetTitleName();

            //首次访问当前挑战
            bool visited = ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains((int)m_currentChallengeType);
            // m_visited_challenge holds the numeric types already visited. The visit request is
            // sent only on the first open of each type.
            if (visited == false)
            {
                UGUI_dailyChallengesCtrl.Instance.ReqC2SChallengeVisitRequest(m_currentChallengeType);
            }            
        }

        public override void Hide()
        {
            base.Hide();
        }

        #endregion

        /// <summary>
        /// If the type has no config entry, the previous title text stays as it was.
        /// </summary>
        private void SetTitleName()
        {
            if (m_actCopyConfigData == null)
            {
                return;
            }

            txt_title_s48_t4.text = DataLayer.Instance.languageData.GetLanguageText(m_actCopyConfigData.name);
        }

        /// <summary>
        /// Sets the background name and sends the all-info request for the current type. For any
        /// other type, m_bgImg keeps its previous value and no request is sent.
        /// </summary>
        private void ReqMessage()
        {
            if (m_currentChallengeType == eChallengeCopyType.TREASURE)
            {
                //设置背景图
                m_bgImg = "richang_bg_cangbaodong_1";
                
                //请求数据
                UGUI_dailyChallengesCtrl.Instance.ReqC2STreasureAllInfoRequest();
            }
            else if (m_currentChallengeType == eChallengeCopyType.FAIRYLAND)
            {
                //设置背景图
                m_bgImg = "richang_bg_wuzhuangguan_2";

                //请求数据
                UGUI_dailyChallengesCtrl.Instance.ReqC2SFairylandAllInfoRequest();
            }
            else if (m_currentChallengeType == eChallengeCopyType.STRUGGLEARENA)
            {
                //设置背景图
                m_bgImg = "richang_bg_fumoku_3";

                UGUI_dailyChallengesCtrl.Instance.ReqC2SContestAllInfoRequest();
            }
            
        }

        /// <summary>
        /// Loads the copy ids of the current type's group from pvmData. For any other type, m_copys
        /// keeps its previous array.
        /// </summary>
        private void InitCopys()
        {
            if (m_currentChallengeType == eChallengeCopyType.TREASURE)
            {
                m_copys = DataLayer.Instance.pvmData.GetCopysByType(eGroupType.TREASURE);
            }
            else if(m_currentChallengeType == eChallengeCopyType.FAIRYLAND)
            {
                m_copys = DataLayer.Instance.pvmData.GetCopysByType(eGroupType.FAIRYLAND);
            }
            else if (m_currentChallengeType == eChallengeCopyType.STRUGGLEARENA)
            {
                m_copys = DataLayer.Instance.pvmData.GetCopysByType(eGroupType.STRUGGLEARENA);
            }
        }

        /// <summary>
        /// Grows the pool of list children until there is at least one per copy; it never shrinks.
        /// For example, with 3 children and 5 copies, 2 clones of cont_dailyCopyItem are added.
        /// Each new child gets exactly one UGUI_dailyCopyItem wrapper. Then every item is hidden,
        /// and ShowCopyView re-shows only the first m_copys.Length through SetView.
        /// </summary>
        private void InitItems()
        {
            // 实例化子物体
            int childCnt = cont_Content.transform.childCount;
            if (childCnt < m_copys.Length)
            {
                for (int i = 0; i < m_copys.Length - childCnt; ++i)
                {
                    GameObject go = GameObject.Instantiate(cont_dailyCopyItem.gameObject);
                    // Assigning transform.parent keeps the world transform, so scale and local
                    // position are reset afterwards to place the clone cleanly inside the content.
                    go.transform.parent = cont_Content.transform;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = Vector3.zero;
                }                
            }

            // 创建UI控件
            int itemCnt = m_items.Count;
            for (int i = 0; i < cont_Content.transform.childCount; ++i)
            {
                // itemCnt was captured before the loop, so only children at or beyond the existing
                // wrapper count get a new wrapper.
                if (itemCnt <= i)
                {
                    m_items.Add(new UGUI_dailyCopyItem(cont_Content.transform.GetChild(i).gameObject, this));
                }
            }

            foreach (var item in m_items)
            {
                item.SetVisible(false);
            }
        }

        /// <summary>
        /// Order matters here. InitCopys must fill m_copys before InitItems sizes the pool, and
        /// SetView binds copy i to item i. The stored default copy is kept only when it is nonzero
        /// and belongs to the same type. Otherwise it is recomputed as the last copy in m_copys
        /// whose level requirement the player's rank meets, falling back to the first copy.
        /// </summary>
        public void ShowCopyView()
        {
            InitCopys();

            InitItems();

            for (int i = 0; i < m_copys.Length; ++i)
            {
                if (i < m_items.Count)
                {
                    m_items[i].SetView(m_currentChallengeType, m_copys[i]);
                }
            }
            
            //默认显示副本
            if ((ModelLayer.Instance.challengeModuleData._defaultCopy == 0) || 
                m_currentChallengeType != ModelLayer.Instance.challengeModuleData._defaultCopyType)
            {
                ModelLayer.Instance.challengeModuleData._defaultCopyType = m_currentChallengeType;

                //最小ID
                if (m_copys.Length > 0)
                {
                    // Example: with requirements 10, 20 and 30 and rank 25, the default ends on
                    // the second copy. With rank 5 it stays on the first copy.
                    ModelLayer.Instance.challengeModuleData._defaultCopy = m_copys[0];

                    //匹配最高等关卡
                    for (int i = 0; i < m_copys.Length; ++i)
                    {
                        StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(m_copys[i]);

                        //根据等级显示隐藏
                        int playerLevel = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.ID_Rank);
                        if(playerLevel >= copy.m_nLevelReq)
                        {
                            ModelLayer.Instance.challengeModuleData._defaultCopy = m_copys[i];
                        }
                    }
                }
            }
            
            ShowSelectCopy(ModelLayer.Instance.challengeModuleData._defaultCopy);
        }

        /// <summary>
        /// 选中副本Item
        /// </summary>
        /// <param name="copyid"></param>
        public void ShowSelectCopy(int copyid)
        {
            m_copyid = copyid;
            ModelLayer.Instance.challengeModuleData._defaultCopy = copyid;

            foreach (var item in m_items)
            {
                item.SetSelect(copyid);
            }

            SetPerfectBtnStatus(copyid);

            StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(copyid);
            if (copy == null)
            {
                return;
            }

            string content = DataLayer.Instance.languageData.GetLanguageText(copy.m_strLanguageTitle_Note);
            txt_shuoming_h28_t1.text = content;
        }

        /// <summary>
        /// Default background name. ReqMessage overwrites it for each known type.
        /// </summary>
        private string m_bgImg = "richang_bg_cangbaodong_1";

        private List<UGUI_dailyCopyItem> m_items = new List<UGUI_dailyCopyItem>();
        private List<UGUI_PassStatusItem> m_passItems = new List<UGUI_PassStatusItem>();
        private eChallengeCopyType m_currentChallengeType;
        private GameModel.ActCopyConfigData m_actCopyConfigData = null;

        /// <summary>
        /// Null until InitCopys runs; it holds copy ids in the table order pvmData returns.
        /// </summary>
        private int[] m_copys = null;
        /// <summary>
        /// True only while the selected copy's perfect reward is unclaimed and its best result is
        /// FULLY_PASS.
        /// </summary>
        private bool isCanCliam = false;
        private int m_copyid = 0;

        /// <summary>
        /// Extra prize string of the first prize row of the last copy passed to GetPassStatus. It
        /// is read only by the chest click preview.
        /// </summary>
        private string m_perRewards = "";


        private int tempCopyID = 0;


        /// <summary>
        /// Scans the copy's prize rows in table order. The first row whose inclusive range
        /// [m_nBeginValue, m_nEndValue] contains best_data gives the status. If the copy has no
        /// rows, or no row matches, the result is WORST. For example, with rows [0,49] and [50,99],
        /// a best_data of 75 takes the second row's m_nCopyPassType.
        /// </summary>
        private PassStatusType GetPassStatus(int best_data, int copyid)
        {
            PassStatusType passStatus = PassStatusType.WORST;
            List<StrucCTblCopyPrize> items = tablemgr.Instance.g_oTblCopyPrize.Get(copyid);
            if (items == null)
            {
                return passStatus;
            }
                

            for (int i = 0; i < items.Count; ++i)
            {
                if (i == 0)
                {
                    // Row 0 is always visited before any break, so m_perRewards is refreshed
                    // whenever the copy has at least one row.
                    m_perRewards = items[i].m_strExtraPrize;
                }

                if (best_data >= items[i].m_nBeginValue && best_data <= items[i].m_nEndValue)
                {
                    passStatus = (PassStatusType)items[i].m_nCopyPassType;
                    break;
                }
            }

            return passStatus;
        }

        /// <summary>
        /// 显示通关界面
        /// </summary>
        /// <param name="best_data"></param>
        /// <param name="copyid"></param>
        private void ShowPassStatusRewards(int best_data, int copyid)
        {
            List<StrucCTblCopyPrize> items = tablemgr.Instance.g_oTblCopyPrize.Get(copyid);
            if (items == null)
            {
                return;
            }

            for (int i = 0; i < items.Count; ++i)
            {
                if (i < m_passItems.Count)
                {
                    m_passItems[i].SetView(m_currentChallengeType, items[i], best_data);
                }
            }
        }

        /// <summary>
        /// Marks the current copy's model item as claimed, then applies the same claimed look as
        /// SetPerfectBtnStatus. The rotation is reset after the tween stops, because the shake can
        /// leave the chest tilted. Raycasts are turned off so the open chest no longer takes
        /// clicks.
        /// </summary>
        public void UpdatePerfectStatus()
        {
            if(m_currentChallengeType == eChallengeCopyType.TREASURE)
            {
                ModelLayer.Instance.challengeModuleData.GetTreasureItem(m_copyid).perfectRewards = true;
            }
            else if(m_currentChallengeType == eChallengeCopyType.FAIRYLAND)
            {
                ModelLayer.Instance.challengeModuleData.GetFairyLandItem(m_copyid).perfectRewards = true;
            }
            else if(m_currentChallengeType == eChallengeCopyType.STRUGGLEARENA)
            {
                ModelLayer.Instance.challengeModuleData.GetStruggleItem(m_copyid).perfectRewards = true;
            }

            Extension.Visible(cont_yilingqu, true);
            btn_icon_baoxiang01_closed.GetComponent<UETweenRotation>().enabled = false;
            btn_icon_baoxiang01_closed.transform.localRotation = Quaternion.identity;

            var image = btn_icon_baoxiang01_closed.GetComponent<Image>();
            image.raycastTarget = false;
            SetSprite(image, "uicommon_atlas", "icon_baoxiang01_open");
        }

        /// <summary>
        /// Shows the remaining battles as max minus used. For example, with a max of 5 and 2 used,
        /// the text is "3/5". SetPerfectBtnStatus writes the same text, but from the model's
        /// TreasureTimes, FairyLandTimes and ContestTimes properties.
        /// </summary>
        public void SetBattleLeftTime()
        {
            if(m_currentChallengeType == eChallengeCopyType.TREASURE)
            {
                txt_tiaozhancishu_h30_t1.text = string.Format("{0}/{1}", ModelLayer.Instance.challengeModuleData._treasureInfo.max_battle_times - ModelLayer.Instance.challengeModuleData._treasureInfo.battle_times, ModelLayer.Instance.challengeModuleData._treasureInfo.max_battle_times);  
            }
            else if(m_currentChallengeType == eChallengeCopyType.FAIRYLAND)
            {
                txt_tiaozhancishu_h30_t1.text = string.Format("{0}/{1}", ModelLayer.Instance.challengeModuleData._fairylandInfo.max_battle_times - ModelLayer.Instance.challengeModuleData._fairylandInfo.battle_times, ModelLayer.Instance.challengeModuleData._fairylandInfo.max_battle_times);
            }
            else if(m_currentChallengeType == eChallengeCopyType.STRUGGLEARENA)
            {
                txt_tiaozhancishu_h30_t1.text = string.Format("{0}/{1}", ModelLayer.Instance.challengeModuleData._struggleInfo.max_battle_times - ModelLayer.Instance.challengeModuleData._struggleInfo.battle_times, ModelLayer.Instance.challengeModuleData._struggleInfo.max_battle_times);
            }
        }

        /// <summary>
        /// Derives one best value per type: best_speed for treasure, hp_percent / 100 for
        /// fairyland, and max_group for struggle. A copy with no model item counts as 0. From that
        /// value it sets the battle count, the record text, the gray state of btn_tansuo, the chest
        /// state and isCanCliam, and finally the pass rows.
        /// </summary>
        private void SetPerfectBtnStatus(int copyid)
        {
            int bestdata = 0;
            bool perfectRewards = false;

            if (m_currentChallengeType == eChallengeCopyType.TREASURE)
            {
                Challenge_TreasureItem item = ModelLayer.Instance.challengeModuleData.GetTreasureItem(copyid);
                bestdata = item != null ? item.best_speed : 0;
                perfectRewards = item != null ? item.perfectRewards : false;
                
                // 战斗次数显示
                txt_tiaozhancishu_h30_t1.text = string.Format("{0}/{1}", ModelLayer.Instance.challengeModuleData.TreasureTimes, ModelLayer.Instance.challengeModuleData._treasureInfo.max_battle_times);
                
                //最高记录
                txt_zuigaojilu_h34_t1.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_treasure_record"), bestdata);

                // 挑战碧藏秘图,次数为0,战斗按钮置灰
                int battleTes = ModelLayer.Instance.challengeModuleData.TreasureTimes;   
                if(item == null || battleTes <= 0)
                {
                    btn_tansuo.SetGray(true);
                }
                else
                {
                    btn_tansuo.SetGray(false);
                } 
            }
            else if (m_currentChallengeType == eChallengeCopyType.FAIRYLAND)
            {
                Challenge_FairylandItem item = ModelLayer.Instance.challengeModuleData.GetFairyLandItem(copyid);
                bestdata = item != null ? item.hp_percent : 0;
                // Integer division drops the remainder. For example, an hp_percent of 8750 becomes
                // 87.
                bestdata = bestdata/100;
                perfectRewards = item != null ? item.perfectRewards : false;
                
                // 战斗次数显示
                txt_tiaozhancishu_h30_t1.text = string.Format("{0}/{1}", ModelLayer.Instance.challengeModuleData.FairyLandTimes, ModelLayer.Instance.challengeModuleData._fairylandInfo.max_battle_times);
                
                //最高记录
                txt_zuigaojilu_h34_t1.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_fariland_record"), bestdata);
                
                int battleTes = ModelLayer.Instance.challengeModuleData.FairyLandTimes;
                if(item == null || battleTes <= 0)
                {
                    btn_tansuo.SetGray(true);
                }
                else
                {
                    btn_tansuo.SetGray(false);
                }
            }
            else if(m_currentChallengeType == eChallengeCopyType.STRUGGLEARENA)
            {
                Challenge_StruggleItem item = ModelLayer.Instance.challengeModuleData.GetStruggleItem(copyid);
                bestdata = item != null ? item.max_group : 0;
                perfectRewards = item != null ? item.perfectRewards : false;
                
                // 战斗次数显示
                txt_tiaozhancishu_h30_t1.text = string.Format("{0}/{1}", ModelLayer.Instance.challengeModuleData.ContestTimes, ModelLayer.Instance.challengeModuleData._struggleInfo.max_battle_times);
                
                //最高记录
                txt_zuigaojilu_h34_t1.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_struggle_record"), bestdata);

                int battleTes = ModelLayer.Instance.challengeModuleData.ContestTimes;
                if(item == null || battleTes <= 0)
                {
                    btn_tansuo.SetGray(true);
                }
                else
                {
                    btn_tansuo.SetGray(false);
                }
            }

            // The shake is stopped and the rotation reset before branching, so switching away from
            // a claimable copy does not leave the chest shaking.
            btn_icon_baoxiang01_closed.GetComponent<UETweenRotation>().enabled = false;
            btn_icon_baoxiang01_closed.transform.localRotation = Quaternion.identity;

            if (perfectRewards)
            {
                // 显示领取完成
                Extension.Visible(cont_yilingqu, true);
                var image = btn_icon_baoxiang01_closed.GetComponent<Image>();
                image.raycastTarget = false;
                SetSprite(image, "uicommon_atlas", "icon_baoxiang01_open");
            }
            else
            {
                Extension.Visible(cont_yilingqu, false);
                var image = btn_icon_baoxiang01_closed.GetComponent<Image>();
                image.raycastTarget = true;
                SetSprite(image, "uicommon_atlas", "icon_baoxiang01_closed");

                // 摇晃宝箱
                var status = GetPassStatus(bestdata, copyid);
                // The GetPassStatus call above also refreshes m_perRewards for the chest preview.
                // Only a FULLY_PASS result makes the chest shake and enables claiming.
                if (status == PassStatusType.FULLY_PASS)
                {
                    btn_icon_baoxiang01_closed.GetComponent<UETweenRotation>().enabled = true;
                    isCanCliam = true;
                }
                else
                {
                    isCanCliam = false;
                }
            }

            // 判断是否有记录
            if (bestdata <= 0)
            {
                // Replaces the formatted record text set earlier in the matching branch whenever
                // the best value is zero or negative.
                txt_zuigaojilu_h34_t1.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ChallengeNoRecord_Desc");
            }
            
            ShowPassStatusRewards(bestdata, copyid);
        }
    }
}
