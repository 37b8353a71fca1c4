using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using protocol;
using Xunit;

namespace JalreRia.Tests
{
    // The activity, pass, mall and store models, fed as the controllers hand the answers on, and
    // read through the first commit's red point conditions and items.
    [Collection("ModelLayer")]
    public class ActivityTests
    {
        public ActivityTests()
        {
            ModelLayer.Clear();
            Assert.NotNull(ModelLayer.Instance);
        }

        private static ProductItem FreeProduct(int mallId, int maxTimes)
        {
            ProductItem product = new ProductItem { mall_id = mallId, sub_id = 1, seat_id = 2, is_free = 1, max_buy_times = maxTimes };
            product.price.Add(new ItemCountInfo());
            return product;
        }

        // The gift store tab lights for a free product while it has purchases left; the buy
        // answer that uses them up turns it dark.
        [Fact]
        public void GiftStoreTabLightsForAFreeProductUntilItIsBoughtOut()
        {
            VIPData vip = ModelLayer.Instance.vipData;
            C2SMallInfoResponse info = new C2SMallInfoResponse { mall_info = new MallListInfo { mall_id = 7 } };
            SubMallConfigInfo sub = new SubMallConfigInfo { sub_id = 1 };
            sub.products.Add(FreeProduct(7, 1));
            info.mall_info.submalls.Add(sub);
            vip.RefreshMallGiftData(info);
            vip.SetMallOpen(7);
            MallTagCondition condition = new MallTagCondition(7, MoneyStoreType.MoneyStoreType_giftStore);
            int n;
            Assert.True(condition.CheckCondition(out n));

            vip.RefreshMallProductBuyInfo(new C2SMallBuyResponse { buy_info = new ProductBuyInfo { mall_id = 7, sub_id = 1, seat_id = 2, buy_times = 1 } });
            Assert.False(condition.CheckCondition(out n));
        }

        // Before the mall is opened, its entry's red point from the mall list decides.
        [Fact]
        public void ClosedMallFollowsTheListsRedPoint()
        {
            C2SMallListResponse list = new C2SMallListResponse();
            list.mall_list.Add(new MallConfigInfo { mall_id = 3, mall_type = (int)MoneyStoreType.MoneyStoreType_monthCard, red_point = new RedPoint { type = 1 } });
            ModelLayer.Instance.vipData.RefreshMallListData(list);
            int n;
            Assert.True(new MallTagCondition(3, MoneyStoreType.MoneyStoreType_monthCard).CheckCondition(out n));
            Assert.False(new MallTagCondition(4, MoneyStoreType.MoneyStoreType_monthCard).CheckCondition(out n));
        }

        // A month card with daily rewards left lights its condition; a running card also gives
        // its privilege.
        [Fact]
        public void MonthCardWithDailyRewardsLights()
        {
            VIPData vip = ModelLayer.Instance.vipData;
            MallMonthCardCondition condition = new MallMonthCardCondition((int)MonthCardType.GOLD);
            int n;
            Assert.False(condition.CheckCondition(out n));
            Assert.True(vip.GetMonthCardInfoDailyChange());

            MonthCardInfo card = new MonthCardInfo { type = (int)MonthCardType.GOLD, daily_reward_count = 1, expire_at = (int)(TimeUtil.TimeStamp + 3600) };
            vip.UpdateMonthCardGiftBag(new List<MonthCardInfo> { card });
            Assert.True(condition.CheckCondition(out n));
            Assert.False(vip.GetMonthCardInfoDailyChange());
            List<VipCardType> cards = new List<VipCardType>();
            Assert.True(vip.GetVipPrivilege(ref cards));
            Assert.Equal(new List<VipCardType> { VipCardType.Month }, cards);
            Assert.False(vip.GetVipPrivilege(VipPrivilegeType.MONTHCARD_NUMBER_TWO));
        }

        // The pass info answer names the season; its level reward condition lights while a level
        // above the claimed one waits, and the claim answer's state turns it off.
        [Fact]
        public void PassLevelRewardLightsUntilClaimed()
        {
            BattlePassData pass = ModelLayer.Instance.battlePassData;
            C2SBattlePassInfoResponse response = new C2SBattlePassInfoResponse { info = new BattlePassInfo { id = 12, level = 5, common_reward_level = 3 }, level_exp = 100 };
            pass.SetBattlePassInfo(0, response);
            Assert.Equal(12, pass.GetSeasonBattlePassId());
            BattlePassLevelRewardCondition condition = new BattlePassLevelRewardCondition();
            int n;
            Assert.True(condition.CheckCondition(out n));

            pass.refreshBattlePassInfo(12, new BattlePassInfo { id = 12, level = 5, common_reward_level = 5 });
            Assert.False(condition.CheckCondition(out n));
            Assert.Equal(100, pass.GetBaseBattlePassInfo(12).levelExp);
        }

