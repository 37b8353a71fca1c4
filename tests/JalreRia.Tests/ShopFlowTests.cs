using System;
using System.Collections.Generic;
using System.IO;
using GameData;
using GameModel;
using Global;
using LitJson;
using protocol;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalreRia.Tests
{
    // The stores and activities as a user reaches them from the main screen, against the seed's
    // goods, prices and currencies; then the limits and time windows the screens rest on.
    [Collection("Frame")]
    public class ShopFlowTests
    {
        const string Ui = "UILayer/Canvas/immediately/";
        const string VipArea = Session.Main + "/topright/vipArea/vip_ScrollView/Viewport/Content/";
        const string GoldGood = Ui + "RUP_goldStore/viewNode/RUP_AcitityTempgoldStore/safetyarea/center/shangpin.ScrollView/Viewport/Content/item0/shangpin_neirong/shangpin_di";

        // A gold-store good is bought with the seed's gold: the store lists the seed's goods, the
        // dialog takes the price in gold, and the answer's reward is shown.
        [Fact]
        public void GoldStoreGoodIsBoughtWithTheSeedsGold()
        {
            using (Session s = new Session())
            {
                Assert.True(ModelLayer.Instance.bagModelData.getItemCount(1) >= 500);
                s.Run("click " + VipArea + "btn_starroad/button");
                Assert.True(Session.Shows<UGUI_goldStoreCtrl>());
                Assert.True(Session.Until(() => ModelLayer.Instance.storeModelData.GetStoreInfo(701) != null));
                s.Run("frames 2", "click " + GoldGood);
                Assert.True(Session.Shows<UGUI_goldStore_dialogCtrl>());
                s.Run("click " + Ui + "RUP_goldStoredialog/safetyarea/center/queren");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                s.AssertNoErrors();
            }
        }

        // A pay-store purchase goes through the pay dialog to the server's pay request and stays
        // unpaid: the stand-in's answer credits nothing.
        [Fact]
        public void PayStorePurchaseStaysUnpaid()
        {
            using (Session s = new Session())
            {
                long diamonds = ModelLayer.Instance.bagModelData.getItemCount(2);
                s.Run("click " + VipArea + "btn_recharge/button");
                Assert.True(Session.Shows<UGUI_MoneyStore_mainCtrl>());
                s.Run("frames 2", "click " + Ui + "RUP_MoneyStoremain/safetyarea/left/btnScrollView/Viewport/Content/item2/normal");
                Assert.True(Session.Shows<UGUI_PayStore_mainCtrl>());
                s.Run("frames 2", "click " + Ui + PayItem);
                Assert.True(Session.Shows<UGUI_Common_GMPay_DialogCtrl>());
                s.Run("click " + Ui + "RUP_CommonGMPayDialog/safetyarea/center/renwujiangli/btn01", "frames 30");
                Assert.Equal(diamonds, ModelLayer.Instance.bagModelData.getItemCount(2));
                s.AssertNoErrors();
            }
        }

        const string PayItem = "RUP_PayStore/safetyarea/center/chongzhi.ScrollView/Viewport/Content/item0/chongzhi";

        // The buy dialog's range is capped by the good's stock left (10 in stock, 5 bought), though
        // the seed's gold would pay for far more.
        [Fact]
        public void GoldStoreDialogIsCappedByTheStockLeft()
        {
            using (Session s = new Session())
            {
                s.Run("click " + VipArea + "btn_starroad/button");
                Assert.True(Session.Until(() => ModelLayer.Instance.storeModelData.GetStoreInfo(701) != null));
                s.Run("frames 2", "click " + GoldGood);
                Assert.True(Session.Shows<UGUI_goldStore_dialogCtrl>());
                UGUI_goldStore_dialogCtrl dialog = UIManager.Instance().GetLayer().GetUICtrl<UGUI_goldStore_dialogCtrl>();
                Slider slider = ((UGUI_goldStore_dialogPanel)dialog.viewer).slider_shuliang_Slider.GetComponent<Slider>();
                Assert.Equal(1f, slider.minValue);
                Assert.Equal(5f, slider.maxValue);
            }
        }

        const string ActivityArea = Session.Main + "/topright/huodongqu/huodongqu_ScrollView/Viewport/Content/";
        const string ShowList = Ui + "RUP_uguiactivityshow/safetyarea/center/ScrollView/Viewport/Content/";
        const string Tabs = Ui + "RUP_uguiActivityMain/safetyarea/left/zuoyeqian01/zuoqiei01_ScrollView/Viewport/Content/";

        // The activity list's second answer binds its items again to the same cells: a tap on an
        // item still opens its template (here the fund, with the seed's tiers and its unpaid buy).
        [Fact]
        public void ReboundActivityItemStillOpensItsTemplate()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_activitynormal/button");
                Assert.True(Session.Shows<UGUI_AcitityShowCtrl>());
                Assert.True(Session.Until(() => ModelLayer.Instance.activitiyModel.GetActivityCollect((int)ActivityGroupType.ActivityGroupType_normal) != null));
                UGUI_ActivityShow show = (UGUI_ActivityShow)UIManager.Instance().GetLayer().GetUICtrl<UGUI_AcitityShowCtrl>().viewer;
                show.OnResponseActivity(ModelLayer.Instance.activitiyModel.GetActivityCollect((int)ActivityGroupType.ActivityGroupType_normal));
                s.Run("click " + ShowList + "item3/huodongrukou");
                Assert.True(Session.Shows<UGUI_AcitityTemp_FundCtrl>());
                UGUI_AcitityTemp_FundPanel fund = (UGUI_AcitityTemp_FundPanel)UIManager.Instance().GetLayer().GetUICtrl<UGUI_AcitityTemp_FundCtrl>().viewer;
                Assert.True(Session.Until(() => fund.txt_time_h44_t1.text == "Level 12"));
                long diamonds = ModelLayer.Instance.bagModelData.getItemCount(2);
                s.Run("click " + Ui + "RUP_uguiactivityshow/viewNode/RUP_openServerFund/safetyarea/center/anniu/fufei_1st01");
                Assert.True(Session.Shows<UGUI_Common_GMPay_DialogCtrl>());
                Assert.Equal(diamonds, ModelLayer.Instance.bagModelData.getItemCount(2));
                s.AssertNoErrors();
            }
        }

        // The rank and luck-treasure templates draw their info answers (the seed's rank list, the
        // draws made), and a draw shows its reward.
        [Fact]
        public void RankAndLuckTreasureShowTheirInfo()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_welfare/button");
                Assert.True(Session.Shows<UGUI_AcitityMainCtrl>());
                s.Run("frames 30", "click " + Tabs + "item1");
                Assert.True(Session.Until(() => GameObject.Find(Tabs + "item1/sec_tab_content/item(Clone)") != null));
                s.Run("frames 30", "click " + Tabs + "item1/sec_tab_content/item(Clone)");
                Assert.True(Session.Shows<UGUI_AcitityTemp_RankCtrl>());
                UGUI_AcitityTemp_RankPanel rank = (UGUI_AcitityTemp_RankPanel)UIManager.Instance().GetLayer().GetUICtrl<UGUI_AcitityTemp_RankCtrl>().viewer;
                Assert.True(Session.Until(() => rank.txt_name_h30_t1.text == "Swiftwind"));
                GameObject.Find(Tabs + "item1/sec_tab_content").transform.GetChild(2).name = "luck";
                s.Run("click " + Tabs + "item1/sec_tab_content/luck");
                Assert.True(Session.Shows<UGUI_AcitityTemp_LuckTreasureCtrl>());
                UGUI_AcitityTemp_LuckTreasurePanel luck = (UGUI_AcitityTemp_LuckTreasurePanel)UIManager.Instance().GetLayer().GetUICtrl<UGUI_AcitityTemp_LuckTreasureCtrl>().viewer;
                Assert.True(Session.Until(() => luck.txt_leijishuliang.text == "3"));
                s.Run("click " + Ui + "RUP_uguiActivityMain/viewNode/RUP_uguiActivityTempLuckTreasure/safetyarea/center/Info/chou1/BTN_chou1");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                s.AssertNoErrors();
            }
        }

        const string Recruit = Ui + "RUP_Recruitcenter/safetyarea/";

        // The recruit button opens the center on its first pool; the high-level pool's wish list
        // and the limited pool's tasks open from the side button each of these pools shows.
        [Fact]
        public void RecruitPoolsOpenTheirWishListAndTasks()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_drawcard/button");
                Assert.True(Session.Shows<UGUI_Recruit_centerCtrl>());
                s.Run("click " + Recruit + "left/zuoyeqian.ScrollView/Viewport/Content/HighLevel/banner", "click " + Recruit + "right/group/node_xinyuandan/xinyuandan");
                Assert.True(Session.Shows<UGUI_Recruit_wiseListCtrl>());
                s.Run("click " + Recruit + "left/zuoyeqian.ScrollView/Viewport/Content/LimitTime/banner", "click " + Recruit + "right/group/node_jiangli/jiangli");
                Assert.True(Session.Shows<UGUI_Recruit_taskCtrl>());
                s.AssertNoErrors();
            }
        }

        // A month card priced in ingots, with none held, shows the top-up tips: its price button
        // opens the pay dialog for a pack with enough ingots, and its close hides the tips.
        [Fact]
        public void MonthCardTopUpTipsOpenThePayDialogAndClose()
        {
            using (Session s = new Session())
            {
                const string Tips = Ui + "RUP_uguigiftStorebuyTipsDialog/safetyarea/center/tishitankuang/";
                s.Run("click " + VipArea + "btn_monthcard/button");
                Assert.True(Session.Shows<UGUI_MonthCard_mainCtrl>());
                s.Run("frames 10", "click " + Ui + "RUP_MonthCardmain/safetyarea/center/monthCardList/monthCardScrollView/Viewport/Content/item0/BTN_jiage");
                Assert.True(Session.Shows<UGUI_giftStore_buyTipsDialogCtrl>());
                s.Run("click " + Tips + "BTN_jiage");
                Assert.True(Session.Shows<UGUI_Common_GMPay_DialogCtrl>());
                s.Run("click " + Tips + "guanbi");
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UGUI_giftStore_buyTipsDialogCtrl>().viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // A done daily task's claim shows the answer's prizes in the task-done tip and the day's
        // activation from the answer.
        [Fact]
        public void DailyTaskClaimShowsItsPrizes()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_drawcard/button");
                Assert.True(Session.Shows<UGUI_Recruit_centerCtrl>());
                s.Run("click " + Recruit + "center/putong/qianwang");
                Assert.True(Session.Shows<UGUI_dailyCtrl>());
                const string Claim = Ui + "RUP_uguidaily/safetyarea/center/sr1/Viewport/Content/0/list/lingqu";
                Assert.True(Session.Until(() => GameObject.Find(Claim) != null));
                s.Run("frames 30", "click " + Claim);
                Assert.True(Session.Until(() => GameObject.Find("UILayer/Canvas/front/RUP_Task_Done/safetyarea/center/rewardParent/item(Clone)") != null));
                Transform cells = GameObject.Find("UILayer/Canvas/front/RUP_Task_Done/safetyarea/center/rewardParent").transform;
                int shown = 0;
                for (int i = 0; i < cells.childCount; i++) if (cells.GetChild(i).gameObject.activeSelf) shown++;
                Assert.Equal(2, shown);
                Assert.Equal(40, ModelLayer.Instance.growthGuideModel.Day_ActivationPoint);
                s.AssertNoErrors();
            }
        }

        // A finished task with only card conversions, queued before a task with rewards, keeps its
        // conversions out of that task's popup.
        [Fact]
        public void TaskDonePopupTakesOnlyItsOwnTasksConversions()
        {
            Type ctrlType = typeof(UISystem).Assembly.GetType("JalreRia.UITaskDoneTipCtrl", true);
            object ctrl = Activator.CreateInstance(ctrlType, true);
            var queue = (Dictionary<int, C2SSubmitCommonMissionResponse>)ctrlType.GetField("completeTaskId").GetValue(ctrl);
            C2SSubmitCommonMissionResponse convertOnly = new C2SSubmitCommonMissionResponse();
            convertOnly.prize_convert_item.Add(new ConvertItem { item_id = 9220, count = 1 });
            C2SSubmitCommonMissionResponse withPrize = new C2SSubmitCommonMissionResponse();
            withPrize.prize_show_item.Add(new PrizeShowItem { item_id = 1001, count = 2 });
            queue.Add(1, convertOnly);
            queue.Add(2, withPrize);

            object[] shown = null;
            Callback<string, object> onShow = (name, arg) => { if (name == "UITaskDoneTipCtrl") shown = (object[])arg; };
            Messenger.AddListener<string, object>(DgMsgID.UGUIShow, onShow);
            try
            {
                ctrlType.GetMethod("CheckTaskCompleteTip").Invoke(ctrl, null);
            }
            finally
            {
                Messenger.RemoveListener<string, object>(DgMsgID.UGUIShow, onShow);
            }
            Assert.Single((List<PrizeShowItem>)shown[0]);
            Assert.Empty((List<ConvertItem>)shown[1]);
        }

        // The seven-day login's claim of day 1 (a tap on its item's icon, inside the day's button)
        // shows the answer's reward; closing it previews tomorrow's hero (day 2's card), whose four
        // skills the preview lists.
        [Fact]
        public void SevenDayClaimShowsTheRewardThenTomorrowsHero()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_loginreward/button");
                Assert.True(Session.Shows<UGUI_SevenDaysLoginActivityCtrl>());
                s.Run("frames 10", "click \"UILayer/Canvas/defer_2/RUP_sevenloginmain/safetyarea/center/list/sevenItem1/btn_whole/kelingqu/middle/daoju/RUP_ItemIconTongYongRound(Clone)/container/mask/img_herohead\"");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                s.Run("frames 30", "click " + Ui + "RUP_CommonItemDialog/safetyarea/center/closed");
                UGUI_GeneralPreviewPanelCtrl preview = UIManager.Instance().GetLayer().GetUICtrl<UGUI_GeneralPreviewPanelCtrl>();
                Assert.True(Session.Until(() => preview.viewer != null && preview.viewer.IsShow));
                Assert.Equal(9601, ((UGUI_GeneralPreviewPanel)preview.viewer).m_curBuddyId);
                Assert.Equal(1, ModelLayer.Instance.sevenDaysLoginModel.mRewardTimes);
                // the icon's tap traces itself as an emphasised error ("!!! ... !!!")
                Assert.Empty(s.errors.FindAll(e => !e.Contains("!!!")));
            }
        }

        // The battle pass's claim-all asks for its reward dialog by the controller's name: it shows
        // the answer's prize and the higher pass's extra items with their price.
        [Fact]
        public void BattlePassClaimAllShowsTheRewardDialog()
        {
            using (Session s = new Session())
            {
                const string Dialog = Ui + "RUP_CommonItemDialogWithTips/safetyarea/center/";
                s.Run("click " + ActivityArea + "btn_battlepass/button");
                Assert.True(Session.Shows<UGUI_battlePass_mainRewardCtrl>());
                s.Run("frames 10", "click " + Ui + "RUP_battlePassmainReward/safetyarea/center/lingqu_1st01");
                Assert.True(Session.Shows<UE_Common_ItemDialogWithTipsCtrl>());
                TMPro.TextMeshProUGUI prize = GameObject.Find(Dialog + "content/ScrollView/Viewport/Content/item0/daojukuang_big/shuliang_h30").GetComponent<TMPro.TextMeshProUGUI>();
                Assert.True(Session.Until(() => prize.text == "x1000"));
                Assert.Equal("¥68", GameObject.Find(Dialog + "btn_Pay/content/Text").GetComponent<TMPro.TextMeshProUGUI>().text);

                // the buy screen's price asks for the GM pay dialog with its text, price and pay
                s.Run("click " + Ui + "RUP_battlePassmainReward/safetyarea/center/goumai_1st01");
                Assert.True(Session.Shows<UGUI_battlePass_buyBPCtrl>());
                s.Run("frames 5", "click " + Ui + "RUP_battlePassbuyBP/safetyarea/center/haohua/diancang_btn/diancang_jiage_2nd01");
                Assert.True(Session.Shows<UGUI_Common_GMPay_DialogCtrl>());
                s.AssertNoErrors();
            }
        }

        // A pass-store good opens its own buy dialog (the good's price and stock left), and its
        // confirm shows the answer's reward and closes the dialog.
        [Fact]
        public void BattlePassStoreGoodIsExchanged()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_battlepass/button", "frames 10", "click " + Ui + "RUP_battlePassmain/safetyarea/left/btnScrollView/Viewport/Content/item2/normal");
                Assert.True(Session.Shows<UGUI_battlePass_storeCtrl>());
                s.Run("frames 10", "click " + Ui + "RUP_battlePassstore/safetyarea/center/shangpin.ScrollView/Viewport/Content/item0/shangpin_neirong/shangpin_di");
                Assert.True(Session.Shows<UGUI_battlePass_storeDialogCtrl>());
                const string Dialog = Ui + "RUP_battlePassstoreDialog/safetyarea/center/";
                Assert.Equal("500", GameObject.Find(Dialog + "goumaijiage/shoumaijiage_h34").GetComponent<TMPro.TextMeshProUGUI>().text);
                Assert.Equal("5", GameObject.Find(Dialog + "goumai/tiaozheng/shuliang_right").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("click " + Dialog + "queren");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UGUI_battlePass_storeDialogCtrl>().viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        const string Cards = Ui + "RUP_MonthCardmain/safetyarea/center/monthCardList/monthCardScrollView/Viewport/Content/";

        // The seed's running month card (three days left, a day's reward waiting) is claimed: the
        // answer's reward is shown and the card shows its reward as claimed.
        [Fact]
        public void MonthCardDailyRewardIsClaimed()
        {
            using (Session s = new Session())
            {
                s.Run("click " + VipArea + "btn_monthcard/button");
                Assert.True(Session.Shows<UGUI_MonthCard_mainCtrl>());
                s.Run("frames 10", "click " + Cards + "item1/bath/BTN_lingqu");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.True(Session.Until(() => GameObject.Find(Cards + "item1/bath/BTN_yilingqu") != null));
                Assert.Equal(0, ModelLayer.Instance.vipData.GetMonthCardInfo(MonthCardType.common).daily_reward_count);
                s.AssertNoErrors();
            }
        }

        // The running card's privilege screen shows it opened; its renew lists the renewal reward
        // and goes to the pay dialog at the card's price, which stays unpaid.
        [Fact]
        public void MonthCardRenewGoesToThePayDialog()
        {
            using (Session s = new Session())
            {
                const string Main = Ui + "RUP_MonthCardmain/safetyarea/center/";
                s.Run("click " + VipArea + "btn_monthcard/button", "frames 10", "click " + Main + "tequan/BTN_tequan");
                Assert.True(Session.Shows<UGUI_MonthCard_privilegeCtrl>());
                Assert.True(((UGUI_MonthCard_privilege)UIManager.Instance().GetLayer().GetUICtrl<UGUI_MonthCard_privilegeCtrl>().viewer).txt_yikaitong_h28_t1.gameObject.activeSelf);
                Assert.Equal("Ends in 3 days", GameObject.Find(Cards + "item1/bath/xinshitishi/shengyu_h28_t1").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("click " + Cards + "item1/bath/chakan_size70");
                Assert.True(Session.Shows<UGUI_MonthCard_renewDialogCtrl>());
                const string Renew = Ui + "RUP_MonthCardrenewDialog/safetyarea/center/";
                Transform renewal = GameObject.Find(Renew + "jiangli_xinxi.ScrollView/Viewport/Content").transform;
                Assert.True(Session.Until(() => renewal.childCount > 0));
                Assert.Equal("30", renewal.GetChild(renewal.childCount - 1).Find("container/txt_itemnumber").GetComponent<TMPro.TextMeshProUGUI>().text);
                long diamonds = ModelLayer.Instance.bagModelData.getItemCount(2);
                s.Run("click " + Renew + "BTN_1st01");
                Assert.True(Session.Shows<UGUI_Common_GMPay_DialogCtrl>());
                s.Run("click " + Ui + "RUP_CommonGMPayDialog/safetyarea/center/renwujiangli/btn01", "frames 30");
                Assert.Equal(diamonds, ModelLayer.Instance.bagModelData.getItemCount(2));
                s.AssertNoErrors();
            }
        }

        // A single recruit shows the drawn hero (its name from the hero table); the show's back
        // goes on to the hero's card on the result, whose tap closes it.
        [Fact]
        public void RecruitDrawShowsTheHeroThenItsCard()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_drawcard/button", "frames 10", "click " + Recruit + "bottom/chou1/BTN_1st01");
                Assert.True(Session.Shows<UGUI_Recruit_rewardCtrl>());
                Assert.True(Session.Until(() => Session.Shows<UGUI_Recruit_showCtrl>()));
                Assert.Equal("Wandering Monk", GameObject.Find(Ui + "RUP_Recruitshow/safetyarea/topleft/name").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("click " + Ui + "RUP_Recruitshow/safetyarea/back");
                const string Card = Ui + "RUP_Recruitreward/safetyarea/center/cardItem_base/node/zhengka/name";
                Assert.True(Session.Until(() => GameObject.Find(Card) != null));
                Assert.Equal("Wandering Monk", GameObject.Find(Card).GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("frames 200", "click " + Ui + "RUP_Recruitreward/safetyarea/zhuangbei_beijing01");
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UGUI_Recruit_rewardCtrl>().viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // The high-level pool's wish list offers the other hero of its wish set; the chosen one
        // takes the slot, and the answer's list (that hero) reaches the pool's draw info.
        [Fact]
        public void RecruitWishListTakesTheChosenHero()
        {
            using (Session s = new Session())
            {
                const string Wish = Ui + "RUP_RecruitwiseList/safetyarea/center/";
                s.Run("click " + ActivityArea + "btn_drawcard/button", "frames 10", "click " + Recruit + "left/zuoyeqian.ScrollView/Viewport/Content/HighLevel/banner", "click " + Recruit + "right/group/node_xinyuandan/xinyuandan");
                Assert.True(Session.Shows<UGUI_Recruit_wiseListCtrl>());
                s.Run("frames 5", "click " + Wish + "choose/YXchi.ScrollView/Viewport/Content/RUP_ItemIconTongYong(Clone)/container/img_itemicon", "click " + Wish + "BTN_queren", "frames 20");
                Assert.Equal(9220, ModelLayer.Instance.drawCardModel.getCardDrawInfoByType(RecruitCenterType.HighLevel).wish_list[0].wish_id);
                Assert.Equal("card_9220", GameObject.Find(Wish + "xinyuancao.ScrollView/Viewport/Content/RUP_ItemIconTongYong(Clone)/container/img_itemicon").GetComponent<Image>().sprite.name);
                s.AssertNoErrors();
            }
        }

        // The week's tier that the seed's weekly activity reaches is claimed (the claim answered
        // with that tier, as the seed's answer is the daily chest's): its reward is shown and the
        // tier reads as claimed.
        [Fact]
        public void WeekAwardIsClaimed()
        {
            JsonData seed = JsonMapper.ToObject(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
            JsonData answer = seed["responses"]["C2SPeriodMissionActivationRewardResponse"];
            answer["activationInfo"]["daily_boxes"].Clear();
            answer["activationInfo"]["week_boxes"].Add(703);
            answer["prize_show_item"][0]["item_id"] = 7;
            using (Session s = new Session(seed.ToJson()))
            {
                s.Run("click " + ActivityArea + "btn_drawcard/button", "frames 10", "click " + Recruit + "center/putong/qianwang");
                Assert.True(Session.Shows<UGUI_dailyCtrl>());
                s.Run("frames 10", "click " + Ui + "RUP_uguidaily/safetyarea/center/dailyBox/icon_gaojibaoxiang");
                Assert.True(Session.Shows<UGUI_weekAwardsCtrl>());
                const string Tier = Ui + "RUP_uguiweekAwards/safetyarea/center/ScrollView/Viewport/Content/dailyweekItem(Clone)/lingqu";
                Assert.Equal("Claim", GameObject.Find(Tier + "/Text").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("click " + Tier);
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.Equal("Claimed", GameObject.Find(Tier + "/Text").GetComponent<TMPro.TextMeshProUGUI>().text);
                Assert.Contains(703, ModelLayer.Instance.growthGuideModel.GetWeekBox());
                s.AssertNoErrors();
            }
        }

        // A pass level is bought with diamonds at its discount price: the confirm's answer raises
        // the pass to level 3 and says so.
        [Fact]
        public void PassLevelIsBoughtWithDiamonds()
        {
            using (Session s = new Session())
            {
                const string Tips = "UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/";
                s.Run("click " + ActivityArea + "btn_battlepass/button", "frames 10", "click " + Ui + "RUP_battlePassmainReward/safetyarea/center/jianyan/goumaidengji_2nd01");
                Assert.True(Session.Shows<UGUI_battlePass_buyExpCtrl>());
                s.Run("frames 10", "click " + Ui + "RUP_battlePassbuyExp/safetyarea/center/goumai/Viewport/Content/item0/libaoi");
                Assert.Equal("Spend 80 Diamond on this level?", GameObject.Find(Tips + "shuoming1_h34_t5").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("click " + Tips + "btn02", "frames 30");
                Assert.Equal(3, ModelLayer.Instance.battlePassData.GetBattlePassInfo(701).level);
                Assert.Equal("Pass level bought. Done.", GameObject.Find(Tips + "shuoming1_h34_t5").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.AssertNoErrors();
            }
        }

        // A gift-store pack is bought with the seed's diamonds: the buy dialog's confirm shows the
        // answer's reward, and the store redraws the pack's buys left from the answer's count.
        [Fact]
        public void GiftStorePackIsBought()
        {
            using (Session s = new Session())
            {
                s.Run("click " + VipArea + "btn_recharge/button");
                Assert.True(Session.Shows<UGUI_giftStore_mainCtrl>());
                s.Run("frames 5", "click " + Ui + "ugui_giftStoremain/safetyarea/center/leirong.ScrollView/Viewport/Content/item0/tongyong/btn/libaoi");
                Assert.True(Session.Shows<UGUI_giftStore_buyDialogCtrl>());
                s.Run("click " + Ui + "RUP_uguigiftStorebuyDialog/safetyarea/center/BTN_queren");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.Equal("x3", GameObject.Find(Ui + "RUP_CommonItemDialog/safetyarea/center/ScrollView/Viewport/Content/item0/daojukuang_big/shuliang_h30").GetComponent<TMPro.TextMeshProUGUI>().text);
                Assert.Equal("3/5", GameObject.Find(Ui + "ugui_giftStoremain/safetyarea/center/leirong.ScrollView/Viewport/Content/item0/tongyong/keduihuan/shuliang_h24_t1").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.AssertNoErrors();
            }
        }

        // The welfare's gold-store template lists its campaign's store (the store conf answer's
        // sub-store, the store info's goods).
        [Fact]
        public void ActivityGoldStoreListsItsCampaignStore()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_welfare/button", "frames 30", "click " + Tabs + "item8");
                Assert.True(Session.Shows<UGUI_AcitityTemp_goldStoreCtrl>());
                const string Store = Ui + "RUP_uguiActivityMain/viewNode/RUP_AcitityTempgoldStore/safetyarea/center/";
                Assert.True(Session.Until(() => GameObject.Find(Store + "gongneng_name/title_s60_t3").GetComponent<TMPro.TextMeshProUGUI>().text == "Festival shop"));
                Assert.Equal("Diamond", GameObject.Find(Store + "shangpin.ScrollView/Viewport/Content/item1/shangpin_neirong/daojuming_h30").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.AssertNoErrors();
            }
        }

        // The daily tasks' stamina handout, open all day in the seed, is claimed (the task-done tip
        // shows the stamina) and reads as claimed; the achievement tab lists its first category.
        [Fact]
        public void DailyStaminaIsClaimedAndAchievementsListed()
        {
            using (Session s = new Session())
            {
                const string Daily = Ui + "RUP_uguidaily/safetyarea/";
                s.Run("click " + ActivityArea + "btn_drawcard/button", "frames 10", "click " + Recruit + "center/putong/qianwang");
                Assert.True(Session.Shows<UGUI_dailyCtrl>());
                TMPro.TextMeshProUGUI status = GameObject.Find(Daily + "left/zuoqieye/btn_thew/status").GetComponent<TMPro.TextMeshProUGUI>();
                Assert.True(Session.Until(() => status.text == "Claim"));
                s.Run("click " + Daily + "left/zuoqieye/btn_thew");
                Assert.True(Session.Until(() => GameObject.Find("UILayer/Canvas/front/RUP_Task_Done/safetyarea/center/rewardParent/item(Clone)") != null));
                Assert.Equal("Claimed", status.text);
                s.Run("click " + Daily + "left/zuoqieye/chengjiu/chengjiu", "frames 10");
                Assert.Equal("Duelist", GameObject.Find(Daily + "center/sr1/Viewport/Content/0/list/title_h38").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.AssertNoErrors();
            }
        }

        // A done pass task is claimed (the answer's pass is a level up), and a weekly task is
        // refreshed for diamonds after the confirm: the answer's new task takes its place.
        [Fact]
        public void BattlePassTaskIsClaimedAndRefreshed()
        {
            using (Session s = new Session())
            {
                const string Task = Ui + "RUP_battlePasstask/safetyarea/center/renwu.ScrollView/Viewport/Content/item0/";
                s.Run("click " + ActivityArea + "btn_battlepass/button", "frames 10", "click " + Ui + "RUP_battlePassmain/safetyarea/left/btnScrollView/Viewport/Content/item1/normal");
                Assert.True(Session.Shows<UGUI_battlePass_taskCtrl>());
                s.Run("frames 10", "click " + Task + "lingqu_2nd01", "frames 30");
                Assert.Equal(3, ModelLayer.Instance.battlePassData.GetBattlePassInfo(701).level);
                Assert.Equal("0/3", GameObject.Find(Task + "shuliang_h34_t5").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("click " + Task + "paixu/chakanNode/shuaxin", "click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02", "frames 30");
                Assert.Equal("Stage runner", GameObject.Find(Task + "paixu/title_h38_t5").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.AssertNoErrors();
            }
        }

        // An unfinished task of the daily-task-reward template goes where its jump says (the fight
        // task to the rank arena's entry).
        [Fact]
        public void DailyTaskRewardTaskGoesToItsSystem()
        {
            using (Session s = new Session())
            {
                s.Run("click " + ActivityArea + "btn_welfare/button", "frames 30", "click " + Tabs + "item3");
                Assert.True(Session.Shows<UGUI_AcitityTemp_DailyTaskRewardCtrl>());
                s.Run("frames 10", "click " + Ui + "RUP_uguiActivityMain/viewNode/RUP_uguiActivityTempDailyTaskReward/safetyarea/center/renwu.ScrollView/Viewport/Content/item1/qianwang_2nd01");
                Assert.True(Session.Shows<UGUI_ugui_pvpRankEnterCtrl>());
                s.AssertNoErrors();
            }
        }

        // A campaign (or a unit of it) outside its time window is not listed; one with no end
        // stays open.
        [Fact]
        public void ActivitiesOutsideTheirWindowAreNotListed()
        {
            long now = TimeUtil.TimeStamp;
            C2SCampaignListResponse response = new C2SCampaignListResponse();
            response.campaigns.Add(Campaign(1, now - 100, now + 100, Unit(11, now - 100, 0), Unit(12, now - 200, now - 100)));
            response.campaigns.Add(Campaign(2, now - 200, now - 100, Unit(21, now - 200, 0)));
            response.campaigns.Add(Campaign(3, now + 100, now + 200, Unit(31, 0, 0)));
            ActivityCollect collect = new ActivityCollect(1, response);
            List<ActivitySchedule> open = collect.GetOpenSchedules();
            Assert.Single(open);
            Assert.Equal(1, open[0].id);
            Assert.Equal(new[] { 11 }, open[0].GetModules_Id_Name(true).Keys);
        }

        // The login's first entry asks for the month cards and opens the entry's screens: the
        // seed's running card has its day's reward waiting, so its daily dialog pops up listing
        // it; the claim shows the answer's reward and the card reads as claimed. (The entry's
        // screens open once a run: the flag that says so is static, and a session is a new run.)
        [Fact]
        public void LoginPopsTheMonthCardsDailyRewardWhoseClaimWorks()
        {
            UE_ugui_mainCtrl.bAutoOpenActivity = false;
            using (Session s = new Session())
            {
                const string Daily = Ui + "RUP_MonthCarddailyDialog/safetyarea/center/";
                Assert.True(Session.Shows<UGUI_MonthCard_dailyDialogCtrl>());
                Assert.Equal("100", GameObject.Find(Daily + "jiangli_xinxi.ScrollView/Viewport/Content/RUP_ItemIconTongYong(Clone)/container/txt_itemnumber").GetComponent<TMPro.TextMeshProUGUI>().text);
                s.Run("click " + Daily + "BTN_1st01");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UGUI_MonthCard_dailyDialogCtrl>().viewer.IsShow);
                Assert.Equal(0, ModelLayer.Instance.vipData.GetMonthCardInfo(MonthCardType.common).daily_reward_count);
                s.AssertNoErrors();
            }
        }

        static CampaignScheduleInfo Campaign(int id, long start, long end, params CampaignUnitInfo[] units)
        {
            CampaignScheduleInfo c = new CampaignScheduleInfo { id = id, type = 1, name = "c" + id, start_time = start, end_time = end };
            c.units.AddRange(units);
            return c;
        }

        static CampaignUnitInfo Unit(int id, long start, long end)
        {
            return new CampaignUnitInfo { id = id, type = ActivityModuleType.TASK, name = "u" + id, start_time = start, end_time = end };
        }
    }
}
