/*
 * Drives the daily boss war screen. On Show it asks the controller for data, picks today's boss id
 * by weekday from a misc table string, and builds today's rank deadline. refreshBossInfo takes the
 * server boss list, stores the difficulty row matching the boss level in config, then fills the
 * challenge counter, boss header, recommended teams and kill rewards. refreshRankList fills up to
 * twenty rank rows plus the player's own rank, tier and head. config is shared state read by
 * refreshFightShow and by the fight, strategy and recommend buttons, so they depend on
 * refreshBossInfo having found a matching row.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Global;
using GameData;
using GameModel;
using protocol;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	/// <summary>
	/// Panel side of the boss war screen; data requests and purchases go through m_ctrl cast to
	/// UGUI_BossWarMainCtrl, and the other buttons broadcast Messenger messages.
	/// </summary>
	public class UGUI_BossWarMainPanel:UE_BossWar_Main
	{
	    /// <summary>
	    /// Wrapper lists are reused across refreshes: wrapper i stays bound to the i-th child of
	    /// its scroll content, and a list only grows when more children appear.
	    /// </summary>
	    List<UGUI_BossWarTeamItem> bossTeamList = new List<UGUI_BossWarTeamItem>();
	    List<UGUI_killRewardItem> killRewardList = new List<UGUI_killRewardItem>();
        List<UGUI_rankItem> rankList = new List<UGUI_rankItem>();
        /// <summary>
        /// Holds at most the first three rank entries and is handed to the strategy and
        /// recommended-team dialogs.
        /// </summary>
        List<BossWarRankInfo> rankRecommonderList = new List<BossWarRankInfo>();
        //当前排名
        private int curRankNum;
        //当前购买次数
        private int curBuyTimes;
	    //最大购买次数
	    private int nMaxPkBuyTimes;
        //当前可挑战次数
        private int curChallengeTimes;
        //最大挑战次数
        private int nMaxChallengePkTimes;
        //当前boss Id
        private int curBossId;
        //当前布阵id
        private int curMatrixId;
        //排行榜结束时间
        private DateTime targetRankTime;
        //Boss配置表
        private StrucCTblWorldBoss config;
        //玩家头像
        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();

        /// <summary>
        /// These accessors read the ModelLayer singleton on every use, so they always reflect the
        /// current model objects.
        /// </summary>
        private PlayerModel playData
        {
            get { return ModelLayer.Instance.playerModel; }
        }

        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }



        private SystemOpenModel SysOpenModel
        {
            get { return ModelLayer.Instance.systemOpenModel; }
        }


        /// <summary>
        /// OnCreate runs first and its result is returned; the player head is then built on
        /// cont_player_yuan_xinxi.
        /// </summary>
        public override bool Create()
        {
            bool result = OnCreate();
            playerHead.Create(cont_player_yuan_xinxi.gameObject);
            return result;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            Global.Messenger.Broadcast(DgMsgID.RECOMMEND_OPEN, new object[] { GameData.UIShowType.AllWay });
            (m_ctrl as UGUI_BossWarMainCtrl).GetInitData();
            initData();
            SetEndTime();
        }

	    private void initData()
	    {
	        StrucCTblMisc buttleMisc = tablemgr.Instance.g_oTblMisc.Get(14000);
	        StrucCTblMisc timeMisc = tablemgr.Instance.g_oTblMisc.Get(14002);
	        
	        DateTime now = TimeUtil.ServerNow;
	        
	        // The value is split as hour:minute; for example "21:30" gives 21:30 today in server
	        // time.
	        string[] arrayRankTime = timeMisc.m_strValue.Trim().Split(':');
	        int nTargetRankHour = int.Parse(arrayRankTime[0]);
	        int nTargetRankMinute = int.Parse(arrayRankTime[1]);
	        // Only today's date is used, so once this time passes OnUpdate shows 00:00:00 until
	        // Show runs again.
	        targetRankTime = new DateTime(now.Year, now.Month, now.Day, nTargetRankHour, nTargetRankMinute, 0);

	        // Remaps DayOfWeek (Sunday = 0) to a Monday-first index: Monday gives 0, Wednesday 2,
	        // Sunday 6. The '|' list therefore needs at least seven ids.
	        int nWeel = now.DayOfWeek == DayOfWeek.Sunday ? 6 : (int) now.DayOfWeek - 1;
	        string[] tableId = buttleMisc.m_strValue.Trim().Split('|');
	        curBossId = int.Parse(tableId[nWeel]);
	        
	        // Every difficulty row of the boss shares this id, so the first row's background is
	        // shown until refreshBossInfo picks the real row.
	        List<StrucCTblWorldBoss> worldBosses = tablemgr.Instance.g_oTblWorldBoss.Get(curBossId);
	        if (worldBosses != null && worldBosses.Count > 0)
	        {
	            string bgPath = string.Format("{0}", worldBosses[0].m_strBossBg);
	            SetRawImage(rimg_haidanwang,bgPath);
	        }
	    }

	    public void refreshFightShow()
	    {
	        // Compares the current lineup's fight value with config.m_lRecommendFight, so config
	        // must already be set by refreshBossInfo.
	        long nTotalFight = ModelLayer.Instance.heroLayOut.GetMatrixFight(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
	        txt_wodezhanlizhi_h34.text =nTotalFight.ToString();
	        if (nTotalFight < config.m_lRecommendFight)
	        {
	            txt_wodezhanlizhi_h34.GetComponent<TMPro.TextMeshProUGUI>().color = Color.red;
	        }
	        else{
	            // At or above the recommended value the text turns light green (RGB 178, 255,
	            // 124); below it, red.
	            txt_wodezhanlizhi_h34.GetComponent<TMPro.TextMeshProUGUI>().color = new Color(178 / 255f, 1, 124 / 255f);
	        }
	    }
	    //Boss信息刷新
	    public void refreshBossInfo(WorldBossInfo response)
	    {
	        // Kept for the buy button, which uses it both for the cost lookup and for the limit
	        // check.
	        curBuyTimes = (int)response.buy_times;
	        WorldBossBossInfo bosstInfo = null;
	        // Only the entry whose boss_id equals today's curBossId is used; with no match the
	        // method returns early and config keeps its earlier value.
	        foreach (var bossInfo in response.boss_list)
	        {
	            if (bossInfo.boss_id == curBossId)
	            {
	                bosstInfo = bossInfo;
	                break;
	            }
	        }
	        if (bosstInfo == null)
	        {
	            return;
	        }
	        //获取boss信息推荐布阵,排名信息
	        List<StrucCTblWorldBoss> worldBosses = tablemgr.Instance.g_oTblWorldBoss.Get(curBossId);
	        // The row whose m_nDif equals the server boss_level becomes config; if several match,
	        // the last one wins, and if none match config is left unchanged.
	        foreach (var worldBoss in worldBosses)
	        {
	            if (worldBoss.m_nDif == (int)bosstInfo.boss_level)
	            {
	                config = worldBoss;
	            }
	        }
	        
	        // All four steps read config, so they must run after the selection above; SetBossInfo
	        // also refreshes the fight color.
	        SetChallengeTimes(response);
	        SetBossInfo();
	        SetRecommendTeam();
	        SetKillReward(bosstInfo);
        }

	    public void refreshRankList(List<BossWarRankInfo> rankInfo, RankItem2 item2)
	    {
	        // cont_lock is shown only when the ranking is empty.
	        if (rankInfo.Count == 0)
	        {
	            cont_lock.gameObject.SetActive(true);
	        }
	        else
	        {
	            cont_lock.gameObject.SetActive(false);
	        }

	        // Every rank refresh resets the collapsible block to its expanded state, matching
	        // On_ClickBtn_shoufang_open.
	        cont_wu.gameObject.SetActive(true);
	        btn_shoufang_open.gameObject.SetActive(false);
	        btn_shoufang_close.gameObject.SetActive(true);
	        
	        rankRecommonderList.Clear();
	        // Keeps at most three entries; for example, 10 entries keep indices 0–2.
	        int nLength = rankInfo.Count > 3 ? 3 : rankInfo.Count;
	        for (int i = 0; i < nLength; i++)
	        {
	            rankRecommonderList.Add(rankInfo[i]);
	        }
	        
	        // The visible row count is capped at 20.
	        cont_rankScrollView.itemCount = rankInfo.Count > 20 ? 20 : rankInfo.Count;
	        Transform contentTrans = cont_rankScrollView.scrollRect.content;
	        // Iterates over the content's existing children rather than itemCount; Create rebinds
	        // each reused wrapper to its child before InitView.
	        for (int i = 0; i < contentTrans.childCount; i++)
	        {
	            Transform child = contentTrans.GetChild(i);
	            UGUI_rankItem item;
	            if (rankList.Count > i)
	            {
	                item = rankList[i];
	            }
	            else
	            {
	                item = new UGUI_rankItem();
	                rankList.Add(item);
	            }

	            item.Create(child.gameObject);
	            item.InitView(rankInfo[i], this);
	        }

	        // With more than four rows, the content height becomes (104 + spacing) × rows; for
	        // example, 10 rows with spacing 6 gives 1100. Otherwise the content matches the
	        // viewport size.
	        if (cont_rankScrollView.itemCount > 4)
	        {
	            Vector2 size = cont_rankScrollView.GetComponent<RectTransform>().GetUISize();
	            VerticalLayoutGroup verticalLayoutGroup =
	                cont_rankScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
	            size.y = (104 + verticalLayoutGroup.spacing) * Mathf.CeilToInt(cont_rankScrollView.itemCount);
	            cont_rankScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
	        }
	        else
	        {
	            Vector2 size = cont_rankScrollView.GetComponent<RectTransform>().GetUISize();
	            cont_rankScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
	        }

	        SetSprite(img_wj_longma_size50, playData.GetHeadIconName(), false);
	        
	        // Only profile entries found for item2.id are copied, and missing ones stay at
	        // MasterShowInfo defaults.
	        MasterShowInfo showInfo = new MasterShowInfo();
	        ProfileItem titleInfo;
	        titleInfo = ModelLayer.Instance.newRankModel.GetProfile(item2.id, PlayerAttrID.PA_TITLE_REFRESH);
	        if (titleInfo != null)
	        {
	            showInfo.title_id = (int) titleInfo.int_value;
	        }
	        ProfileItem imageInfo = ModelLayer.Instance.newRankModel.GetProfile(item2.id, PlayerAttrID.PA_IMAGE_REFRESH);
	        if (imageInfo != null)
	        {
	            showInfo.image = (int) imageInfo.int_value;
	        }
	        
	        ProfileItem headFrameInfo = ModelLayer.Instance.newRankModel.GetProfile(item2.id, PlayerAttrID.PA_HEAD_FRAME);
	        if (headFrameInfo != null)
	        {
	            showInfo.head_frame = (int) headFrameInfo.int_value;
	        }
	        
	        ProfileItem headIconInfo = ModelLayer.Instance.newRankModel.GetProfile(item2.id, PlayerAttrID.PA_HEAD_ICON_REFRESH);
	        if (headIconInfo != null)
	        {
	            showInfo.head_icon = (int) headIconInfo.int_value;
	        }
	        
	        playerHead.InitView(showInfo, this);
	        txt_name_h30.text = playData.GetPlayerAttrString(PlayerAttrID.PA_NAME);

	        long curMatrix = ModelLayer.Instance.heroLayOut.GetMatrixFight(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
	        txt_shanghai_h28.text = item2.score1.ToString();
	        curRankNum = item2.rank;
	        // The score acts as the player's tier, with 0 treated as 1. For example, score 0 gives
	        // sprite "biaoqian_01" and key "key_BossWar_9", and score 3 gives "biaoqian_03" and
	        // "key_BossWar_11".
	        long nFlag = item2.score;
	        if (nFlag == 0)
	        {
	            nFlag = 1;
	        }

	        string iconpath = string.Format("biaoqian_0{0}", nFlag);
	        SetSprite(img_wodebiaoqian, "ugui_bosswar_atlas",iconpath);
	        
	        string levelName = string.Format("key_BossWar_{0}", (8+nFlag));
	        txt_LevelName_1.GetComponent<UGUITMPHDLabel>().text = levelName;

	        // A rank of 0 or below shows the unranked image, ranks 1–3 get a medal sprite, and
	        // higher ranks show as text.
	        if (item2.rank <= 0)
	        {
	            img_icon_paiming01.gameObject.SetActive(false);
	            txt_paiming_num0_9.gameObject.SetActive(false);
	            img_txt_weishangbang_size80.gameObject.SetActive(true);
	            SetLanguageSprite(img_txt_weishangbang_size80, "nobattle", "text_unranked");
	        }
	        else
	        {
	            img_txt_weishangbang_size80.gameObject.SetActive(false);
	            if (item2.rank <= 3)
	            {
	                img_icon_paiming01.gameObject.SetActive(true);
	                txt_paiming_num0_9.gameObject.SetActive(false);
	                switch (item2.rank)
	                {
	                    case 1:
	                        SetSprite(img_icon_paiming01, "icon_paiming01_96");
	                        break;
	                    case 2:
	                        SetSprite(img_icon_paiming01, "icon_paiming02_97");
	                        break;
	                    case 3:
	                        SetSprite(img_icon_paiming01, "icon_paiming03_98");
	                        break;
	                }
	            }
	            else
	            {
	                img_icon_paiming01.gameObject.SetActive(false);
	                txt_paiming_num0_9.gameObject.SetActive(true);
	                // For example, rank 15 shows the prompt text, a full-width colon and 15.
	                txt_paiming_num0_9.text = string.Format("{0}：{1}", GameData.PromptData.GetPrompt("TeamCopy_FightHeadUI_Guild"), (int) item2.rank);
	            }
	        }
	    }

	    

	    void SetEndTime()
	    {
	        StrucCTblMisc data = tablemgr.Instance.g_oTblMisc.Get(14001);
	        // The value is split on ';', and both parts must parse as integers or int.Parse
	        // throws.
	        string[] endTime = data.m_strValue.Trim().Split(';');
	        int hour = int.Parse(endTime[0]);
	        int minute = int.Parse(endTime[1]);
	        string closeTime = "KEY_bosswar_opentime";
	        txt_openTime.GetComponent<UGUITMPHDLabel>().text = closeTime;
	    }

	    void SetBossInfo()
	    {
	        string path = string.Format("{0}", config.m_strBossBg);
	        SetRawImage(rimg_haidanwang, path);
	        AssetManager.AddToUsedAssets(this,path);
            //推荐战力
	        txt_tuijianzhanlizhi_h34.text = config.m_lRecommendFight.ToString();
	        //boss难度信息
	        string level = config.m_nDif.ToString("D2");
	        string iconName = string.Format("biaoqian_{0}", level);
	        SetSprite(img_biaoqian_01, "ugui_bosswar_atlas", iconName);
	        string LevelName = string.Format("key_BossWar_{0}",(8+config.m_nDif));
	        txt_LevelName.GetComponent<UGUITMPHDLabel>().text = LevelName;
	        AssetManager.AddToUsedAssets(this,iconName);
	        //boss 名称
	        StrucCTblBuddy buddy = tablemgr.Instance.g_oTblBuddy.Get(config.m_nBuddyID);
	        txt_boss_name_s70.text = DataLayer.Instance.languageData.GetLanguageText(buddy.m_strDescription);
	        //判断是否满足战力
	        refreshFightShow();

	    }

	    void SetChallengeTimes(WorldBossInfo info)
	    {
	        // The buy cap comes from the server, while the challenge cap comes from the VIP data
	        // for the player's level.
	        nMaxPkBuyTimes = info.max_buy_times;
	        nMaxChallengePkTimes = vipData.GetBossWarPkTimes((int)playData.GetPlayerAttrInt(PlayerAttrID.PA_LEVEL));
	        //可用次数等于可用最大次数减去已经使用的次数
	        //已经使用的次数等于已经打的次数减去可购买次数
            curChallengeTimes = nMaxChallengePkTimes - (int)info.battle_times + (int)info.buy_times;
            // For example, a max of 5 with battle_times 4 and buy_times 2 shows 3/5; purchases can
            // push the first number above the max, such as 6/5.
            txt_cishu_h34.text = string.Format("{0}/{1}", curChallengeTimes, nMaxChallengePkTimes); 
	    }

	    void SetRecommendTeam()
	    {
	        // Each '|' entry is "id" or "id;second", and the second value defaults to 0 when
	        // absent; the row count equals the entry count.
	        string[] arrTeams = config.m_strRecommendTeam.Trim().Split('|');
	        cont_teamScrollView.itemCount = arrTeams.Length;
	        Transform contentTrans = cont_teamScrollView.scrollRect.content;
	        for (int i = 0; i < contentTrans.childCount; i++)
	        {
	            Transform child = contentTrans.GetChild(i);
	            UGUI_BossWarTeamItem item;
	            if (bossTeamList.Count > i)
	            {
	                item = bossTeamList[i];
	            }
	            else
	            {
	                item = new UGUI_BossWarTeamItem();
	                bossTeamList.Add(item);
	            }

	            item.Create(child.gameObject);
	            string[] infos = arrTeams[i].Trim().Split(';');
	            int nBoss = infos.Length > 1 ? int.Parse(infos[1]) : 0;
	            item.InitView(int.Parse(infos[0]), nBoss, this);
	        }
	    }

	    /// <summary>
	    /// Up to ten non-empty award strings are collected in field order, and empty fields are
	    /// skipped, so later awards shift down.
	    /// </summary>
	    void SetKillReward(WorldBossBossInfo info)
	    {
	        List<string> awrdInfo = new List<string>();
	        if (!string.IsNullOrEmpty(config.m_strAward1))
	        {
	            awrdInfo.Add(config.m_strAward1);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward2))
	        {
	            awrdInfo.Add(config.m_strAward2);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward3))
	        {
	            awrdInfo.Add(config.m_strAward3);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward4))
	        {
	            awrdInfo.Add(config.m_strAward4);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward5))
	        {
	            awrdInfo.Add(config.m_strAward5);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward6))
	        {
	            awrdInfo.Add(config.m_strAward6);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward7))
	        {
	            awrdInfo.Add(config.m_strAward7);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward8))
	        {
	            awrdInfo.Add(config.m_strAward8);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward9))
	        {
	            awrdInfo.Add(config.m_strAward9);
	        }
	        if (!string.IsNullOrEmpty(config.m_strAward10))
	        {
	            awrdInfo.Add(config.m_strAward10);
	        }
	        
	        // The row count is fixed at 9, so the width is (119 + spacing) × 9; for example,
	        // spacing 10 gives 1161.
	        cont_jishajiangliScrollView.itemCount = 9;
	        if (cont_jishajiangliScrollView.itemCount > 5)
	        {
	            Vector2 size = cont_jishajiangliScrollView.GetComponent<RectTransform>().GetUISize();
	            HorizontalLayoutGroup horizontalLayoutGroup =
	                cont_jishajiangliScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
	            size.x = (119 + horizontalLayoutGroup.spacing) * Mathf.CeilToInt(cont_jishajiangliScrollView.itemCount);
	            cont_jishajiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
	        }
	        else
	        {
	            Vector2 size = cont_jishajiangliScrollView.GetComponent<RectTransform>().GetUISize();
	            cont_jishajiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
	        }
	        
	        Transform contentTrans = cont_jishajiangliScrollView.scrollRect.content;
	        // Child i gets award string i, split on ';' into three integers passed in order
	        // together with the server kill progress.
	        for (int i = 0; i < contentTrans.childCount; i++)
	        {
	            Transform child = contentTrans.GetChild(i);
	            UGUI_killRewardItem item;
	            if (killRewardList.Count > i)
	            {
	                item = killRewardList[i];
	            }
	            else
	            {
	                item = new UGUI_killRewardItem();
	                killRewardList.Add(item);
	            }

	            item.Create(child.gameObject);
	            string[] infos = awrdInfo[i].Trim().Split(';');
	            item.InitView(i, config.m_nAwardCond,int.Parse(infos[0]), int.Parse(infos[1]), int.Parse(infos[2]), info.progress,this);
	        }

	        // The last non-empty award is also drawn into the standalone cell with index 9.
	        string[] endInfos = awrdInfo[awrdInfo.Count - 1].Trim().Split(';');
	        SetKillRewardItem(9, config.m_nAwardCond, int.Parse(endInfos[0]), int.Parse(endInfos[1]),
	            int.Parse(endInfos[2]), info.progress);
	    }

	    /// <summary>
	    /// Any element outside the five handled cases falls back to the jin sprite.
	    /// </summary>
	    string GetSpriteNameEle(FiveElements ele)
	    {
	        string spriteName = "FiveEle_jin_48x48";
	        switch (ele)
	        {
	            case FiveElements.FIVE_ELEMENT_JIN:
	                spriteName = "FiveEle_jin_48x48";
	                break;
	            case FiveElements.FIVE_ELEMENT_MU:
	                spriteName = "FiveEle_mu_48x48";
	                break;
	            case FiveElements.FIVE_ELEMENT_SHUI:
	                spriteName = "FiveEle_shui_48x48";
	                break;
	            case FiveElements.FIVE_ELEMENT_HUO:
	                spriteName = "FiveEle_huo_48x48";
	                break;
	            case FiveElements.FIVE_ELEMENT_TU:
	                spriteName = "FiveEle_tu_48x48";
	                break;
	        }

	        return spriteName;
	    }

	    /// <summary>
	    /// Fills the single reward cell outside the scroll list; the arguments follow the same
	    /// order as the list items' InitView.
	    /// </summary>
	    void SetKillRewardItem(int index,int rewardType,int itemProgress, int temId, int count, float progress)
	    {
	        StrucCTblItem tempData = tablemgr.Instance.g_oTblItem.Get(temId);
	        // 图标
	        string qualityIconName = string.Format("cmn_daojukuang{0}", (int) tempData.m_nQuality);
	        SetSprite(img_common_daojukuang6, qualityIconName);
	        // 图标图
	        string atlasName = UEItemIcon.GetAtlasNameByType(tempData.m_nType);
	        SetSprite(img_icon, atlasName, tempData.m_strIcon);
	        // 碎片标识
	        if (tempData.m_nType == (int) eItemType.ITEM_TYPE_FRAGMENT)
	        {
	            img_suipian.gameObject.SetActive(true);
	        }
	        else
	        {
	            img_suipian.gameObject.SetActive(false);
	        }

	        #region 成就状态
	        
	        // The reward counts as claimed once progress reaches index + 1; for example, index 9
	        // needs progress 10, and 9.5 is not enough.
	        bool bGottenReward = progress >= index + 1;

	        #endregion
	        
	        // 描述
	        if(rewardType == 1)
	        {
	            // Award condition 1 shows the threshold as a percent such as "30%", condition 2 as
	            // a plain number, and any other value leaves the previous text.
	            txt_shuliang_h30.text = string.Format("{0}%", itemProgress);
	        }
	        else if(rewardType == 2)
	        {
	            txt_shuliang_h30.text = string.Format("{0}", itemProgress);
	        }
	        
	        txt_shuzi_h30.text = count.ToString();
	        // 五行标识
	        // 是碎片或者英雄的即可附属性
	        if (tempData.m_nType == (int) eItemType.ITEM_TYPE_FRAGMENT
	            ||tempData.m_nType == (int)eItemType.ITEM_TYPE_CARD)
	        {
	            // Fragments and hero cards show the element icon of the hero template found
	            // through m_nConvertID.
	            img_huo.gameObject.SetActive(true);
	            HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(tempData.m_nConvertID);
	            string isSpriteName = GetSpriteNameEle((FiveElements)heroData.nFiveElements);
	            SetSprite(img_huo, "uicommon_atlas", isSpriteName);
	        }
	        else
	        {
	            img_huo.gameObject.SetActive(false);
	        } 
	        #region 设置角标状态
	    
	        if (bGottenReward)
	        {
	            img_zhehei_mask60.gameObject.SetActive(true);
	            img_yilingqu.gameObject.SetActive(true);
	        }
	        else
	        {
	            img_zhehei_mask60.gameObject.SetActive(false);
	            img_yilingqu.gameObject.SetActive(false);
	        }

	        #endregion
	    }
	    
	    public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }
        
        public override void Hide()
        {
            Messenger.Broadcast(DgMsgID.MENU_LEVELUP_RETURN_CIRCULATIONBASEUI);
            base.Hide();
        }
        
        public override void OnDestroy()
        {
            base.Destroy();
        }
        
        protected override void OnUpdate()
        {
            base.OnUpdate();
            // Formats the remaining time as hh:mm:ss from the Hours, Minutes and Seconds parts.
            // For example, a target of 21:00 with the server at 20:15:30 shows 00:44:30.
            if (targetRankTime > TimeUtil.ServerNow)
            {
                TimeSpan leftTime = targetRankTime - TimeUtil.ServerNow;
                txt_time_h34.text = string.Format("{0}:{1}:{2}", leftTime.Hours.ToString("D2"),
                    leftTime.Minutes.ToString("D2"), leftTime.Seconds.ToString("D2"));
            }
            else
            {
                txt_time_h34.text = string.Format("00:00:00");
            }
        }
        
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            Messenger.Broadcast(DgMsgID.UI_BACK,"UGUI_BossWarMainCtrl");
        }

        public override void On_ClickBtn_helpbtn(GameObject btnGo)
        {
            base.On_ClickBtn_helpbtn(btnGo);
            Messenger.Broadcast(DgMsgID.UI_OPEN,"UGUI_RegulationCtrl", 7);
        }

        public override void On_ClickBtn_Fight(GameObject btnGo)
        {
            base.On_ClickBtn_Fight(btnGo);
            // curChallengeTimes changes only in refreshBossInfo, so this check uses the last
            // server data received.
            if (curChallengeTimes > 0)
            {
                sCopyUnit startUnit = new sCopyUnit();
                startUnit.nCopyID = config.m_nCopyID;
                startUnit.trialId = config.m_nDif;
                startUnit.abyssLevelId = config.m_nBuddyID;
                startUnit.type = GameStateType.PVMBgKill;
                startUnit.ChallengeCopyType = (int)GameModel.EnPVMCopyType.WORLD_BOSS_WAR;
                // The PVM model fields are set before COPY_START is broadcast, so receivers of the
                // message can read them.
                ModelLayer.Instance.pvmModel.m_eCopyFlag = eCopyEnterFlag.eCEF_InviteFriend;
                ModelLayer.Instance.pvmModel.m_nChallengeType = startUnit.ChallengeCopyType;
                Messenger.Broadcast<GameData.sCopyUnit>(DgMsgID.COPY_START, startUnit);
            }
            else
            {
                Messenger.Broadcast(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl",(int)EnErrorCode.EN_ERROR_CODE_PANTHEON_GUILD_PK_TIMES_LIMIT);
            }
        }

        public override void On_ClickBtn_gonglve(GameObject btnGo)
        {
            base.On_ClickBtn_gonglve(btnGo);
            Messenger.Broadcast(DgMsgID.UI_OPEN, "UGUI_BossWar_BossInfoDialogCtrl", new object[]{config,rankRecommonderList});
        }

        public override void On_ClickBtn_jiangli(GameObject btnGo)
        {
            base.On_ClickBtn_jiangli(btnGo);
            // Reward rows from the rank reward table are passed with curRankNum, which stays 0
            // until refreshRankList runs.
            List<StrucCTblRankReward> rewards = tablemgr.Instance.g_oTblRankReward.Get(8);
            Messenger.Broadcast(DgMsgID.UI_OPEN, "UGUI_BossWar_RewordDialogCtrl", new object[]{curRankNum, rewards});
        }

        public override void On_ClickBtn_shoufang_close(GameObject btnGo)
        {
            base.On_ClickBtn_shoufang_close(btnGo);
            // The close and open handlers are mirror images that toggle cont_wu and swap which
            // toggle button is visible.
            cont_wu.gameObject.SetActive(false);
            btn_shoufang_open.gameObject.SetActive(true);
            btn_shoufang_close.gameObject.SetActive(false);
        }

        public override void On_ClickBtn_shoufang_open(GameObject btnGo)
        {
            base.On_ClickBtn_shoufang_open(btnGo);
            cont_wu.gameObject.SetActive(true);
            btn_shoufang_open.gameObject.SetActive(false);
            btn_shoufang_close.gameObject.SetActive(true);
        }

        public override void On_ClickBtn_paiming(GameObject btnGo)
        {
            base.On_ClickBtn_paiming(btnGo);
            Messenger.Broadcast(DgMsgID.UI_OPEN_2, "UGUI_RankingOverviewCtrl", GameModel.EnRankType.BOSS_WAR);
        }

        public override void On_ClickBtn_shangdian(GameObject btnGo)
        {
            base.On_ClickBtn_shangdian(btnGo);
            // The shop opens only when its system is unlocked; otherwise the model shows the
            // not-open notice.
            if (SysOpenModel.IsSystemOpen((int) GameData.ENSystemID.SID_BOSS_WAR_SHOP))
            {
                Messenger.Broadcast(DgMsgID.UI_OPEN_2, "UGUI_goldStoreCtrl", new object[]{GameData.ENSystemID.SID_BOSS_WAR_SHOP});
            }
            else
            {
                SysOpenModel.SystemNotOpenShow(GameData.ENSystemID.SID_BOSS_WAR_SHOP);
            }
        }

        public override void On_ClickBtn_tuijianxiangqing(GameObject btnGo)
        {
            base.On_ClickBtn_tuijianxiangqing(btnGo);
            Messenger.Broadcast(DgMsgID.UI_OPEN, "UGUI_BossWar_TeamSettingCtrl", new object[]{config,rankRecommonderList});
        }

        public override void On_ClickBtn_zhenrong(GameObject btnGo)
        {
            base.On_ClickBtn_zhenrong(btnGo);
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }

        public override void On_ClickBtn_jiacishu(GameObject btnGo)
        {
            base.On_ClickBtn_jiacishu(btnGo);
            // Buying needs both fewer current challenges than the cap and fewer purchases than the
            // server buy cap; the cost is looked up by the number already bought.
            if (curChallengeTimes < nMaxChallengePkTimes)
            {
                if (curBuyTimes < nMaxPkBuyTimes)
                {
                    //提示购买次数
                    int cost = vipData.GetBuyBossWarTimesCost(curBuyTimes);
                    //您是否花费{0}钻石购买1次出击次数
                    string buyTips = GameData.PromptData.GetPrompt("OfflinePk_BuyTimes");
                    // Fills the prompt's {0} with the cost; for example, a cost of 50 yields the
                    // 50-diamond question.
                    buyTips = buyTips.Replace("{0}", cost.ToString());

                    Messenger.Broadcast(DgMsgID.UI_OPEN, "UE_Common_tipsDialogCtrl",
                        TipsDialogType.OkAndCancel, new TipsDialogUIData(buyTips,
                            () =>
                            {
                                (m_ctrl as UGUI_BossWarMainCtrl).OnBuyChallengeTimes();
                            }, null),curBuyTimes,nMaxPkBuyTimes );
                }
                else
                {
                    // Shown when the buy cap is reached; the error text below is shown when
                    // challenges are already at the cap.
                    string str = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue("key_error_3007_describe", ref str);
                    Messenger.Broadcast(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl", str);
                }
            }
            else
            {
                string str = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_error_4000_describe", ref str);
                Messenger.Broadcast(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl", str);
            }
        }
        /// <summary>
        /// Makes the same controller call as the confirm callback in On_ClickBtn_jiacishu.
        /// </summary>
        void cv()
        {
            (m_ctrl as UGUI_BossWarMainCtrl).OnBuyChallengeTimes();
        }
    }
}
