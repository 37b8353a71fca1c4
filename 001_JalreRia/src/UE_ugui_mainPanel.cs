/*
 * Main-screen panel made of five sub-views, one per screen corner or edge, that are built in
 * Create and then shown, refreshed, updated, hidden and destroyed together. On its first Show each
 * sub-view receives mainButtonActionEvent as its shared button handler; later Shows only
 * reactivate the root and broadcast ShowCombine. The handler turns a button type into an action:
 * opening another screen through Messenger broadcasts, calling a controller, or showing a "not
 * open" prompt. Clicks share one debounce (bClick, clickTimeStamp) that OnUpdate releases after
 * about one second. Create must run before Show, Hide, OnUpdate or OnDestroy, since these use the
 * sub-views without null checks.
 */
using System.Collections.Generic;
using DG;
using GameData;
using GameModel;
using net;
using ProtoBuf;
using protocol;
using Spine.Unity;
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_ugui_mainPanel : UE_ugui_mainPanel_base
    {
        private UE_ugui_main_playerInfo playerInfo;
        private UE_ugui_main_ActivityInfo ActivityInfo;
        private UE_ugui_main_FunctionInfo FunctionInfo;
        private UE_ugui_main_BaseSystemInfo BaseSystemInfo;
        private UE_ugui_main_TaskInfo TaskInfo;

        /// <summary>
        /// False until the first Show. It decides between a full Show of every sub-view and a light
        /// refresh.
        /// </summary>
        private bool bShow = false;

        //按钮点击缓冲。
        private bool bClick = false;
        private long clickTimeStamp = 0;
        #region 声明
        public override bool Create()
        {
            // The sub-views are built whatever OnCreate returns, and that result is passed back
            // unchanged.
            bool result = OnCreate();

            //创建子部件
            if (this.playerInfo == null)
            {
                // InitPlayerInfoView builds all five sub-views together, so a null playerInfo
                // means none exist yet, and a second Create does not rebuild them.
                InitPlayerInfoView();
            }

            return result;
        }
        #endregion 声明

        #region HideChatBar
        private void HideChatBar()
        {
        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_hide, "UGUI_ChatCtrl");
        }
        #endregion HideChatBar

        #region ShowChatBar
        public void ShowChatBar()
        {
            ChatScene chatScene = new ChatScene();
            // The chat bar is placed at the position given by the bottom sub-view and opens on the
            // world channel.
            chatScene._position = this.BaseSystemInfo.GetChatPosition();
            chatScene._channel = (GameModel.eServerChannel)ChatChannel.CHAT_CHANNEL_WORLD;
            Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestStatic, "UGUI_ChatCtrl", chatScene);
        }
        #endregion ShowChatBar

        #region Show
        public override void Show(object arg = null)
        {
            // Clearing the debounce on Show means a click made just before the panel was hidden
            // does not block the first click after it returns.
            bClick = false;
            //动态刷新变量值决定按钮是否显示。
            Button_DynamicControl();
            //默认隐藏聊天界面
            BaseSystemInfo.HideChat();
            //显示的时候需要检查是否需要显示聊天栏
            if (ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.Chat))
            {
                // Chat is hidden first and then reopened only when the chat system is open for the
                // player, so a closed system leaves no bar behind.
                ShowChatBar();
            }


            //触发相机大小/////
            //基准相机只读模式缩放 1920x1080等于20
            InitCamera();

            if (!bShow)
            {
            //创建界面部件
            bShow = true;
            // Every sub-view gets the same mainButtonActionEvent delegate, so all their buttons
            // share one debounce and one dispatch.
            playerInfo.Show(mainButtonActionEvent, ClickPlayerInfo, this);
            ActivityInfo.Show(mainButtonActionEvent, this);
            FunctionInfo.Show(mainButtonActionEvent, this);
            BaseSystemInfo.Show(mainButtonActionEvent, this);
            TaskInfo.Show(mainButtonActionEvent, this);
            }
            else
            {
                //刷新UI界面。
                if (this.m_objUI!=null && !this.m_objUI.activeSelf )
                {
                    this.m_objUI.SetActive(true);
                }
                // On later shows the sub-views are not shown again; ShowCombine is broadcast
                // instead.
                Global.Messenger.Broadcast(DgMsgID.ShowCombine);
            }


            // The city camera is reset only when a city game and its entity manager exist.
            if(WorldManager.Instance().m_CityGame!=null && WorldManager.Instance().m_CityGame.city.entityManager!=null )
                WorldManager.Instance().m_CityGame.city.entityManager.ResetCityCamera();


           // base.Show runs last, after the sub-views and cameras are set up.
           base.Show(arg);
        }
        #endregion Show

        #region PlayerInfo Click
        public void ClickPlayerInfo()
        {
            // Uses the same bClick flag as mainButtonActionEvent, so a main button click also
            // blocks the player head for about a second, and the reverse.
            if(!bClick)
            {
                bClick = true;
                clickTimeStamp = TimeUtil.GetMillTimeStamp();
            }
            else
            {
                return;
            }
      
            UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData();
        }
        #endregion PlayerInfo Click
		
        #region MagicGift
        public void RefreshMagicGift()
        {
            // The task sub-view may not exist yet, so the refresh is skipped before Create.
            if (TaskInfo!=null)
            {
                TaskInfo.RefreshActivityLimitTimeBtn();
                TaskInfo.RefreshRedPoint();
            }
        }
        #endregion MagicGift

        #region CheckAutoOpenUI
        public void CheckAutoOpenUI()
        {
            // Nothing opens automatically while the most recent UI in history is the plot rename
            // screen.
            if (UIHistory.GetLastShowKey(0) == "UIPlotRenameCtrl")
            {
                return;
            }

            //自动打开7日登录奖励领取界面
            if (ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.sevenDaysLogin) 
                && !UE_ugui_mainCtrl.bAutoOpenActivity 
                && ModelLayer.Instance.sevenDaysLoginModel.mRewardTimes < (int)(Table.GetServerConfig(218).num) 
                && !ModelLayer.Instance.sevenDaysLoginModel.mbTodayRewards)
            {
                Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_SevenDaysLoginActivityCtrl");
                UE_ugui_mainCtrl.bAutoOpenActivity = true;
            }


            //自动打开黄钻礼包界面
            if (ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.MonthCard))
            {
                List<ItemData> itemDataList = new List<ItemData>();
                // GetMonthCardReward fills the list and returns true when there is something to
                // show; the dialog gets the filled list.
                if (vipData.GetMonthCardReward(ref itemDataList))
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_MonthCard_dailyDialogCtrl", new object[] { itemDataList });
                }
            }

            //自动打开限时魔法礼包界面
            List< LuckPackUnitInfo> luckPackInfos = ModelLayer.Instance.luckPackData.GetCurActiveInfos();
            // Only the first active lucky pack is opened, using its luckId.
            if (luckPackInfos.Count > 0)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestStatic, "UGUI_magicGiftCtrl",new object[] {luckPackInfos[0].luckId});
            }
            // Unlike RefreshMagicGift, this calls TaskInfo without a null check, so it needs
            // Create to have run.
            TaskInfo.RefreshActivityLimitTimeBtn();
        }
        #endregion CheckAutoOpenUI

        #region BtnDynamicShow
        //变化图标在这里控制
        public void Button_DynamicControl()
        {
            //客服通过变量控制
            DataLayer.Instance.mainButtonData.SetButtonVisible(MainViewButtonType.MainViewButtonType_Service, ConfigData.bShowKFBtn);
        }
        #endregion BtnDynamicShow

        #region InitCamera
        private void InitCamera()
        {
            // Without a camera node, the field of view is left as it is.
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
            {
                return;
            }

            // Passing true lets GetComponentInChildren find the camera on inactive children too.
            var _camera = WorldManager.Instance().uiSceneManager.GetpCameraNode().GetComponentInChildren<Camera_Sidescroll>(true);
            if (_camera !=null)
            {
                _camera.CurCamera.fieldOfView = 20;
            }
        }
        #endregion InitCamera

        #region 按钮触发事件。
        #region mainButtonActionEvent
        private void mainButtonActionEvent(MainViewButtonType type)
        {
            switch (type)
            {
                // Pet and Chat skip the debounce; every other type must pass it, and a second
                // click within the window returns before any sound or action.
                case MainViewButtonType.MainViewButtonType_Pet:
                case MainViewButtonType.MainViewButtonType_Chat:
                    {

                    }
                    break;
                default:
                    {

                        if (!bClick)
                        {
                            bClick = true;
                            clickTimeStamp = TimeUtil.GetMillTimeStamp();
                        }
                        else
                        {
                            return;
                        }
                       
                    }
                    break;
            }

            // The sound plays only after the debounce passes.
            PlayStandardButtonSound();
            List<ENSystemID> ids = mainButtonData.GetSysidByType(type);
            // A type with no mapped system ids does nothing, with no prompt.
            if (ids == null || ids.Count == 0)
            {
                return;
            }

            ENSystemID sysid = ENSystemID.SysIDNULL;
            // Only a type mapped to exactly one system is checked for being open. With several
            // ids, sysid stays SysIDNULL and the check is skipped.
            if (ids.Count == 1)
            {
                sysid = ids[0];
            }

            if (sysid != ENSystemID.SysIDNULL)
            {
                if (!SysOpenModel.IsSystemOpen(sysid))
                {
                    SysOpenModel.SystemNotOpenShow(sysid);
                    return;
                }
            }

            // Cases that set this to false end with the FunctionNotOpen prompt: PlayerHead,
            // BackLobby, Add, Pet, Shop, Popularity, and StarRoad when the gold store is closed.
            bool isOpenFunc = true;

            switch (type)
            {
                case MainViewButtonType.MainViewButtonType_PlayerHead:
                    isOpenFunc = false;
                    break;
                case MainViewButtonType.MainViewButtonType_BackLobby:
                    isOpenFunc = false;
                    break;
                case MainViewButtonType.MainViewButtonType_Service:

                    //客服链接为正确的链接
                    string url = ModelLayer.Instance.platformSdkModel.GetCustomerService(ConfigData.kf_url);
                    LSLog.LogFormat("客服地址:{0}", url);
                    Application.OpenURL(url);

                    break;
                case MainViewButtonType.MainViewButtonType_Add:
                    isOpenFunc = false;
                    break;
                case MainViewButtonType.MainViewButtonType_RechargeEvent:
                    UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>().GetMallListData(MoneyStoreType.MoneyStoreType_none);
                    break;
                case MainViewButtonType.MainViewButtonType_generalActivity:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_AcitityMainCtrl", new object[] { ActivityGroupType.ActivityGroupType_welfare });
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_loginReward:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_SevenDaysLoginActivityCtrl");
                        Welfare_select welfareDefaultOpenType = ModelLayer.Instance.activityTabDisplayData.GetWelfareDefaultOpenType();
                        Global.Messenger.Broadcast<Welfare_select>(DgMsgID.InitView_Welfare, welfareDefaultOpenType);
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_StarRoad:
                    {
                        if (storeModelData.bGoldStoreOpen())
                        {
                            Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_goldStoreCtrl", new object[] { ENSystemID.PackPages });
                        }
                        else
                        {
                            isOpenFunc = false;
                        }
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_MonthCard:
                    {
                        UGUI_MoneyStore_mainCtrl ctrl = UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>();
                        ctrl.GetMallListData(MoneyStoreType.MoneyStoreType_monthCard);
                    }
                    break;

                case MainViewButtonType.MainViewButtonType_DrawCard:
                    {
                        // The draw-card voice line plays only on the first click, because the flag
                        // is cleared right after.
                        if(vipData.bFirstClickDrawCard)
                        {
                            LSSingleton<AudioManager>.Instance.PlayScenarioAudioByID("RAN_xttanbao", true);
                            vipData.bFirstClickDrawCard = false;
                        }
                        Global.Messenger.Broadcast<int>(DgMsgID.InitView_DrawCard, 0);

                    }
                    break;
                case MainViewButtonType.MainViewButtonType_BattlePass:
                    {
                        int SeasonBattlePassId = battlePassData.GetSeasonBattlePassId();
                        // With no info for the current season's pass, the UI is marked as open and
                        // the info is requested from the server. If the pass's end_time is earlier
                        // than the current timestamp, an OutTime tip is shown instead. Otherwise
                        // the main reward page opens.
                        if (battlePassData.GetBattlePassInfo(SeasonBattlePassId) == null)
                        {
                            battlePassData.setUIOpen();
                            loginProData.ReqC2SBattlePassInfoRequest();
                        }
                        else if (battlePassData.GetBattlePassActivityConf(SeasonBattlePassId).end_time < TimeUtil.TimeStamp)
                        {
                            Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestStatic, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("OutTime"));
                        }
                        else
                        {
                            Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_battlePass_mainCtrl", new object[] { BattlePassType.BattlePassType_mainReward });
                        }
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_ActivityNormal:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_AcitityShowCtrl", new object[] { ActivityGroupType.ActivityGroupType_normal });
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_ActivityExchange:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_AcitityShowCtrl", new object[] { ActivityGroupType.ActivityGroupType_exchange });
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_ActivityBinding:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UIBindActivityCtrl");
                        UIOperateManager.Instance().AddUIOperateData(EUIInputType.BindUIClick);
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_ActivityAdvanceRoutine:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_AdvanceRoutineActivityCtrl");
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_ActivityOpenBeta:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_QuestionnaireCtrl");
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_BattleAdventure:
                    {
                        UGUI_ChapterCtrl.Instance.ReqC2SCopyAllInfoRequest();
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_BattleChallenge:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_ChallengeCtrl");
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_BattleHeroTrial:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_ChallengeCtrl", -1);
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_BattlePVP:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_ugui_pvpRankEnterCtrl");
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Strengthen:
                    {
                        UGUI_optimizedRoleCtrl.Instance.ShowOptimizedRoleMain();
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Pet:
                    {
                        isOpenFunc = false;
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Guild:
                    {
                        // A player who has a guild switches to city scene 100; a player without
                        // one requests the guild list instead.
                        if (GuildMyModelData.bHasGuild)
                        {
                            WorldManager.Instance().m_CityGame.SwitchScene((uint)100);
                        }
                        else
                        {
                            UGUI_guildLobbyCtrl.Instance.ReqC2SGuildGuildListRequest();
                        }
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Formation:
                    {
                        UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Friend:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UIMailCtrl");
                        UIOperateManager.Instance().AddUIOperateData(EUIInputType.UITabClick);
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Bag:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_Bag_MainCtrl", new object[] { UIPackType.UIPackType_Item });
                        UIOperateManager.Instance().AddUIOperateData(EUIInputType.BagUIClick);
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Shop:
                    {
                        isOpenFunc = false;
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_RankingList:
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_RankingOverviewCtrl");
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Popularity:
                    {
                        isOpenFunc = false;
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Setup://设置
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UGUI_ugui_GameSettingCtrl");
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Practice://历练
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.NotifyLogic_requestDynamic, "UIPracticeSelectHeroCtrl");
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Mission:
                    { 
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_dailyCtrl", DailyType.Daily);
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_DemonSpirit:
                    {
                        UGUI_demonSpirit_mainCtrl.Instance.RequestDemonSpiritRelation(1);
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Collection:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_collectionCtrl",new object[] { 0});
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Spell:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_spell_mainCtrl", new object[] { SpellType.SpellType_assembly });
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Gem:
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_gemMainCtrl", new object[] { 1 });
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Power:
                    {
                        Global.Messenger.Broadcast<string,object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_fiveEleTalismanCtrl", new object[] { 1 });
                    }
                    break;
                case MainViewButtonType.MainViewButtonType_Equip:
                    {
                        LSSingleton<AudioManager>.Instance.PlayScenarioAudioByID("RAN_xtzhuangbei", true);
                        Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_EquipForgeCtrl", new object[] { 1 });
                    }
                    break;
                default:
                    break;
            }

            // A disabled button still plays the click sound and uses up the debounce before this
            // prompt appears.
            if (!isOpenFunc)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestStatic, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("FunctionNotOpen"));
            }
        }
        #endregion mainButtonActionEvent
        #endregion 按钮触发事件。

        #region 刷新界面数据。
        #region RefreshUI
        public override void RefreshUI(object arg = null)
        {
            // base.RefreshUI runs first. Each sub-view is null-checked because RefreshUI may be
            // called before Create has built them.
            base.RefreshUI(arg);

            if (this.playerInfo !=null)
            {
                this.playerInfo.RefreshRedPoint();
            }

            if (this.ActivityInfo != null)
            {
                this.ActivityInfo.RefreshRedPoint();
            }

            if (this.FunctionInfo!=null)
            {
                this.FunctionInfo.RefreshRedPoint();
            }

            if (this.BaseSystemInfo!=null)
            {
                this.BaseSystemInfo.RefreshRedPoint();
            }

            if (this.TaskInfo!=null)
            {
                // The task sub-view also refreshes its limited-time activity button along with its
                // red point.
                this.TaskInfo.RefreshActivityLimitTimeBtn();

                this.TaskInfo.RefreshRedPoint();
            }
        }
        #endregion RefreshUI
        #endregion 刷新界面数据。

        #region 忽略鼠标/触屏射线。
        #region Hide
        public override void Hide()
        {
            // base.Hide runs before the sub-views hide, and the chat bar is hidden last through a
            // broadcast.
            base.Hide();

            playerInfo.Hide();
            ActivityInfo.Hide();
            FunctionInfo.Hide();
            BaseSystemInfo.Hide();
            TaskInfo.Hide();
            HideChatBar();
        }
        #endregion Hide
        #endregion 忽略鼠标/触屏射线。

        #region 销毁
        public override void OnDestroy()
        {
            // The sub-views are destroyed before base.Destroy releases the panel itself.
            playerInfo.Destroy();
            ActivityInfo.Destroy();
            FunctionInfo.Destroy();
            BaseSystemInfo.Destroy();
            TaskInfo.Destroy();
            base.Destroy();
        }
        #endregion 销毁

        #region 每帧变化检测
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if (bClick)
            {
                //大于一秒解除防抖
                if (TimeUtil.GetMillTimeStamp() - clickTimeStamp > 1000)
                {
                    bClick = false;
                }
            }

            // Each frame is forwarded to all five sub-views in a fixed order.
            playerInfo.OnUpdate();
            ActivityInfo.OnUpdate();
            FunctionInfo.OnUpdate();
            BaseSystemInfo.OnUpdate();
            TaskInfo.OnUpdate();
        }
        #endregion 每帧变化检测

        #region 初始化子界面
        private void InitPlayerInfoView()
        {
            // Each sub-view is bound to its own container: player info top-left, activities
            // top-right, functions bottom-right, base systems bottom, and tasks left.
            GameObject playerObject = this.cont_topleft.gameObject;
            this.playerInfo = new UE_ugui_main_playerInfo();
            this.playerInfo.Create(playerObject);

            GameObject activityObject = cont_topright.gameObject;
            this.ActivityInfo = new UE_ugui_main_ActivityInfo();
            this.ActivityInfo.Create(activityObject);

            GameObject functionObject = cont_bottomright.gameObject;
            this.FunctionInfo = new UE_ugui_main_FunctionInfo();
            this.FunctionInfo.Create(functionObject);

            GameObject baseObject = cont_bottom.gameObject;
            this.BaseSystemInfo = new UE_ugui_main_BaseSystemInfo();
            this.BaseSystemInfo.Create(baseObject);

            GameObject taskObject = cont_left.gameObject;
            this.TaskInfo = new UE_ugui_main_TaskInfo();
            this.TaskInfo.Create(taskObject);


        }
        #endregion 初始化子界面

        #region  DataLayer data
        /// <summary>
        /// These properties read the singletons on every access, so they always return the current
        /// model objects and cache nothing.
        /// </summary>
        MainViewData mainButtonData
        {
            get
            {
                return DataLayer.Instance.mainButtonData;
            }
        }

        PvmModel pvmModel
        {
            get
            {
                return ModelLayer.Instance.pvmModel;
            }
        }
        VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }
        SystemOpenModel SysOpenModel
        {
            get { return ModelLayer.Instance.systemOpenModel; }
        }

        RechargeEventData rechargeData
        {
            get { return ModelLayer.Instance.rechargeEvtData; }
        }

        BattlePassData battlePassData
        {
            get
            {
                return ModelLayer.Instance.battlePassData;
            }
        }
        LoginProtocolData loginProData
        {
            get
            {
                return ModelLayer.Instance.loginProtocolData;
            }
        }
        StoreModelData storeModelData
        {
            get
            {
                return ModelLayer.Instance.storeModelData;
            }
        }
        #endregion

    }
}