        // A campaign's unit flagged by the server lights its new mark; the unit's own state with
        // nothing to claim turns it off.
        [Fact]
        public void CampaignUnitRedPointFollowsItsState()
        {
            C2SCampaignListResponse list = new C2SCampaignListResponse();
            CampaignScheduleInfo campaign = new CampaignScheduleInfo { id = 2, name = "cam" };
            campaign.units.Add(new CampaignUnitInfo { id = 30, type = ActivityModuleType.LOGIN_REWARD, red_point = true });
            list.campaigns.Add(campaign);
            ActivityCollect collect = new ActivityCollect((int)ActivityGroupType.ACTIVITY, list);
            ActivitySecTagCondition condition = new ActivitySecTagCondition((int)ActivityGroupType.ACTIVITY, 2, 30, TagType.newMark);
            int n;
            Assert.True(condition.CheckCondition(out n));

            ActivitySchedule schedule = null;
            ActivityModule_base unit = collect.GetActivityModule(30, ref schedule);
            Assert.Equal("UGUI_AcitityTemp_loginRewardCtrl", unit.GetActivityCtrlByType());
            CampaignLoginInfo login = new CampaignLoginInfo();
            login.missions.Add(new MissionInfo { mission_id = 1, status = SC_Mission_Status.REWARD });
            unit.SetRedPoint(login);
            Assert.False(condition.CheckCondition(out n));
        }

        // A campaign's store shows its sub-store by name in the store node item.
        [Fact]
        public void CampaignStoreShowsItsSubStoreName()
        {
            CampaignStoreConf conf = new CampaignStoreConf { id = 5, store_name = "Fair" };
            conf.stores.Add(new CampaignStoreConf.SecStore { store_id = 51, store_name = "Daily" });
            StoreTask task = ModelLayer.Instance.storeModelData.AddCampaignStoreConf(conf);

            UGUI_storeNodeItem item = new UGUI_storeNodeItem();
            item.SetObjUI(UnityEngine.Placeholder.Prefab("storeNode"));
            item.InitView(task.secStoreIDList[0], true, null, id => { });
            Assert.Equal("Daily", item.txt_Text.GetComponent<UGUITMPHDLabel>().text);
            Assert.Equal("Daily", ModelLayer.Instance.storeModelData.GetStoreData(51).storeName);
        }

        // The advance routine controller opens a stage that has tasks.
        [Fact]
        public void AdvanceRoutineStageWithTasksIsOpen()
        {
            C2SNewAdvanceRoutineActivityInfoResponse response = new C2SNewAdvanceRoutineActivityInfoResponse();
            AdvanceRoutineActivityConfig stage = new AdvanceRoutineActivityConfig { activity_id = 1 };
            stage.tasks.Add(new AdvanceRoutineActivityTaskConfig { task_id = 9 });
            response.configs.Add(stage);
            response.configs.Add(new AdvanceRoutineActivityConfig { activity_id = 2 });
            ModelLayer.Instance.advanceRoutineData.UpdateAdvanceRoutineInfo(response);

            UGUI_AdvanceRoutineActivityCtrl ctrl = new UGUI_AdvanceRoutineActivityCtrl();
            Assert.True(ctrl.CheckAdvanceRoutineActivityById(1));
            Assert.False(ctrl.CheckAdvanceRoutineActivityById(2));
        }

        // A magic gift pack stays on offer until its last offer is taken.
        [Fact]
        public void GiftPackLeavesTheOfferWhenAllIsTaken()
        {
            LuckPackInfo pack = new LuckPackInfo { luck_id = 4, end_time = TimeUtil.TimeStamp + 600, cur_index = 1 };
            pack.units.Add(new LuckPackUnitConf { index = 0 });
            pack.units.Add(new LuckPackUnitConf { index = 1 });
            LuckPackData data = ModelLayer.Instance.luckPackData;
            data.ResetAllServerInfo(new List<LuckPackInfo> { pack });
            Assert.Single(data.GetCurActiveInfos());

            data.UpdateLuckPackUnit(4, 1);
            Assert.Empty(data.GetCurActiveInfos());
        }

        // The days info that the login broadcasts reaches the seven-day login model.
        [Fact]
        public void DaysInfoReachesTheSevenDayLogin()
        {
            Messenger.Broadcast<DaysInfo>(DgMsgID.DaysInfo, new DaysInfo { reward_times = 3, today_rewarded = true });
            SevenDaysLoginModel model = ModelLayer.Instance.sevenDaysLoginModel;
            Assert.Equal(3, model.mRewardTimes);
            Assert.False(model.CanRewardToday());
        }
    }
}
