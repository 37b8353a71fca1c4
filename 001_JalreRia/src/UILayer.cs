/*
 * Builds and runs the UI layer: Initialize creates one UISystem and adds a message listener, and
 * RegisterUIControl then pairs each controller type with its view type and an asset id, storing
 * every pair in the UISystem and plugging each controller into this layer's message pipe. The
 * show, hide, refresh and toggle methods find a controller by key (its type name) through
 * UISystem, record the step in the static UIHistory and then call the controller. ShowNew,
 * HideNew, HideLaterUI and ShowLastView use that history as a back stack, so a screen can be
 * reopened with the data it was first shown with. Initialize must run before RegisterUIControl and
 * before any show or hide call. InitializeAfterMain must run before screens can be blocked as
 * closed systems.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using DG.Tweening.Core;

namespace JalreRia
{
    /// <summary>
    /// UILayer类主要用于UI建立UIController与UIBase对象的关系，通过UIContorller可以对UIbase进行一些操作，具体的UI系统由UISystem提供支持；
    /// </summary>
    public class UILayer : BaseLayer
    {
        /// <summary>
        /// The single UISystem behind every lookup here. CreateUISystem sets it and Finalized sets
        /// it back to null. Update, LateUpdate and SetScenarioCameraMask check it for null, but the
        /// show and hide methods use it directly, so they need Initialize to have run first.
        /// </summary>
        private UISystem m_uiSystem;
        //记录加载的UI界面
        private List<UIController> m_listPreLoad;
        //系统开放记录
        private GameModel.SystemOpenModel m_dataSysOpenData;
        /// <summary>
        /// 存储ui类前缀映射
        /// </summary>
        Dictionary<string, string> m_assetClassMap;
        //语言选择界面
        private UIRootChangeLanguagePanel m_selectLanguageUI;

        /// <summary>
        /// 初始化UI层
        /// </summary>
        /// <returns></returns>
        public override bool Initialize()
        {
            //注册消息
            Global.Messenger.AddListener(DgMsgID.SHOW_KEYSKILL_UI, OnShowKeySkillUI);
            // These collections are created only here, so RegisterUIControl (which clears
            // m_listPreLoad) and Register (which writes m_assetClassMap) both need Initialize to
            // have run first.
            m_listPreLoad = new List<UIController>();
            // Maps each asset id to the controller name that Register recorded for it, for
            // GetClassNameByAssetId.
            m_assetClassMap = new Dictionary<string, string>();
            // CreateUISystem builds a system only when none exists, so a repeated Initialize keeps
            // the current UISystem and its registered controllers.
            CreateUISystem();
            // Always reports success; a failure in UISystem.Initialize would surface as an
            // exception, not as false.
            return true;
        }

        /// <summary>
        /// 在主游程序加载完成之后初始化层
        /// </summary>
        /// <returns></returns>
        public bool InitializeAfterMain()
        {
            // The UISystem gets its own second-stage setup before the system-open data is read
            // below.
            if (m_uiSystem != null)
                m_uiSystem.InitializeAfterMain();

            // Until this assignment, m_dataSysOpenData is null and SystemOpenHookMessage returns
            // false for every key, so no screen is blocked as a closed system.
            m_dataSysOpenData = GameModel.ModelLayer.Instance.systemOpenModel;
            // Always returns true; the return value carries no state.
            return true;
        }

        /// <summary>
        /// 注册UI窗口
        /// </summary>
        public void RegisterUIControl()
        {
            //注册预加载的UI
            m_listPreLoad.Clear();

            //新战技面板
            Register<UINewBattleSkillControl, UINewBattleSkillPanel>("RUP_NewBattleSkill", this, true, eUIImpower.immediately);
            //场景UI
            Register<UGUIBattleFightHeadCtrl, UGUIBattleFightHead>("RUP_Ugui_FightHead", this, true, eUIImpower.immediately);
            // Each Register call here pairs a controller type with its view type and an asset id.
            // The controller's type name, not the asset id, becomes the key that Show, Hide,
            // RefreshUI and GetUICtrl use later, so callers name screens by controller class.
            Register<UGUIBattleFightHeadPVPCtrl, UGUIBattleFightHeadPVP>("RUP_Ugui_FightHeadPVP", this, true, eUIImpower.immediately);
            // The last argument becomes the controller's impower. It is passed to UIHistory on
            // every Show, so changing it here changes how the history records that screen.
            Register<UGUIBattleFightHeadTeamCtrl, UGUIBattleFightHeadTeam>("RUP_uguifightteamhead", this, true, eUIImpower.immediately);
            //预加载英雄UI
            Register<UEHeroIconCtrl, UEHeroIcon>("RUP_HeroIconTongYong", this, true, eUIImpower.immediately);
            // Registration is checked against two keys. A repeated asset id, or a repeated
            // controller type name, makes Register return null without adding a controller, so the
            // first call for either one wins.
            Register<UEItemIconCtrl, UEItemIcon>("RUP_ItemIconTongYong", this, true, eUIImpower.immediately);
            //通用轮转组件
            Register<UGUI_common_roundItemCtrl, UGUI_common_roundItem>("RUP_commonroundItem", this, true, eUIImpower.immediately);
            //通用圆形读条
            Register<UICircleCtrl, UICircle>("RUP_resourcetoload", this, true, eUIImpower.immediately);
            //英雄icon
            Register<UEHeroIconRoundCtrl, UEHeroIconRound>("RUP_HeroIconRound", this, true, eUIImpower.immediately);
            // The return value of Register is not used in this list. A null from a duplicate entry
            // is therefore ignored without any notice.
            Register<UEItemIconRoundCtrl, UEItemIconRound>("RUP_ItemIconTongYongRound", this, true, eUIImpower.immediately);

            // The bLocal flag is true for every entry except the bubble-talk panel below. It
            // reaches the controller only through SetBaseInfo, which decides its meaning.
            Register<UIBattleEnemyPosCtrl, UIBattleEnemyPosPanel>("RUP_BattleEnemyPos", this, true, eUIImpower.immediately);
            //对白气泡
            Register<UIBubbleTalkCtrl, UINewbubbleTalk>("RUP_panel_bubbletalk", this, false, eUIImpower.immediately);
            // 强弱提示
            Register<UGUI_Power_TipsCtrl, UGUI_Power_Tips>("RUP_uguipowertips", this, true, eUIImpower.next);
            // Besides immediately, this list uses next, front, defer, defer_2 and delay. Register
            // stores each value unchanged on the controller, and UIHistory reads it when the
            // screen is shown.
            Register<UGUI_Prompt_TipsCtrl, UGUI_Prompt_Tips>("RUP_uguiprompttips", this, true, eUIImpower.next);
            //小的tips提示
            Register<UIItemSmallTipCtrl, UIItemSmallTip>("RUP_uguixiaotips", this, true, eUIImpower.front);
            //通用带文字panel
            Register<UICommonTextCtrl, UICommonTextPanel>("RUP_UGUICommonText", this, true, eUIImpower.immediately);
            //背景关闭
            Register<UIBlackScreenCtrl, UIBlackScreenPanel>("RUP_BlackScreen", this, true, eUIImpower.immediately);
            //怪物血条
            Register<UIBattleBloodCtrl, UIBattleBloodPanel>("RUP_BattleBlood", this, true, eUIImpower.immediately);
            //通用弹出提示
            Register<UICommonPopTipCtrl, UICommonPopTipPanel>("RUP_CommonPopTip", this, true, eUIImpower.immediately);
            //战斗资源ui
            Register<UGUI_GameResourceCtrl, UGUI_GameResource>("RUP_ugui_resource", this, true, eUIImpower.immediately);
            //战斗战报系统
            Register<UIBattleMagicWordsCtrl, UIBattleMagicWords>("RUP_BattleMagicWords", this, true, eUIImpower.immediately);
            //战斗伤害信息相关
            Register<UIDamageCtrl, UIDamage>("RUP_Damage", this, true, eUIImpower.immediately);
            //战斗主界面
            Register<UIBattleMainCtrl, UIBattleMain>("RUP_BattleMain", this, true, eUIImpower.immediately);
            //战斗设置界面
            Register<UGUI_BattleSettingCtrl, UGUI_BattleSetting>("RUP_Ugui_BattleSetting", this, true, eUIImpower.immediately);
            //Joystick摇杆
            Register<UGUI_JoystickCtrl, UGUI_Joystick>("RUP_Ugui_joystick", this, true, eUIImpower.immediately);
            //怪物组血条
            Register<UIBattleMonsterBloodBarCtrl, UIBattleMonsterBloodBarPanel>("RUP_MonsterBloodBar", this, true, eUIImpower.immediately);
            //战斗合体技相关ui
            Register<UIBattleUniteSkillControl, UIBattleUniteSkill>("RUP_UniteSkillShow", this, true, eUIImpower.immediately);
            //字幕播放界面
            Register<UIScreenPromptCtrl, UIScreenPrompt>("RUP_Dioaluo", this, true, eUIImpower.immediately);
            //战斗暂停界面
            Register<UGUI_BattleSettingPanelCtrl, UGUI_BattleSettingPanel>("RUP_LB", this, true, eUIImpower.immediately);
            //开场倒计时
            Register<UICountDownCtrl, UICountDown>("RUP_countdown", this, true, eUIImpower.immediately);
            //副本名称
            Register<UICopyNameDisplayCtrl, UICopyNameDisplayPanel>("RUP_DisplayCopyName", this, true, eUIImpower.defer);
            //战斗气泡相关
            Register<UGUI_BattleWordsCtrl, UGUI_BattleWords>("RUP_BattleWords", this, true, eUIImpower.immediately);
            //战斗技能警示
            Register<UGUI_BattleSkillWarningCtrl, UGUI_BattleSkillWarning>("RUP_BattleSkillWarning", this, true, eUIImpower.immediately);
            //战斗战前提示go
            Register<UIGogo2DCtrl, UIGogo2D>("RUP_Go", this, true, eUIImpower.immediately);
            //剧情开始播放对白界面
            Register<UIPlotDialogCtrl, UIPlotDialogPanel>("RUP_PlotDialog", this, true, eUIImpower.delay);
            //经典对白界面
            Register<UIClassicsDialogCtrl, UIClassicsDialog>("RUP_panel_classics", this, true, eUIImpower.immediately);
            //首说明视频结束面战情章节
            Register<UIScenarioCapterCtrl, UIScenarioCapter>("RUP_UIScenarioCapter", this, true, eUIImpower.immediately);
            //boss战开始倒计时
            Register<UGUIStageChangeCountDownCtrl, UGUIStageChangeCountDownPanel>("RUP_StageChangeCountDown", this, true, eUIImpower.immediately);
            //游戏LOGO
            Register<UGUI_LoginCtrl, UGUI_Login>("RUP_uguiLogin", this, true, eUIImpower.immediately);
            //服务器列表
            Register<UGUI_ServerListCtrl, UGUI_ServerListView>("RUP_uguiServer", this, true, eUIImpower.immediately);
            //新手剧情跳过界面
            Register<UIPlotSkipCtrl, UIPlotSkipPanel>("RUP_PlotSkip", this, true, eUIImpower.immediately);
            //剧情取名界面
            Register<UIPlotEnterCtrl, UIPlotEnterPanel>("RUP_PlotEnter", this, true, eUIImpower.immediately);
            //一页剧情的重命名界面
            Register<UIPlotRenameCtrl, UIPlotRenamePanel>("RUP_PlotRename", this, true, eUIImpower.front);
            //新手引导
            Register<UGUINewbieGuideCtrl, UGUINewbieGuideView>("RUP_ugui_newbie", this, true, eUIImpower.immediately);
            //聊天相关
            Register<UGUI_ChatCtrl, UGUI_ChatView>("RUP_uguichat", this, true, eUIImpower.defer);

            //主界面上头部玩家信息
            Register<UIMainPlayerInfoCtrl, UIMainPlayerInfoPanel>("RUP_MainPlayerInfo", this, true, eUIImpower.immediately);
            //背包系统开始
            //背包主界面
            Register<UGUI_Bag_MainCtrl, UGUI_Bag_MainPanel>("RUP_BagMain", this, true, eUIImpower.immediately);
            //背包弹窗
            Register<UGUI_Bag_dialogCtrl, UGUI_Bag_dialogPanel>("RUP_bagdialog", this, true, eUIImpower.defer_2);
            //装备合成，伙伴天赋生成
            Register<UGUI_mergeCtrl, UGUI_mergeView>("RUP_uguimerge", this, true, eUIImpower.immediately);
            //背包道具购买
            Register<UGUI_propsPurCtrl, UGUI_propsPurView>("RUP_uguipropsPurChase", this, true, eUIImpower.immediately);
            //背包礼包选择
            Register<UGUI_bag_chooseGiftDialogCtrl, UGUI_bag_chooseGiftDialog>("RUP_bagchooseGiftDialog", this, true, eUIImpower.immediately);
            //背包系统结束
            //主界面系统开始            
            //主界面
            Register<UE_ugui_mainCtrl, UE_ugui_mainPanel>("RUP_uguimainPanel", this, true, eUIImpower.immediately);

            //更多页面
            Register<UE_ugui_main_moreBtnCtrl, UE_ugui_main_moreBtn>("RUP_uguimoreBtn", this, true, eUIImpower.immediately);
            //装备强化
            Register<UGUI_EquipForgeCtrl, UGUI_EquipForgeView>("RUP_uguiequipforge", this, true, eUIImpower.immediately);
            //装备升星成功界面
            Register<UGUI_starUpDoneCtrl, UGUI_starUpDoweView>("RUP_uguistarUpDone", this, true, eUIImpower.immediately);
            //神装界面
            Register<UGUI_optimizedRoleCtrl, UGUI_optimizedRoleView>("RUP_uguioptimizedRole", this, true, eUIImpower.immediately);
            //伙伴升级
            Register<UGUI_trainStateCtrl, UGUI_trainStateView>("RUP_uguitrainlevel", this, true, eUIImpower.immediately);
            //伙伴突破
            Register<UGUI_trainBreakCtrl, UGUI_trainBreakView>("RUP_uguitrainbreak", this, true, eUIImpower.immediately);
            //伙伴突破成功
            Register<UGUI_trainDoneCtrl, UGUI_trainDoneView>("RUP_uguitraindone", this, true, eUIImpower.immediately);
            //角色界面
            Register<UGUI_RoleMainCtrl, UGUI_RoleMain>("RUP_uguirole", this, true, eUIImpower.immediately);
            //天赋预览
            Register<UGUI_RoleTalentPreviewCtrl, UGUI_RoleTalentPreview>("RUP_RoleTalentPreview", this, true, eUIImpower.immediately);
            //技能tips
            Register<UGUI_SkillTipsCtrl, UGUI_SkillTips>("RUP_ugui_skill_tips", this, true, eUIImpower.immediately);
            //显示英雄属性
            Register<UIHeroInfosCtrl, UIHeroInfosPanel>("RUP_HeroInfo", this, true, eUIImpower.defer);
            //队伍详情每个英雄更换头像
            Register<UIChangeHeadPicCtrl, UIChangeHeadPicPanel>("RUP_ChangeHeadPic", this, true, eUIImpower.defer);
            //伙伴相关结束
            //阵容相关
            Register<UGUI_RoleLayOutCtrl, UGUI_RoleLayOutConfig>("RUP_uguiroleLayoutconfig", this, true, eUIImpower.immediately);
            // The feature groups exist only to make the list readable. The order of entries
            // matters only when two entries share an asset id or a controller type name.
            Register<UGUI_RoleLayEditCtrl, UGUI_RoleLayEdit>("RUP_uguiroleLayoutedit", this, true, eUIImpower.immediately);
            //阵容相关结束


            //挑战副本
            Register<UGUI_ChallengeCtrl, UGUI_ChallengeView>("RUP_uguichallengeentrance", this, true, eUIImpower.immediately);
            //任务完成提示
            Register<UITaskDoneTipCtrl, UITaskDoneTip>("RUP_Task_Done", this, true, eUIImpower.front);

            //每日任务
            Register<UGUI_dailyCtrl, UGUI_dailyView>("RUP_uguidaily", this, true, eUIImpower.immediately);
            //每周礼包
            Register<UGUI_weekAwardsCtrl, UGUI_weekAwardsView>("RUP_uguiweekAwards", this, true, eUIImpower.immediately);
            //元宝商店
            Register<UGUI_goldStoreCtrl, UGUI_goldStorePanel>("RUP_goldStore", this, true, eUIImpower.immediately);
            //元宝兑换弹窗
            Register<UGUI_goldStore_dialogCtrl, UGUI_goldStore_dialogPanel>("RUP_goldStoredialog", this, true, eUIImpower.immediately);

            //呐喊信息界面
            Register<UGUI_NoticeCtrl, UGUI_Notice>("RUP_uguiNotice", this, true, eUIImpower.defer_2);
            //游戏信息界面
            Register<UE_ugui_main_MoveTipCtrl, UE_ugui_main_MoveTip>("RUP_UGUIGameNotice", this, true, eUIImpower.defer_2);
            //邮件界面
            Register<UIMailCtrl, UIMailPanel>("RUP_uguimail", this, true, eUIImpower.immediately);
            //排行榜最高排名查看
            Register<UGUI_RankingOverviewCtrl, UGUI_RankingOverview>("RUP_uguirankingOverview", this, true, eUIImpower.immediately);

            //交易
            Register<UITradingCtrl, UITradingPanel>("RUP_Trade", this, true, eUIImpower.immediately);

            //游戏设置
            Register<UGUI_ugui_GameSettingCtrl, UGUI_ugui_GameSettingPanel>("RUP_UGUISetting", this, true, eUIImpower.immediately);
            
            //旁观界面
            Register<UIGameSpectatorCtrl, UIGameSpectatorPanel>("RUP_GameSpectator", this, true, eUIImpower.immediately);
            //世界地图
            Register<UIWorldMapCtrl, UIWorldMapPanel>("RUP_UGUIWorldMap", this, true, eUIImpower.immediately);
            //关卡小地图
            Register<UILevelSmallMapCtrl,UILevelSmallMapPanel>("RUP_LevelSmallMap",this,true,eUIImpower.immediately);

            //通用gm付费弹窗
            Register<UGUI_Common_GMPay_DialogCtrl, UGUI_Common_GMPay_DialogPanel>("RUP_CommonGMPayDialog", this, true, eUIImpower.immediately);
            //通用物品提示界面
            Register<UGUI_Common_ItemDetailCtrl, UGUI_Common_ItemDetail>("RUP_CommonItemDetail", this, true, eUIImpower.immediately);
            //通用弹出物品提示界面
            Register<UE_Common_ItemDialogCtrl, UE_Common_ItemDialogPanel>("RUP_CommonItemDialog", this, true, eUIImpower.immediately);
            //通用弹出物品提示界面2
            Register<UE_Common_ItemDialogWithTipsCtrl, UE_Common_ItemDialogWithTipsPanel>("RUP_CommonItemDialogWithTips", this, true, eUIImpower.immediately);

            // Item-detail, item-dialog and item-show dialogs register as separate controllers with
            // separate asset ids, so each can be shown or hidden without affecting the others.
            Register<UE_Common_ItemShowDialogCtrl, UE_Common_ItemShowDialogPanel>("RUP_CommonitemShowDialog", this, true, eUIImpower.immediately);

            //宝石
            Register<UGUI_gemMainCtrl, UGUI_gemMainView>("RUP_uguigemmain", this, true, eUIImpower.immediately);
            Register<UGUI_gemUpStarCtrl, UGUI_gemUpStarView>("RUP_uguigemupStar", this, true, eUIImpower.immediately);
            Register<UGUI_gemStorageCtrl, UGUI_gemStorageView>("RUP_uguigenstorage", this, true, eUIImpower.immediately);
            //伙伴基因
            Register<UGUI_buddySupportCtrl, UGUI_buddySupportView>("RUP_uguibuddySupport", this, true, eUIImpower.immediately);
            Register<UGUI_supportPreCtrl, UGUI_supportPreView>("RUP_uguisupportPre", this, true, eUIImpower.immediately);
            Register<UGUI_supportAttrPreCtrl, UGUI_supportAttrPreView>("RUP_uguisupportAttrPre", this, true, eUIImpower.immediately);
            Register<UGUI_supportStarCtrl, UGUI_supportStarView>("RUP_uguisupportStarUp", this, true, eUIImpower.immediately);
            //五行转换
            Register<UGUI_fiveEleTalismanCtrl, UGUI_fiveEleTalismanView>("RUP_uguifiveEleTalisman", this, true, eUIImpower.immediately);
            Register<UGUI_fiveEleTalismanUpCtrl, UGUI_fiveEleTalismanUpView>("RUP_uguifiveEleTalismanUp", this, true, eUIImpower.immediately);
            //OL图鉴
            Register<UGUI_collectionCtrl, UGUI_collectionView>("RUP_uguicollection", this, true, eUIImpower.immediately);
            //宿命关系
            Register<UGUI_collectionTiesCtrl, UGUI_collectionTiesView>("RUP_uguicollectionties", this, true, eUIImpower.immediately);
            //伙伴遗物
            Register<UGUI_collectionRelicCtrl, UGUI_collectionRelicView>("RUP_uguicollectionrelic", this, true, eUIImpower.immediately);
            Register<UGUI_collectionMemCtrl, UGUI_collectionMemView>("RUP_uguicollectionmem", this, true, eUIImpower.immediately);
            //伙伴图鉴奖励
            Register<UGUI_collectionBuddyAwardsCtrl, UGUI_collectionBuddyAwardsView>("RUP_uguicollectionawards", this, true, eUIImpower.immediately);
            //伙伴遗迹奖励
            Register<UGUI_collectionRelicAwardsCtrl, UGUI_collectionRelicAwardsView>("RUP_uguicollectionRelicawards", this, true, eUIImpower.immediately);
            //伙伴图鉴升星
            Register<UGUI_collectionBuddyStarUpCtrl, UGUI_collectionBuddyStarUpView>("RUP_uguicollectionbuddyUp", this, true, eUIImpower.immediately);
            //情绊升星
            Register<UGUI_collectionTiesUpCtrl, UGUI_collectionTiesUpView>("RUP_uguicollectiontiesUp", this, true, eUIImpower.immediately);
            //角色升级
            Register<UE_LevelUpCtrl, UE_LevelUpPanel>("RUP_LevelUp", this, true, eUIImpower.defer_2);

            //战斗Buff提示
            Register<UGUI_BuffTipCtrl, UGUI_BuffTips>("RUP_Ugui_BattleBuffTip", this, true, eUIImpower.immediately);
            Register<UGUI_guildApplyCtrl, UGUI_guildApplyView>("RUP_uguiguildApply", this, true, eUIImpower.immediately);
            Register<UGUI_guildCreateCtrl, UGUI_guildCreateView>("RUP_uguiguildCreate", this, true, eUIImpower.immediately);
            Register<UGUI_guildHomeCtrl, UGUI_guildHomeView>("RUP_uguiguildHome", this, true, eUIImpower.immediately);
            Register<UGUI_guildLobbyCtrl, UGUI_guildLobbyView>("RUP_uguiguildLobby", this, true, eUIImpower.immediately);
            Register<UGUI_guildMainCtrl, UGUI_guildMainView>("RUP_uguiguildMain", this, true, eUIImpower.immediately);
            Register<UGUI_guildNoticeCtrl, UGUI_guildNoticeView>("RUP_uguiguildNotice", this, true, eUIImpower.immediately);
            Register<UGUI_guildRequirementsCtrl, UGUI_guildRequirementsView>("RUP_uguiguildRequirements", this, true, eUIImpower.immediately);
            Register<UGUI_guildRenameCtrl, UGUI_guildRenameView>("RUP_uguiguildRename", this, true, eUIImpower.immediately);
            Register<UGUI_guildTechCtrl, UGUI_guildTechView>("RUP_uguiguildTech", this, true, eUIImpower.immediately);
            Register<UGUI_guildDonateCtrl, UGUI_guildDonateView>("RUP_uguiguildDonate", this, true, eUIImpower.immediately);
            Register<UGUI_guildSubDonateCtrl, UGUI_guildSubDonateView>("RUP_uguiguildSubDonate", this, true, eUIImpower.immediately);
            Register<UGUI_guildSkillCtrl, UGUI_guildSkillView>("RUP_uguiguildSkill", this, true, eUIImpower.immediately);
            Register<UGUI_guildTreasureCtrl, UGUI_guildTreasureView>("RUP_uguiguildTreasure", this, true, eUIImpower.immediately);
            Register<UGUI_guildTreasureDistCtrl, UGUI_guildTreasureDistView>("RUP_uguiguildTreasureDist", this, true, eUIImpower.immediately);
            Register<UGUI_guildTreasureDistRuleCtrl, UGUI_guildTreasureDistRuleView>("RUP_uguiguildTreasureDistRule", this, true, eUIImpower.immediately);
            Register<UGUI_guildTreasurePrayerCtrl, UGUI_guildTreasurePrayerView>("RUP_uguiguildTreasurePrayer", this, true, eUIImpower.immediately);

            Register<UGUI_guildTreasurePreCtrl, UGUI_guildTreasurePreView>("RUP_uguiguildTreasurePre", this, true, eUIImpower.immediately);
            Register<UGUI_guildBattleBossCtrl, UGUI_guildBattleBossView>("RUP_uguiguildBossInfo", this, true, eUIImpower.immediately);
            Register<UGUI_guildBattleChapterCtrl, UGUI_guildBattleChapterView>("RUP_uguiguildCopy", this, true, eUIImpower.immediately);
            Register<UGUI_guildBattleCopyCtrl, UGUI_guildBattleCopyView>("RUP_uguiguildCopyInfo", this, true, eUIImpower.immediately);
            Register<UGUI_guildBattleInvCtrl, UGUI_guildBattleInvView>("RUP_uguiguildInv", this, true, eUIImpower.immediately);
            Register<UGUI_guildBattleResultCtrl, UGUI_guildBattleResultView>("RUP_uguiguildResult", this, true, eUIImpower.immediately);
            Register<UGUI_guildBattleSettingCtrl, UGUI_guildBattleSettingView>("RUP_uguiguildSetting", this, true, eUIImpower.immediately);

            //资源加载界面
            Register<UILoadingCtrl, UILoading>("RUP_Loading", this, true, eUIImpower.immediately);


            //关卡页
            Register<UGUI_ChapterCtrl, UGUI_Chapter>("RUP_uguichaptersdetail", this, true, eUIImpower.immediately);
            Register<UGUI_StagesCtrl, UGUI_Stages>("RUP_uguistagesdetail", this, true, eUIImpower.immediately);
            Register<UGUI_StageInfoCtrl, UGUI_StageInfo>("RUP_uguistageinfo", this, true, eUIImpower.immediately);
            
            //关卡战胜利界面
            Register<UGUI_PvmWinCtrl, UGUI_PvmWin>("RUP_uguipvmwin", this, true, eUIImpower.immediately);

            //每周试炼开始
            Register<UGUI_peakSpiritCtrl, UGUI_peakSpiritView>("RUP_uguipeakSpirit", this, true, eUIImpower.immediately);
            Register<UGUI_peakAwardsCtrl, UGUI_peakAwardsView>("RUP_uguipeakAwards", this, true, eUIImpower.immediately);

            //战斗结束界面
            Register<UGUI_Battle_EndCtrl,UGUI_Battle_End>("RUP_Ugui_BattleEnd",this,true,eUIImpower.immediately);
            
            // Two battle-end screens register next to each other. They stay separate because both
            // their asset ids and their controller type names differ.
            Register<UIBattleEndCtrl, UIBattleEndPanel>("RUP_BattleEnd", this, true, eUIImpower.next);

            //loading界面
            Register<UIRoomLoadingCtrl, UIRoomLoading>("RUP_RoomLoading", this, true, eUIImpower.immediately);
            
            //王国之战(PVP)
            //主界面
            Register<UGUI_ugui_pvpRankMatchCtrl, UGUI_ugui_pvpRankMatchPanel>("RUP_UGUIPVPRankMatch", this, true, eUIImpower.immediately);
            
            //入场面板
            Register<UGUI_ugui_pvpRankEnterCtrl, UGUI_ugui_pvpRankEnterPanel>("RUP_uguipvpRankEnterView", this, true, eUIImpower.immediately);
            
            Register<UGUI_ugui_pvpRankMainCtrl, UGUI_ugui_pvpRankMainPanel>("RUP_UGUIPVPRankMain", this, true, eUIImpower.immediately);
            
            //战斗结算界面
            Register<UGUI_ugui_pvpRankResultCtrl, UGUI_ugui_pvpRankResultPanel>("RUP_PVPRankResult", this, true, eUIImpower.immediately);
            Register<UGUI_ugui_pvpRankSettlementCtrl, UGUI_ugui_pvpRankSettlementPanel>("RUP_PVPRankSettlement", this, true, eUIImpower.immediately);
            //击败奖励
            Register<UGUI_ugui_pvpRankRewardCtrl, UGUI_ugui_pvpRankRewardPanel>("RUP_UGUIPVPRankReward", this, true, eUIImpower.immediately);

            //3v3竞技场
            //主界面
            Register<UGUI_Fight3v3mainCtrl, UGUI_Fight3v3mainPanel>("RUP_Fight3v3main", this, true, eUIImpower.immediately);

            //战斗结算界面
            Register<UGUI_Fight3v3ResultCtrl, UGUI_Fight3v3ResultPanel>("RUP_Fight3v3Result", this, true, eUIImpower.immediately);
            //loading
            Register<UGUI_Fight3v3LoadingCtrl, UGUI_Fight3v3LoadingPanel>("RUP_Fight3v3Loading", this, true, eUIImpower.immediately);
            //清除cd弹窗
            Register<UGUI_Fight3v3_BugtimeDialogCtrl, UGUI_Fight3v3_BugtimeDialogPanel>("RUP_Fight3v3BugtimeDialog", this, true, eUIImpower.immediately);
            //挑战记录
            Register<UGUI_Fight3v3_challengeRecordDialogCtrl, UGUI_Fight3v3_challengeRecordDialogPanel>("RUP_Fight3v3challengeRecordDialog", this, true, eUIImpower.immediately);

            //选择队友
            Register<UGUI_Fight3v3_ChooseBuddyDialogCtrl, UGUI_Fight3v3_ChooseBuddyDialogPanel>("RUP_Fight3v3ChooseBuddyDialog", this, true, eUIImpower.immediately);
            //奖励预览
            Register<UGUI_Fight3v3_RewordDialogCtrl, UGUI_Fight3v3_RewordDialogPanel>("RUP_Fight3v3Reword", this, true, eUIImpower.immediately);

            //离线收益
            Register<UGUI_battle_offlineCtrl, UGUI_battle_offlinePanel>("RUP_UE_battle_offline", this, true, eUIImpower.immediately);
            
            //世界Boss
            Register<UGUI_BossWarMainCtrl, UGUI_BossWarMainPanel>("RUP_BossWarMain", this, true, eUIImpower.immediately);
            Register<UGUI_BossWar_RewordDialogCtrl, UGUI_BossWar_RewordDialogPanel>("RUP_BossWarReward", this, true, eUIImpower.immediately);
            Register<UGUI_BossWar_BossInfoDialogCtrl, UGUI_BossWar_BossInfoDialogPanel>("RUP_BossWarBossInfo", this, true, eUIImpower.immediately);
            Register<UGUI_BossWar_TeamSettingCtrl, UGUI_BossWar_TeamSettingPanel>("RUP_BossWarTeamSetting", this, true, eUIImpower.immediately);
            Register<UGUI_BossWar_BugtimeDialogCtrl, UGUI_BossWar_BugtimeDialogPanel>("RUP_BossWarBugtimeDialog", this, true, eUIImpower.immediately);
            Register<UGUI_BossWar_SettlementCtrl, UGUI_BossWar_SettlementPanel>("RUP_BossWarSettlement", this, true, eUIImpower.immediately);

            
            // 龙虎榜
            Register<UGUI_QuickPass_prepareCtrl, UGUI_QuickPass_preparePanel>("RUP_QuickPassprepare", this, true, eUIImpower.immediately);
            Register<UGUI_QuickPass_mainCtrl, UGUI_QuickPass_mainPanel>("RUP_QuickPassmain", this, true, eUIImpower.immediately);

            //勇者的试炼
            Register<UGUI_runningHero_MainCtrl, UGUI_runningHero_MainPanel>("RUP_runningHeroMain", this, true, eUIImpower.immediately);
            Register<UGUI_runningHero_AutoFightCtrl, UGUI_runningHero_AutoFightPanel>("RUP_runningHeroAutoFight", this, true, eUIImpower.immediately);
            Register<UGUI_runningHero_CopyChooseCtrl, UGUI_runningHero_CopyChoosePanel>("RUP_runningHeroCopyChoose", this, true, eUIImpower.immediately);
            Register<UGUI_runningHero_CopyDetailCtrl, UGUI_runningHero_CopyDetailPanel>("RUP_runningHeroCopyDetail", this, true, eUIImpower.immediately);
            Register<UGUI_runningHero_PrafectRewardCtrl, UGUI_runningHero_PrafectRewardPanel>("RUP_runningHeroPrafectReward", this, true, eUIImpower.immediately);
            Register<UGUI_runningHero_SettlementCtrl, UGUI_runningHero_SettlementPanel>("RUP_runningHeroSettlement", this, true, eUIImpower.immediately);

            //命运召唤
            Register<UGUI_Recruit_mainCtrl, UGUI_Recruit_mainPanel>("RUP_Recruitmain", this, true, eUIImpower.immediately);
            Register<UGUI_Recruit_rewardCtrl, UGUI_Recruit_rewardPanel>("RUP_Recruitreward", this, true, eUIImpower.immediately);
            Register<UGUI_Recruit_showCtrl, UGUI_Recruit_showPanel>("RUP_Recruitshow", this, true, eUIImpower.immediately);
            Register<UGUI_Recruit_centerCtrl, UGUI_Recruit_centerPanel>("RUP_Recruitcenter", this, true, eUIImpower.immediately);
            Register<UGUI_Recruit_detailCtrl, UGUI_Recruit_detailPanel>("RUP_Recruitdetail", this, true, eUIImpower.immediately);
            Register<UGUI_Recruit_taskCtrl, UGUI_Recruit_taskPanel>("RUP_Recruittask", this, true, eUIImpower.immediately);
            Register<UGUI_Recruit_wiseListCtrl, UGUI_Recruit_wiseListPanel>("RUP_RecruitwiseList", this, true, eUIImpower.immediately);




            //月卡
            Register<UGUI_MonthCard_mainCtrl, UGUI_MonthCard_main>("RUP_MonthCardmain", this, true, eUIImpower.immediately);
            Register<UGUI_MonthCard_dailyDialogCtrl, UGUI_MonthCard_dailyDialog>("RUP_MonthCarddailyDialog", this, true, eUIImpower.immediately);
            Register<UGUI_MonthCard_renewDialogCtrl, UGUI_MonthCard_renewDialog>("RUP_MonthCardrenewDialog", this, true, eUIImpower.immediately);
            Register<UGUI_MonthCard_privilegeCtrl, UGUI_MonthCard_privilege>("RUP_MonthCardprivilege", this, true, eUIImpower.immediately);


            //金条商店
            Register<UGUI_MoneyStore_mainCtrl, UGUI_MoneyStore_main>("RUP_MoneyStoremain", this, true, eUIImpower.immediately);
            //钻石商店
            Register<UGUI_PayStore_mainCtrl, UGUI_PayStore_main>("RUP_PayStore", this, true, eUIImpower.immediately);
            //！礼包商城界面
            Register<UGUI_giftStore_mainCtrl, UGUI_giftStore_main>("ugui_giftStoremain", this, true, eUIImpower.immediately);
            // The gift store main entry just above uses an asset id without the RUP_ prefix. Asset
            // ids are used exactly as written, so GetClassNameByAssetId and UISystem lookups need
            // that same string.
            Register<UGUI_giftStore_buyTipsDialogCtrl, UGUI_giftStore_buyTipsDialog>("RUP_uguigiftStorebuyTipsDialog", this, true, eUIImpower.immediately);
            Register<UGUI_giftStore_buyDialogCtrl, UGUI_giftStore_buyDialog>("RUP_uguigiftStorebuyDialog", this, true, eUIImpower.immediately);

            
            // 战令
            Register<UGUI_battlePass_mainCtrl, UGUI_battlePass_main>("RUP_battlePassmain", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_mainRewardCtrl, UGUI_battlePass_mainReward>("RUP_battlePassmainReward", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_taskCtrl, UGUI_battlePass_task>("RUP_battlePasstask", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_storeCtrl, UGUI_battlePass_store>("RUP_battlePassstore", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_rewardListCtrl, UGUI_battlePass_rewardList>("RUP_battlePassrewardList", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_buyBPCtrl, UGUI_battlePass_buyBP>("RUP_battlePassbuyBP", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_storeDialogCtrl, UGUI_battlePass_storeDialog>("RUP_battlePassstoreDialog", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_rankCtrl, UGUI_battlePass_rank>("RUP_battlePassrank", this, true, eUIImpower.immediately);
            Register<UGUI_battlePass_buyExpCtrl, UGUI_battlePass_buyExp>("RUP_battlePassbuyExp", this, true, eUIImpower.immediately);
            
            // N选N咒术
            Register<UGUI_spell_mainCtrl, UGUI_spell_main>("RUP_spellmain", this, true, eUIImpower.immediately);
            Register<UGUI_spell_assemblyCtrl, UGUI_spell_assembly>("RUP_spellassembly", this, true, eUIImpower.immediately);
            Register<UGUI_spell_assembly_dialogCtrl, UGUI_spell_assembly_dialog>("RUP_spellassemblydialog", this, true, eUIImpower.immediately);
            Register<UGUI_spell_chooseResourch_dialogCtrl, UGUI_spell_chooseResourch_dialog>("RUP_spellchooseResourchdialog", this, true, eUIImpower.immediately);
            Register<UGUI_spell_levelUpCtrl, UGUI_spell_levelUp>("RUP_spelllevelUp", this, true, eUIImpower.immediately);
            Register<UGUI_spell_resourchCtrl, UGUI_spell_resourch>("RUP_spellresourch", this, true, eUIImpower.immediately);
            Register<UGUI_spell_decompositionCtrl, UGUI_spell_decomposition>("RUP_spelldecomposition", this, true, eUIImpower.immediately);
            
            //N选N 魔灵
            Register<UGUI_demonSpirit_mainCtrl, UGUI_demonSpirit_main>("RUP_demonSpiritmian", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_detailCtrl, UGUI_demonSpirit_detail>("RUP_demonSpiritdetail", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_levelUpCtrl, UGUI_demonSpirit_levelUp>("RUP_demonSpiritlevelUp", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_starCtrl, UGUI_demonSpirit_star>("RUP_demonSpiritstar", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_resourchCtrl, UGUI_demonSpirit_resourch>("RUP_demonSpiritresourch", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_assemblyCtrl, UGUI_demonSpirit_assembly>("RUP_demonSpiritassembly", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_bagCtrl, UGUI_demonSpirit_bag>("RUP_demonSpiritbag", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_chooseResourch_dialogCtrl, UGUI_demonSpirit_chooseResourch_dialog>("RUP_demonSpiritchooseResourchdialog", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_compareCtrl, UGUI_demonSpirit_compare>("RUP_demonSpiritcompare", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_decompositionCtrl, UGUI_demonSpirit_decomposition>("RUP_demonSpiritdecomposition", this, true, eUIImpower.immediately);
            Register<UGUI_demonSpirit_resourch_dialogCtrl, UGUI_demonSpirit_resourch_dialog>("RUP_demonSpiritresourchdialog", this, true, eUIImpower.immediately);
            
            //玩家信息
            Register<UGUI_playerInfo_mainCtrl, UGUI_playerInfo_mainPanel>("RUP_playerInfomainPanel", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_compareCtrl, UGUI_playerInfo_comparePanel>("RUP_playerInfocompare", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_otherBase_dialogCtrl, UGUI_playerInfo_otherBase_dialogPanel>("RUP_playerInfootherBasedialog", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_Setting_mainCtrl, UGUI_playerInfo_Setting_mainPanel>("RUP_playerInfoSettingmain", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_Setting_headCtrl, UGUI_playerInfo_Setting_headPanel>("RUP_playerInfoSettingheadIcon", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_Setting_headFrameCtrl, UGUI_playerInfo_Setting_headFramePanel>("RUP_playerInfoSettingheadFrame", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_Setting_designationCtrl, UGUI_playerInfo_Setting_designationPanel>("RUP_playerInfoSettingdesignation", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_Detail_MatixAttrCtrl, UGUI_playerInfo_Detail_MatixAttrPanel>("RUP_playerInfoDetailMatrixAttr", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_Detail_modelAttrCtrl, UGUI_playerInfo_Detail_modelAttrPanel>("RUP_playerInfoDetailmodelAttr", this, true, eUIImpower.immediately);
            Register<UGUI_playerInfo_changeName_dialogCtrl, UGUI_playerInfo_changeName_dialog>("RUP_ChangeName", this, true, eUIImpower.immediately);

            //群雄礼包界面
            Register<UGUI_magicGiftCtrl, UGUI_magicGiftPanel>("RUP_magicGift", this, true, eUIImpower.immediately);
            //群雄匹配界面
            Register<UGUI_matchCtrl, UGUI_matchView>("RUP_uguimatch", this, true, eUIImpower.immediately);
            //离开界面
            Register<UGUI_WesternLeaveTipsCtrl, UGUI_WesternLeaveTips>("RUP_uguileave", this, true, eUIImpower.immediately);
            //战力限制界面
            Register<UGUI_WesternFightLimitCtrl, UGUI_WesternFightLimit>("RUP_uguifightlimit", this, true, eUIImpower.immediately);
            Register<UGUI_WesterJourneyCtrl, UGUI_WesterJourneyView>("RUP_uguiwesternJourneyadventrues", this, true, eUIImpower.immediately);
            Register<UGUI_WestJourneyLobbyCtrl, UGUI_WestJourneyLobbyView>("RUP_uguiwesternJourneylobby", this, true, eUIImpower.immediately);
            Register<UGUI_WesternJourneyRoomCtrl, UGUI_WesternJourneyRoom>("RUP_uguiwesternJourneyroom", this, true, eUIImpower.immediately);
            Register<UGUI_WesternSceneRoomCtrl, UGUI_WesternSceneRoom>("RUP_uguiwesternSceneRoom", this, true, eUIImpower.immediately);
            Register<UGUI_WesternJourneyVictoryCtrl, UGUI_WesternJourneyVictory>("RUP_uguiwesternjounryvictory", this, true, eUIImpower.immediately);
            Register<UGUI_WesternJourneyDefeatCtrl, UGUI_WesternJourneyDefeat>("RUP_uguiwesternjourndefeat", this, true, eUIImpower.immediately);
            Register<UGUI_WesternCopyInfoCtrl, UGUI_WesternCopyInfo>("RUP_uguiwesternSceneCopyInfo", this, true, eUIImpower.immediately);

            //邀请函开始
            Register<UGUI_InvitationCtrl, UGUI_Invitation>("RUP_uguiinvite", this, true, eUIImpower.immediately);             //邀请函主界面
            Register<UGUI_InvitationPopCtrl, UGUI_InvitationPop>("RUP_uguiinvitepop", this, true, eUIImpower.immediately);     //邀请函限时奖励特别界面
            Register<UGUI_RegulationCtrl, UGUI_Regulation>("RUP_uguiregulation", this, true, eUIImpower.immediately);          //规则揭晓界面
            Register<UGUI_RewardsCtrl, UGUI_Rewards>("RUP_uguirewards", this, true, eUIImpower.immediately);                    //时光宝箱奖励预览界面
            //邀请函结束

            Register<UGUI_ugui_pvpRankLoadingCtrl, UGUI_ugui_pvpRankloadingPanel>("RUP_UGUIPVPRankLoading", this, true, eUIImpower.immediately);

            //试炼塔开始
            //闯关界面
            Register<UGUI_towerCtrl, UGUI_towerView>("RUP_uguitower", this, true, eUIImpower.immediately);
            //奖励预览界面
            Register<UGUI_towerRewardsPreCtrl, UGUI_towerRewardsPreView>("RUP_uguiRewardsPreview", this, true, eUIImpower.immediately);
            //词缀界面 - pagodaAffix
            Register<UGUI_towerWordCtrl, UGUI_towerWordView>("RUP_uguiaffix", this, true, eUIImpower.immediately);
            //胜利界面
            Register<UGUI_towerVictoryCtrl, UGUI_towerVictoryView>("RUP_uguitowervictory", this, true, eUIImpower.immediately);
            //失败界面
            Register<UGUI_towerDefeatCtrl, UGUI_towerDefeatView>("RUP_uguitowerdefeat", this, true, eUIImpower.immediately);
            //试炼塔结束

            //日常挑战开始
            //奖励主界面
            Register<UGUI_dailyChallengesCtrl, UGUI_dailyChallengesView>("RUP_dailyChallenges", this, true, eUIImpower.immediately);
            //奖励通关奖励界面
            Register<UGUI_dailyChallengesPassCtrl, UGUI_dailyChallengesPassView>("RUP_dailyChallengesPass", this, true, eUIImpower.immediately);
            //副本结算界面 - dailyChallengesResult
            Register<UGUI_dailyChallengesResultCtrl, UGUI_dailyChallengesResultView>("RUP_uguidailyBattleResult", this, true, eUIImpower.immediately);
            //日常挑战结束

            //五行试炼开始
            Register<UGUI_fiveEleTrialCtrl, UGUI_fiveEleTrialView>("RUP_uguifiveEleTrial", this, true, eUIImpower.immediately);
            Register<UGUI_eleTrialCtrl, UGUI_eleTrialView>("RUP_uguieleTrial", this, true, eUIImpower.immediately);
            Register<UGUI_eleTrialResultCtrl, UGUI_eleTrialResultView>("RUP_uguieleTrialResult", this, true, eUIImpower.immediately);

            //奖励预览界面
            Register<UGUI_fiveEleRewardsCtrl, UGUI_fiveEleRewardsView>("RUP_uguifiveEleRewards", this, true, eUIImpower.immediately);
            //词缀界面
            Register<UGUI_fiveEleCounterCtrl, UGUI_fiveEleCounterView>("RUP_uguifiveEleCounter", this, true, eUIImpower.immediately);
            //五行试炼结束

            //巅峰竞技场
			Register<UITSportsResultCtrl, UITSportsResultPanel>("RUP_TSportsResult", this, true, eUIImpower.immediately);

            //竞技场开始
            //主界面
            Register<UGUI_Sport_mainCtrl, UGUI_Sport_main>("RUP_Sportmain", this, true, eUIImpower.immediately);
            //结算界面
            Register<UGUI_Sport_settlementCtrl, UGUI_Sport_settlement>("RUP_Sportsettlement", this, true, eUIImpower.immediately);
            Register<UGUI_Sport_VSCtrl, UGUI_Sport_VS>("RUP_SportVS", this, true, eUIImpower.immediately);
            Register<UGUI_Sport_matchCtrl, UGUI_Sport_match>("RUP_Sportmatch", this, true, eUIImpower.immediately);
            Register<UGUI_Sport_LoadingCtrl, UGUI_Sport_Loading>("RUP_SportLoading", this, true, eUIImpower.immediately);
            Register<UGUI_Sport_selectCtrl, UGUI_Sport_select>("RUP_Sportselect", this, true, eUIImpower.immediately);
            Register<UGUI_Sport_ReadyCtrl, UGUI_Sport_Ready>("RUP_SportReady", this, true, eUIImpower.immediately);
            //竞技场结束

            //流浪英雄开始
            //选人界面
            Register<UIPracticeSelectHeroCtrl, UIPracticeSelectHeroView>("RUP_PracticeSelectHero", this, true, eUIImpower.defer);
            //流浪英雄技能界面
            Register<UIPracticeSelectTargetCtrl, UIPracticeSelectTargetView>("RUP_PracticeSelectTarget", this, true, eUIImpower.front);
            //流浪英雄结束
            //王国之战界面开始
            //战斗战报选择
            Register<UGUI_heroesBattleSettingCtrl, UGUI_heroesBattleSettingView>("RUP_uguiherosWarBattleSetting", this, true, eUIImpower.immediately);
            Register<UGUI_heroesWarBattleCtrl, UGUI_heroesWarBattleView>("RUP_uguiherosWarBattle", this, true, eUIImpower.immediately);
            //世界地图
            Register<UGUI_heroesWarCitiesCtrl, UGUI_heroesWarCitiesView>("RUP_uguiherosWarCities", this, true, eUIImpower.immediately);
            Register<UGUI_heroesWarCityCtrl, UGUI_heroesWarCityView>("RUP_uguiherosWarCity", this, true, eUIImpower.immediately);
            Register<UGUI_heroesWarCityAwardsCtrl, UGUI_heroesWarCityAwardsView>("RUP_uguiherosWarCityAwards", this, true, eUIImpower.immediately);
            Register<UGUI_heroesWarCityInfoCtrl, UGUI_heroesWarCityInfoView>("RUP_uguiherosWarCityInfo", this, true, eUIImpower.immediately);
            Register<UGUI_heroesWarCityRankCtrl, UGUI_heroesWarCityRankView>("RUP_uguiherosWarCityRank", this, true, eUIImpower.immediately);          
            Register<UGUI_heroesWarMapCtrl, UGUI_heroesWarMapView>("RUP_uguiherosWarMap", this, true, eUIImpower.immediately);
            //战报
            Register<UGUI_heroesWarReportCtrl, UGUI_heroesWarReportView>("RUP_uguiherosWarReport", this, true, eUIImpower.immediately);
            //战斗结算
            Register<UGUI_heroesWarResultCtrl, UGUI_heroesWarResultView>("RUP_uguiherosWarResult", this, true, eUIImpower.immediately);
            Register<UGUI_heroesWarTeamDeploymentCtrl, UGUI_heroesWarTeamDeploymentView>("RUP_uguiherosWarTeamDeployment", this, true, eUIImpower.immediately);
            Register<UGUI_heroesWarTeamMergeCtrl, UGUI_heroesWarTeamMergeView>("RUP_uguiherosWarTeamMerge", this, true, eUIImpower.immediately);
            // The asset id and the controller name are independent keys. A controller from one
            // feature can be registered under an asset id named after another feature, as long as
            // neither key is repeated.
            Register<UGUI_offlineLoadingCtrl, UGUI_offlineLoadingView>("RUP_uguiherosWarLoading", this, true, eUIImpower.immediately);
            //王国之战结束
            //主城摇杆
            Register<UIJoystickCity_Ctrl, UGUIJoystick_City>("RUP_Ugui_joystick_city", this, true, eUIImpower.immediately);
            
            //蛟龙出海 - 开启活动页签倒计时结束后的宣传图
            Register<UINextDayActivityCtrl, UINextDayActivityPanel>("RUP_uguiNextDayActivity", this, true, eUIImpower.immediately);
            
            //蛟龙出海 - 首冲活动弹窗
            Register<UIBindActivityCtrl, UIBindActivityPanel>("RUP_uguiBindActivity", this, true, eUIImpower.defer_2);

            //蛟龙出海 - 成长之路
            Register<UGUI_AdvanceRoutineActivityCtrl, UGUI_AdvanceRoutineActivity>("RUP_uguichengzhangzhilu", this, true, eUIImpower.immediately);

            //蛟龙出海 - 七日登录
            Register<UGUI_SevenDaysLoginActivityCtrl, UGUI_SevenDaysLoginActivity>("RUP_sevenloginmain", this, true, eUIImpower.defer_2);
            
            // 蛟龙出海 - 七日登录 - 英雄预览
            Register<UGUI_GeneralPreviewPanelCtrl, UGUI_GeneralPreviewPanel>("RUP_sevenloginhero", this, true, eUIImpower.immediately);

            // 蛟龙出海 - 玩家征集令
            Register<UGUI_QuestionnaireCtrl, UGUI_QuestionnairePanel>("RUP_questionnaire", this, true, eUIImpower.defer_2);


            //活动界面相关
            Register<UGUI_AcitityMainCtrl, UGUI_AcitityMain>("RUP_uguiActivityMain", this, true, eUIImpower.immediately);
            Register<UGUI_AcitityShowCtrl, UGUI_ActivityShow>("RUP_uguiactivityshow", this, true, eUIImpower.immediately);
            Register<UGUI_Acitity_GetRewardCtrl, UGUI_Acitity_GetReward>("RUP_uguiActivityGetReward", this, true, eUIImpower.immediately);
            //全民基金
            Register<UGUI_AcitityTemp_FundCtrl, UGUI_AcitityTemp_FundPanel>("RUP_openServerFund", this, true, eUIImpower.immediately);
            //活动商店
            Register<UGUI_AcitityTemp_goldStoreCtrl, UGUI_AcitityTemp_goldStore>("RUP_AcitityTempgoldStore", this, true, eUIImpower.immediately);
            //登录奖励领取
            Register<UGUI_AcitityTemp_loginRewardCtrl, UGUI_AcitityTemp_loginRewardPanel>("RUP_AcitityTemploginReward", this, true, eUIImpower.immediately);
            //在线奖励
            Register<UGUI_AcitityTemp_OnlineRewardCtrl, UGUI_AcitityTemp_OnlineRewardPanel>("RUP_uguiAcitityTempOnlineReward", this, true, eUIImpower.immediately);   
            //活动排行榜
            Register<UGUI_AcitityTemp_RankCtrl, UGUI_AcitityTemp_RankPanel>("RUP_uguiActivityTempRank", this, true, eUIImpower.immediately);
            //活动任务
            Register<UGUI_AcitityTemp_TaskCtrl, UGUI_AcitityTemp_TaskPanel>("RUP_uguiActivityTempTask", this, true, eUIImpower.immediately);
            //冲榜挑战活动
            Register<UGUI_AcitityTemp_RankChallengeCtrl, UGUI_AcitityTemp_RankChallengePanel>("RUP_uguiActivityTempRankChallenge", this, true, eUIImpower.immediately);
            //每日任务奖励
            Register<UGUI_AcitityTemp_DailyTaskRewardCtrl, UGUI_AcitityTemp_DailyTaskRewardPanel>("RUP_uguiActivityTempDailyTaskReward", this, true, eUIImpower.immediately);
            //幸运鉴宝
            Register<UGUI_AcitityTemp_LuckTreasureCtrl, UGUI_AcitityTemp_LuckTreasurePanel>("RUP_uguiActivityTempLuckTreasure", this, true, eUIImpower.immediately);

            //内部GM工具
            Register<UIGMToolCtrl_Internal, UIGMTool_Internal>("RUP_GMToolInternal", this, true, eUIImpower.next);

            //英雄阁
            Register<UIHeroPavilionCtrl, UIHeroPavilionPanel>("RUP_Yxge", this, true, eUIImpower.defer);
            
            // 中间弹出提示文字
            Register<UICommonMiddleTipsCtrl, UICommonMiddleTipsPanel>("RUP_CommonMiddleTips", this, true, eUIImpower.defer);
            
            // 通用提示框
            Register<UE_Common_tipsDialogCtrl, UE_Common_tipsDialogPanel>("RUP_CommontipsDialog", this, true, eUIImpower.delay);

        }

        /// <summary>
        /// 获得类根据资源id
        /// </summary>
        /// <param name="strAssetId"></param>
        /// <returns></returns>
        public string GetClassNameByAssetId(string strAssetId)
        {
            // Looks up the controller name that Register stored for this asset id. For example,
            // "RUP_BagMain" gives whatever name UGUI_Bag_MainCtrl reported, while an unregistered
            // id gives the empty string.
            if (m_assetClassMap.ContainsKey(strAssetId))
            {
                // The value is the controller's strCtrl, which is set through SetBaseInfo from
                // typeof(TCtrl).Name.
                return m_assetClassMap[strAssetId];
            }
            // Callers get an empty string, not null, for an unknown id, so they should test with
            // string.IsNullOrEmpty.
            return "";
        }

        /// <summary>
        /// 注册UI
        /// </summary>
        /// <param name="strAssetID"></param>
        /// <param name="pipe"></param>
        /// <param name="bLocal"></param>
        /// <param name="_impower"></param>
        public TCtrl Register<TCtrl, TBase>(string strAssetID, IMsgPipe pipe, bool bLocal = true, eUIImpower _impower = eUIImpower.immediately)
            where TCtrl : UIController, new()
            where TBase : UIBase, new()
        {
            // There is no null check here, so calling Register before Initialize fails on the
            // first use of uiSystem.
            UISystem uiSystem = GetUISystem();
            //如果已经包含类了，直接返回
            if (uiSystem.HasUIClass(strAssetID))
            {
                return null;
            }

            // info starts at sAssetInfo.zero and is passed by ref so that GetAssetInfo can fill
            // it. Its eEnvirUse and bPreLoad are copied into the environment map and into the
            // controller record below.
            GameData.sAssetInfo info = GameData.sAssetInfo.zero;
            uiSystem.GetAssetInfo(strAssetID, ref info);
            //新建一个类，将字典先初始化，确保能获取正确的信息
            uiSystem.AddUITypeEnvToDict(typeof(TBase), info.eEnvirUse);

            //控制层，包含类，直接返回
            if (uiSystem.HasUIController(typeof(TCtrl).Name))
            {
                // This second check comes after the view type's environment entry has already been
                // added. So a repeated controller name still adds its view type to that map, but
                // returns null without creating a controller.
                return null;
            }

            System.Activator.CreateInstance<TBase>().strAssetID = strAssetID;

            // The controller is created through its parameterless constructor, which the new()
            // constraint on TCtrl requires.
            TCtrl uiCtrl = System.Activator.CreateInstance<TCtrl>();
            // impower is set before InitCtrl, so the controller's own setup already sees the value
            // chosen in the registration list.
            uiCtrl.impower = _impower;
            // SetBaseInfo receives the controller's type name as its key. That name is what
            // GetUIControllerById and m_dictAllUICtrl are searched by later.
            uiCtrl.SetBaseInfo(strAssetID, uiSystem, bLocal, typeof(TBase), typeof(TCtrl).Name);
            // InitCtrl runs after SetBaseInfo, so the controller already holds its asset id,
            // system, local flag and view type when it initializes.
            uiCtrl.InitCtrl();

            // The indexer overwrites any earlier entry, but the duplicate asset-id check above
            // means each id is written once.
            m_assetClassMap[strAssetID] = uiCtrl.strCtrl;

            //每个controller联系一个strAssetID

            sUIUseInfo info2;
            // sUIUseInfo is a local struct filled field by field. Every field must be assigned
            // before it is passed on.
            info2.strAsset = strAssetID;
            info2.uiCtrl = uiCtrl;
            info2.eEnvirUse = info.eEnvirUse;
            // The asset's preload flag is stored as the record's bReload.
            info2.bReload = info.bPreLoad;
            // The record is stored under strCtrl, the same key that every later show, hide and
            // GetUICtrl lookup uses.
            uiSystem.AddUIController(uiCtrl.strCtrl, info2);
            // Plugging the controller into the given pipe lets messages sent through that pipe
            // reach it. In RegisterUIControl the pipe is always this layer.
            pipe.PlugInMsgPipe(uiCtrl);
            // Returns the new controller only on a first registration. Both duplicate cases above
            // return null.
            return uiCtrl;
        }

        /// <summary>
        /// 更新UILayer
        /// </summary>
        public override void Update()
        {
            // Per-frame work is passed on to the UISystem, and skipped before Initialize or after
            // Finalized.
            if (m_uiSystem != null)
                m_uiSystem.Update();
        }

        /// <summary>
        /// Does the same as Update, but in the engine's late-update phase.
        /// </summary>
        public override void LateUpdate()
        {
            // Uses the same null guard as Update, so it does nothing once Finalized has run.
            if (m_uiSystem != null)
                m_uiSystem.LateUpdate();
        }

        /// <summary>
        /// 设置剧情相机后处理特效
        /// </summary>
        /// <param name="bSet"></param>
        public void SetScenarioCameraMask(bool bSet)
        {
            // Does nothing when no UISystem exists. Otherwise the flag is passed on unchanged.
            if (m_uiSystem != null)
                m_uiSystem.SetScenarioCameraMask(bSet);
        }

        /// <summary>
        /// 创建UISystem
        /// </summary>
        /// <returns></returns>
        private bool CreateUISystem()
        {
            // The null check makes creation happen once per UISystem lifetime. Finalized clears
            // the field, so a later Initialize builds a new system.
            if (m_uiSystem == null)
            {
                // The system is assigned before Initialize is called on it, so GetUISystem already
                // returns it while its Initialize runs.
                m_uiSystem = new UISystem();
                m_uiSystem.Initialize();
            }
            // Always true; the bool result carries no information.
            return true;
        }

        /// <summary>
        /// 获得UI系统
        /// </summary>
        /// <returns></returns>
        public UISystem GetUISystem()
        {
            // Returns null before Initialize and after Finalized. Register and the show and hide
            // methods do not guard against that.
            return m_uiSystem;
        }
        public string m_laterHideKey = "";
        /// <summary>
        /// 检查界面对应的系统是否开放
        /// </summary>
        /// <param name="controller"></param>
        /// <returns></returns>
        private bool SystemOpenHookMessage(string controller)
        {
            // Returning false means "not blocked". When there is no WorldManager instance yet,
            // every screen is allowed to open.
            if (WorldManager.Instance() == null)
            {
                return false;
            }
            // A null key is not blocked here. Show and ShowNew then pass that null key to
            // GetUIControllerById.
            if (null == controller)
            {
                return false;
            }
            // Stays null until InitializeAfterMain runs, so before that point no screen is
            // blocked.
            if (null == m_dataSysOpenData)
            {
                return false;
            }
            // Only three controller names are checked. Every other key falls through to the final
            // false and is always allowed.
            if (controller.Equals("UPkPanelCtrl"))
            {
                // The enum is cast to int for IsSystemOpen but passed unchanged to
                // SystemNotOpenShow.
                if (!m_dataSysOpenData.IsSystemOpen((int)ENSystemID.ENSI_PK_MATCH))
                {
                    // The not-open notice is shown here, and true makes Show or ShowNew return
                    // before touching the controller or the history.
                    m_dataSysOpenData.SystemNotOpenShow(ENSystemID.ENSI_PK_MATCH);
                    // For example, Show("UPkPanelCtrl") while the PK match system is closed shows
                    // the notice once and leaves the history unchanged.
                    return true;
                }
            }
            else if (controller.Equals("UStoreAllCtrl"))
            {
                // Uses the same pattern for the mall controller key.
                if (!m_dataSysOpenData.IsSystemOpen((int)ENSystemID.ENSI_MALL))
                {
                    // The notice is tied to the mall system id, so the player sees why the store
                    // did not open.
                    m_dataSysOpenData.SystemNotOpenShow(ENSystemID.ENSI_MALL);
                    // Blocking stops both the history write and the controller's Show call.
                    return true;
                }
            }
            else if (controller.Equals("UVIPCtrl"))
            {
                // Uses the same pattern for the VIP controller key, here through the fully
                // qualified enum name.
                if (!m_dataSysOpenData.IsSystemOpen((int)GameData.ENSystemID.ENSI_VIP))
                {
                    // SystemNotOpenShow takes the enum value itself, not its int form.
                    m_dataSysOpenData.SystemNotOpenShow(GameData.ENSystemID.ENSI_VIP);
                    // True tells Show or ShowNew to return at once.
                    return true;
                }
            }
            // Reached for unchecked keys, and for checked keys whose system is open.
            return false;
        }
        /// <summary>
        /// 显示某个界面
        /// </summary>
        /// <param name="strkey"></param>
        public void Show(string strkey, object arg = null, bool _bEffect = true)
        {
            // The system-open check runs first, so a blocked screen leaves both the history and
            // its controller untouched.
            if (SystemOpenHookMessage(strkey))
            {
                return;
            }

            // The lookup uses the controller type name. An unregistered key gives null, and the
            // call then does nothing.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(strkey);
            if (uiCtrl != null)
            {
                // bEffect is set before Show so that the controller reads the caller's choice on
                // this opening.
                uiCtrl.bEffect = _bEffect;
                // The history records the key, the argument and the controller's stored impower
                // before the screen opens. ShowLastView later replays that argument.
                UIHistory.Show(strkey, arg, uiCtrl.impower);

                // The same argument object goes to the history and to the controller, so changes
                // made to it later also show up when the screen is replayed.
                uiCtrl.Show(arg);
            }
        }

        /// <summary>
        /// 隐藏某个界面
        /// </summary>
        /// <param name="strKey"></param>
        public void Hide(string strkey)
        {
            // Unlike Show, hiding does not go through the system-open check.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(strkey);

            
            // The key is removed from the history even when no controller is registered for it.
            // That keeps the history from holding a screen that cannot be found.
            UIHistory.RemoveStrKey(strkey);
            // A missing controller skips only the Hide call; both history calls still run.
            if (uiCtrl != null)
            {
                // The controller's bEffect is left at whatever the last show set.
                uiCtrl.Hide();
            }
            // UIHistory.Hide runs after the controller has hidden, so any history processing sees
            // the screen already closed.
            UIHistory.Hide(strkey);
        }

        /// <summary>
        /// 显示新的UI界面
        /// </summary>
        /// <param name="strkey"></param>
        public void ShowNew(string strkey, object arg = null, bool _bEffect = true)
        {

            // ShowNew applies the same system-open check as Show before it changes any history.
            if (SystemOpenHookMessage(strkey))
            {
                return ;
            }
            // The current top of the history decides between the duplicate check, the delayed hide
            // of the old screen, and the battle-effect message.
            UIHistoryData currentView = UIHistory.GetLastView();
            // When a screen is already on top, it is queued for a delayed hide instead of being
            // closed now. It stays visible until HideLaterUI is called with the new key.
            if (currentView != null)
            {
                //判断是否重复打开
                if (currentView.key == strkey)
                    return;

                //添加UI打开序列，等待新的UI打开成功再关闭，避免主界面闪退。
                UIHistory.AddDelayHideUI(strkey, currentView.key);
            }
            else
            {
                //去除buff合成特效
                (WorldManager.Instance().GetLayer<StageLayer>() as IMsgPipe).ProcessMsg((int)DgMsgID.SHOW_BATTLE_MERGE_EFFECT, MsgDispatchDir.BACK, null, 0);
            }

            // If the key is not registered, the delayed-hide entry queued above still stays in
            // UIHistory.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(strkey);
            if (uiCtrl != null)
            {
                // The caller's effect flag applies only to this opening. ShowHistoryViewNew later
                // reopens screens with the effect off.
                uiCtrl.bEffect = _bEffect;
                // ShowNew, not Show, is the history call here, which places the screen on the
                // stack that HideNew pops.
                UIHistory.ShowNew(strkey, arg, uiCtrl.impower);

                //是否加到对应的窗口中
                if (currentView != null && string.IsNullOrEmpty(currentView.key) == false)
                {
                    // Marks the new screen as one whose opening must later hide the previous one.
                    // The check skips this when the previous top had a null or empty key.
                    uiCtrl.SetDelayHide(true);
                }

                // The controller opens only after both the history and the delay flag are set.
                uiCtrl.Show(arg);
            }
        }

        /// <summary>
        /// 隐藏延后关闭的界面
        /// </summary>
        /// <param name="UiKey"></param>
        public void HideLaterUI(string UiKey)
        {
            // A null or empty key is ignored, since it cannot match a delayed-hide entry.
            if (string.IsNullOrEmpty(UiKey))
                return;

            // The entry is looked up by the newly shown key and returns the screen it replaced.
            // For example, ShowNew("B") with "A" on top records B→A, and HideLaterUI("B") then
            // hides A.
            string strName = UIHistory.GetDelayHideUIName(UiKey);
            if (!string.IsNullOrEmpty(strName))
            {
                UIController uiCtrl = m_uiSystem.GetUIControllerById(strName);
                // If the old screen's controller is not found, both history entries stay. A later
                // call with the same key can then try again.
                if (uiCtrl != null)
                {
                    // The replaced screen closes with its effect on, unlike history replays, which
                    // turn it off.
                    uiCtrl.bEffect = true;
                    uiCtrl.Hide();
                    //在历史列表中移除
                    UIHistory.RemoveShowKey(strName);
                    //移除延后关闭的列表
                    UIHistory.RemoveDelayHideUI(UiKey);
                }
            }
        }

        /// <summary>
        /// 隐藏新的UI界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void HideNew<T>() where T : UIController, new()
        {
            // typeof(T).Name is the same string that Register passed to SetBaseInfo as the
            // controller key.
            string strKey = typeof(T).Name;
            HideNew(strKey);
        }

        public void HideNew(string strCtrl)
        {
            // The current screen is hidden first; the history pop below then chooses the screen to
            // bring back.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(strCtrl);
            if (uiCtrl != null)
            {
                uiCtrl.Hide();
            }
            // UIHistory.HideNew returns the entry to reopen. For example, after ShowNew("A") then
            // ShowNew("B"), HideNew("B") should return A's entry with its original argument.
            UIHistoryData history = UIHistory.HideNew(strCtrl);
            if (history==null)
            {
                // A missing entry is only logged. ShowHistoryViewNew returns at once for null, so
                // nothing is reopened.
                UnityEngine.Debug.LogError(string.Format("HistoryData is null, key:{0}", strCtrl));
            }
            // The previous screen comes back with its stored data and with the effect off.
            ShowHistoryViewNew(history);
        }

        //显示新界面的前一个界面
        private void ShowHistoryViewNew(UIHistoryData historyData)
        {
            // A null entry means there is nothing to go back to.
            if (historyData == null)
                return;
            // The stored key is the controller type name, so it resolves the same way as a direct
            // Show call.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(historyData.key);

            if (uiCtrl != null)
            {
                // The key is added back to the show list before the broadcast, so listeners see it
                // already listed.
                UIHistory.AddShowKey(historyData.key);
                // The message id is also sent as the int payload, so listeners can tell which
                // broadcast they got.
                Global.Messenger.Broadcast<int>(DgMsgID.UIHISTORY_ADDSHOWKEY, (int)DgMsgID.UIHISTORY_ADDSHOWKEY);
                // The effect is turned off so that going back restores the screen without its
                // opening animation.
                uiCtrl.bEffect = false;
                // historyData.data is the argument the screen was first opened with.
                uiCtrl.Show(historyData.data);
            }
            else
            {
                // Only logged. The history entry has already been removed by the caller, so this
                // screen will not be offered again.
                UnityEngine.Debug.LogError(string.Format("uiCtrl is null, key:{0}", historyData.key));
            }
        }

        /// <summary>
        /// 显示某个界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void Show<T>() where T : UIController, new()
        {
            // Passes a null argument and keeps the default effect flag of true.
            Show<T>(null);
        }

        /// <summary>
        /// 显示某个界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="arg"></param>
        public void Show<T>(object arg, bool _bEffect = true) where T : UIController, new()
        {
            // Goes through Show(string), so the system-open check and the history record both
            // apply.
            string strKey = typeof(T).Name;
            Show(strKey, arg, _bEffect);
        }

        /// <summary>
        /// 移除历史界面
        /// </summary>
        public void RemoveHistoryUI()
        {
            // Clears every history record, so ShowLastView and HideNew have nothing to restore
            // afterwards.
            UIHistory.ClearTotalHistory();
        }

        /// <summary>
        /// 显示某个界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="arg"></param>
        public void Show<T>(object arg, eUIImpower dyImpower, bool _bEffect = true) where T : UIController, new()
        {
            // This overload skips the system-open check that Show(string) applies.
            string strKey = typeof(T).Name;
            UIController uiCtrl = m_uiSystem.GetUIControllerById(strKey);
            if (uiCtrl != null)
            {
                uiCtrl.bEffect = _bEffect;
                // The new impower is written onto the controller and kept. Later Show(string)
                // calls for the same screen use it until it is overwritten again.
                uiCtrl.impower = dyImpower;
                // The history records the dynamic impower, not the one set at registration.
                UIHistory.Show(strKey, arg, dyImpower);
                // Opens the screen after both the controller and the history hold the new impower.
                uiCtrl.Show(arg);
            }
        }

        /// <summary>
        /// 显示上一个界面
        /// </summary>
        public void ShowLastView()
        {
            // winKey selects which window's history is restored.
            string winKey = UIHistory.winKey;
            // The window itself is restored before its panels, so the panels open over it.
            UIHistoryData historyData = UIHistory.GetLastWindowHistoryData(winKey);
            // A null entry is ignored inside ShowHistoryView, but the panels below are still
            // tried.
            ShowHistoryView(historyData);
            // The panel entries are looked up by the same window key.
            Dictionary<string, UIHistoryData> panelHistory = UIHistory.GetLastPanelHistoryData(winKey);
            // Without panel history, only the window is restored.
            if (panelHistory == null)
                return;

            // Each panel is shown in the dictionary's enumeration order, with the data it was last
            // opened with.
            foreach (KeyValuePair<string, UIHistoryData> panel in panelHistory)
            {
                // The same local is reused for each panel's entry.
                historyData = panel.Value;
                // Each panel goes through the same replay as the window.
                ShowHistoryView(historyData);
            }
        }

        //显示上一个界面
        private void ShowHistoryView(UIHistoryData historyData)
        {
            // A null entry is skipped, so callers do not need to check for it first.
            if (historyData == null)
                return;

            // An unregistered key makes this a no-op, and the history is left unchanged.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(historyData.key);

            if (uiCtrl != null)
            {
                // The replay is recorded with the stored key, data and impower, so the history
                // keeps the screen's original impower.
                UIHistory.ShowLastView(historyData.key, historyData.data, historyData.impower);
                // History replays always open without the opening effect.
                uiCtrl.bEffect = false;
                // The stored argument is passed again, so the screen rebuilds from the data it was
                // first shown with.
                uiCtrl.Show(historyData.data);
            }
        }

        /// <summary>
        /// 隐藏上次打开的界面
        /// </summary>
        public void HideLastView(string key)
        {
            // Only the empty string is treated as "nothing to hide".
            if (key == "")
                return;

            // The window is hidden first, with the effect off.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(key);
            if (uiCtrl != null)
            {
                // The effect flag is cleared before Hide so the window closes without its effect.
                uiCtrl.bEffect = false;
                uiCtrl.Hide();
            }

            // The panels recorded under this window are hidden too. Nothing is removed from the
            // history here, so ShowLastView can bring them back.
            Dictionary<string, UIHistoryData> panelHistory = UIHistory.GetPanelHistoryDict(key);
            // A window with no panel history is done after its own Hide.
            if (panelHistory == null)
                return;

            UIHistoryData historyData;
            // Every recorded panel is hidden, in enumeration order.
            foreach (KeyValuePair<string, UIHistoryData> panel in panelHistory)
            {
                historyData = panel.Value;
                // Each panel is looked up by its own key, not by the window key.
                uiCtrl = m_uiSystem.GetUIControllerById(historyData.key);
                // Panels whose controller is not found are skipped, and the loop continues.
                if (uiCtrl != null)
                {
                    // Panels are hidden without the effect, just like the window.
                    uiCtrl.bEffect = false;
                    // The dictionary is only read here, so hiding inside the loop does not change
                    // it.
                    uiCtrl.Hide();
                }
            }
        }

        /// <summary>
        /// 隐藏某个界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void Hide<T>() where T : UIController, new()
        {
            // Uses the controller's type name, which is the key Register stored.
            string strKey = typeof(T).Name;
            // Goes through Hide(string), so the history removal runs even when the controller is
            // missing.
            Hide(strKey);
        }

        /// <summary>
        /// OnShowOrHideUI
        /// </summary>
        /// <param name="strCtrl"></param>
        public void ShowOrHide(string strCtrl, object arg = null)
        {
            // No history is written or read. The controller decides whether this call shows or
            // hides it.
            UIController uiCtrl = m_uiSystem.GetUIControllerById(strCtrl);
            if (uiCtrl != null)
            {
                // The argument is passed on unchanged.
                uiCtrl.OnShowOrHideUI(arg);
            }
        }

        /// <summary>
        /// OnShowOrHideUI
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void ShowOrHide<T>(object arg = null) where T : UIController, new()
        {
            // Uses the type-name key that Register stored.
            string strKey = typeof(T).Name;
            ShowOrHide(strKey, arg);
        }




        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void RefreshUI<T>(object arg = null) where T : UIController, new()
        {
            // A refresh does not touch the history and does not open the screen.
            string strKey = typeof(T).Name;
            UIController uiCtrl = m_uiSystem.GetUIControllerById(strKey);
            if (uiCtrl != null)
            {
                // An unregistered type is ignored without an error.
                uiCtrl.RefershUI(arg);
            }
        }

        /// <summary>
        /// 隐藏所有面板
        /// </summary>
        public void HideAllPanel()
        {
            // Every registered controller is visited, whether it is showing or not. The history is
            // not changed, so ShowLastView can still restore screens afterwards.
            foreach (var item in m_uiSystem.m_dictAllUICtrl)
            {
                if (item.Key == "UDisConnectionCtrl"|| item.Key == "UE_ugui_main_MoveTipCtrl") //不屏蔽断线重连协议 和跑马灯消息
                {
                    // These two controller keys are always skipped, so they stay on screen.
                    continue;
                }
                // A record may hold a null controller, which is skipped.
                var ctrl = item.Value.uiCtrl;
                if (ctrl != null)
                {
                    // Hide is called with whatever bEffect each controller last had.
                    ctrl.Hide();
                }
            }
        }

        /// <summary>
        /// 隐藏所有的面板除开exclude中的面板
        /// </summary>
        /// <param name="exclude"></param>
        public void HideAllPanelExcept(List<string> exclude = null)
        {
            // With a null exclude list this behaves exactly like HideAllPanel.
            foreach (var item in m_uiSystem.m_dictAllUICtrl)
            {
                if (item.Key == "UDisConnectionCtrl" || item.Key == "UE_ugui_main_MoveTipCtrl") //不屏蔽断线重连协议 和跑马灯消息
                {
                    // These two fixed keys are skipped before the caller's list is checked, so
                    // they stay open even when the list is empty.
                    continue;
                }
                // 过滤掉参数中指定需要排除的面板
                if (exclude != null && exclude.Contains(item.Key))
                {
                    // Entries in the exclude list are controller type names, for example
                    // "UIBattleMainCtrl", not asset ids.
                    continue;
                }
                var ctrl = item.Value.uiCtrl;
                // Records without a controller are skipped.
                if (ctrl != null)
                {
                    // As in HideAllPanel, the history is left as it was.
                    ctrl.Hide();
                }
            }
        }

        /// <summary>
        /// Reads the UISystem dictionary directly. Unlike the other generic methods it does not
        /// require new(), so T may be an abstract controller base.
        /// </summary>
        public T GetUICtrl<T>() where T : UIController
        {
            string strKey = typeof(T).Name;
            // The key is the type name, so a derived controller is found only when T is its exact
            // type.
            if (m_uiSystem.m_dictAllUICtrl.ContainsKey(strKey))
            {
                // The as cast gives null if the stored controller is not a T.
                return m_uiSystem.m_dictAllUICtrl[strKey].uiCtrl as T;
            }
            // Unregistered types give null rather than throwing.
            return null;
        }

        /// <summary>
        /// 尝试从现有的UIController中寻找GuideTrigger，重新调用一遍，确保触发
        /// </summary>
        public void TryReTriggerGuide()
        {
            //showList
            List<string> showList = UIHistory.showList;
            // Cleared as soon as one shown viewer takes the guide re-trigger, which ends the loop.
            bool needTriggerGuide = true;
            // Set by any shown viewer, even one without a guide trigger. It blocks the scene-level
            // fallback below.
            bool hadTriggerGuide = false;
            // An empty or null show list goes straight to the fallback.
            if ((showList != null && showList.Count > 0))
            {
                // Walks from the newest shown key to the oldest, so the top-most screen gets the
                // first chance.
                for (int idx = showList.Count - 1; idx >= 0; idx--)
                {
                    if (needTriggerGuide == false)
                    {
                        break;
                    }
                    // Each key is a controller type name, as Register stored it.
                    string key = showList[idx];
                    UIController uiControler = m_uiSystem.GetUIControllerById(key);
                    // Only controllers whose viewer exists and reports IsShow count. Keys for
                    // hidden screens are passed over.
                    if (uiControler != null && uiControler.viewer != null && uiControler.viewer.IsShow)
                    {
                        // For example, show list [main, bag] with only bag visible and bag not an
                        // IGuideTrigger: this flag is set, no guide fires, and the fallback below
                        // is skipped.
                        hadTriggerGuide = true;
                        // The first visible viewer that implements IGuideTrigger is re-triggered,
                        // and the loop then stops.
                        if (uiControler.viewer is IGuideTrigger)
                        {
                            // Set before the call so the next pass breaks out.
                            needTriggerGuide = false;
                            (uiControler.viewer as IGuideTrigger).TryReGuideTrigger();
                        }
                    }
                }
            }
            // The scene-level fallback runs only when no listed screen was visible at all.
            if (needTriggerGuide == true && hadTriggerGuide == false)
            {
                // The current copy supplies the scene id that the scene-entry guide needs.
                Copy curCopy = WorldManager.Instance().GetCurCopy();
                // With no current copy, nothing is broadcast and no guide is triggered.
                if (curCopy!=null)
                {
                    // The current scene id is sent as the payload.
                    var curSceneId = curCopy.GetCurSceneID();
                    // The message id is also passed as the second argument, so listeners can tell
                    // which broadcast they got.
                    Global.Messenger.Broadcast<object, DgMsgID>(DgMsgID.ENTER_GAME_PRE_SCENE, curSceneId, DgMsgID.ENTER_GAME_PRE_SCENE);
                }
            }
        }

        /// <summary>
        /// 程序结束的清理
        /// </summary>
        public override void Finalized()
        {
            // Cleanup runs only while a UISystem exists, so a second Finalized call does nothing.
            if (m_uiSystem != null)
            {
                // The system finishes its own cleanup before the field is cleared.
                m_uiSystem.Finalized();
                // After this, show and hide calls fail until Initialize creates a new system.
                m_uiSystem = null;
                // The same delegate passed to AddListener in Initialize is removed here, so a
                // later Initialize does not add it twice.
                Global.Messenger.RemoveListener(DgMsgID.SHOW_KEYSKILL_UI, OnShowKeySkillUI);
            }
        }

        /// <summary>
        /// This is the handler registered in Initialize and removed in Finalized; both calls must
        /// pass this same method.
        /// </summary>
        private void OnShowKeySkillUI()
        {
        }

        /// <summary>
        /// Uses the language panel if one exists; otherwise a scene-language message is broadcast.
        /// </summary>
        public void ShowSelectLauguageUI()
        {   
            // The field is set to null by DestorySelectLauguageUI, which sends later calls to the
            // broadcast branch.
            if (m_selectLanguageUI != null)
            {
                // The panel's Show is called with true.
                m_selectLanguageUI.Show(true);
            }
            else
            {
                // The broadcast carries no payload.
                Global.Messenger.Broadcast(DgMsgID.CHANGE_SCENE_LANGUAGE);
            }
        }

        /// <summary>
        /// Destroying the panel and clearing the field together keeps ShowSelectLauguageUI from
        /// using a destroyed panel.
        /// </summary>
        public void DestorySelectLauguageUI()
        {
            // A null panel means there is nothing to destroy.
            if (m_selectLanguageUI != null)
            {
                // The panel is destroyed through its own Destroy method.
                m_selectLanguageUI.Destroy();
                // Cleared so that ShowSelectLauguageUI falls back to the broadcast.
                m_selectLanguageUI = null;
            }
        }

        /// <summary>
        /// GameObject.Find matches only active objects by name, so once this object is deactivated,
        /// later calls find nothing and do nothing.
        /// </summary>
        public void HideDownLoadUI()
        {
            // The lookup is by name across loaded scenes, which costs more the larger the scene
            // is.
            GameObject go = GameObject.Find("ugui_download");
            // When no active object has that name, nothing happens.
            if (go != null)
            {
                // The object is deactivated, not destroyed, so it can be turned back on.
                go.SetActive(false);
            }
        }

    }
}
