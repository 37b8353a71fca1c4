/*
 * Drives the recruit center screen: a left tab list of active card-draw pools, a center section
 * styled per pool type, a right section with optional wish or reward buttons, and one-draw and
 * ten-draw buttons. Show takes the requested pool type and part_left builds the sorted tab list
 * and picks a pool. SetItemSelected then redraws the center and right parts, and tab clicks call
 * it directly. The chosen pool is kept in curInfo and curEnterType, which the countdown in
 * OnUpdate and all button handlers read. Draw buttons check the cost item in the bag and either
 * send the draw request through the owning controller or open a purchase, recharge or item-source
 * dialog.
 */
using System.Collections.Generic;
using System.Linq;
using DG;
using GameData;
using protocol;
using Tableload;
using GameModel;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_Recruit_centerPanel : UE_Recruit_center
    {
        /// <summary>
        /// Shortcut to the shared bag model, used to count cost items and currency before a draw.
        /// </summary>
        GameModel.BagData bagModelData
        {
            get { return GameModel.ModelLayer.Instance.bagModelData; }
        }

        GameModel.SystemOpenModel SysOpenModel
        {
            get { return GameModel.ModelLayer.Instance.systemOpenModel; }
        }

        private MiscData miscData
        {
            get { return GameData.DataLayer.Instance.miscData; }
        }

        private LanguageData Languagedata
        {
            get { return GameData.DataLayer.Instance.languageData; }
        }

        private DrawCardModel drawCardModel
        {
            get { return GameModel.ModelLayer.Instance.drawCardModel; }
        }

        /// <summary>
        /// Tab controllers, reused by index across refreshes and only grown, never shrunk, so each
        /// tab child keeps the same controller object.
        /// </summary>
        List<UGUI_recruit_chooseItem> chooseList = new List<UGUI_recruit_chooseItem>();

        /// <summary>
        /// Pooled wish icons now shown in the high-level section; they are handed back with Hide
        /// before a redraw and when the panel hides.
        /// </summary>
        List<UEItemIcon> wishList = new List<UEItemIcon>();

        /// <summary>
        /// Pool type wanted by the caller or last clicked; part_left prefers it when picking which
        /// tab to select.
        /// </summary>
        RecruitCenterType curEnterType;

        /// <summary>
        /// Currently selected pool; read by OnUpdate and every button handler, so it must be set by
        /// part_left before those run.
        /// </summary>
        CardDrawInfo curInfo;

        public override bool Create()
        {
            return OnCreate();
        }

        /// <summary>
        /// Only an args array with at least one entry changes the pool type and redraws. Otherwise
        /// the panel shows whatever it held before. The redraw runs before base.Show.
        /// </summary>
        public override void Show(object arg = null)
        {
            object[] args = arg as object[];
            if (args != null && args.Length > 0)
            {
                curEnterType = (RecruitCenterType)args[0];
                RefreshView();
            }
            base.Show(arg);
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public void RefreshView()
        {
            part_left();
        }

        /// <summary>
        /// Comparison for List.Sort: orders pools by ascending m_nsortId of their card-draw table
        /// row, looked up by draw_type. Equal sort ids compare as 0, so their relative order is not
        /// fixed.
        /// </summary>
        int SorttList(CardDrawInfo target0, CardDrawInfo target1)
        {
            var allConf = tablemgr.Instance.g_oTblCardDraw.m_hTblCardDraw;
            if (allConf[target0.draw_type].m_nsortId < allConf[target1.draw_type].m_nsortId)
            {
                return -1;
            }
            else if (allConf[target0.draw_type].m_nsortId > allConf[target1.draw_type].m_nsortId)
            {
                return 1;
            }
            return 0;
        }

        void part_left()
        {
            //勾选跳过动画
            tog_gouxuan.isOn = drawCardModel.BSkipAnim;
            // Pools flagged as ended are dropped. The loop walks backwards so RemoveAt does not
            // shift entries that are still to be checked.
            var cardInfoList = drawCardModel.getCardDrawDic().Values.ToList();
            for (int i = cardInfoList.Count - 1; i > -1; i--)
            {
                if (cardInfoList[i].ended)
                {
                    cardInfoList.RemoveAt(i);
                }
            }
            cardInfoList.Sort(SorttList);//排序

            // First choice is the pool matching curEnterType; if none matches, curInfo keeps the
            // value from the previous refresh.
            foreach (var item in cardInfoList)
            {
                if (item.draw_type == (int)curEnterType)
                {
                    curInfo = item;
                    break;
                }
            }
            // Picking a pool: with no earlier choice, the first sorted pool is used. An earlier
            // pool still in the list is fetched again from the model so it carries fresh data. One
            // that has since ended falls back to the first pool. For example, with pools sorted as
            // [Normal, HighLevel], a stale LimitTime choice becomes Normal.
            if (curInfo == null)
            {
                curInfo = cardInfoList[0];
            }
            else
            {
                bool canFindInit = false;
                foreach (var item in cardInfoList)
                {
                    if (item.draw_type == curInfo.draw_type)
                    {
                        canFindInit = true;
                        break;
                    }
                }
                if (canFindInit)
                {
                    curInfo = drawCardModel.getCardDrawInfoByType((RecruitCenterType)curInfo.draw_type);
                }
                else
                {
                    curInfo = cardInfoList[0];
                }
            }
            // Setting itemCount lets the scroll view lay out one child per pool. Each child is
            // then paired with the pool at the same index and named after its pool type.
            cont_zuoyeqianScrollView.itemCount = cardInfoList.Count;
            var content = cont_zuoyeqianScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                Transform item = content.GetChild(i);
                item.gameObject.name = ((GameModel.RecruitCenterType)cardInfoList[i].draw_type).ToString();
                UGUI_recruit_chooseItem ctrl;
                if (chooseList.Count > i)
                {
                    ctrl = chooseList[i];
                }
                else
                {
                    ctrl = new UGUI_recruit_chooseItem();
                    chooseList.Add(ctrl);
                }
                // Create rebinds the reused controller to the current child before InitView hands
                // it the pool, its index and the click callback.
                ctrl.Create(item.gameObject);
                ctrl.InitView(cardInfoList[i], i, this, SetItemSelected);
            }
            // Selecting after the loop makes sure every tab controller exists before SetSelected
            // is sent to them.
            SetItemSelected(curInfo);
        }

        /// <summary>
        /// Used both by part_left and as the tab click callback. It marks the chosen tab in every
        /// controller, stores the pool as the current one, then redraws the center and right
        /// sections for it.
        /// </summary>
        public void SetItemSelected(CardDrawInfo info)
        {
            foreach (var item in chooseList)
            {
                item.SetSelected(info);
            }
            curEnterType = (RecruitCenterType)info.draw_type;
            curInfo = info;
            part_center(info);
            part_right(info);
        }


        void part_center(CardDrawInfo info)
        {
            // The card-draw table row for the pool supplies the discount, the cost item and,
            // later, the draw prices.
            StrucCTblCardDraw conf = tablemgr.Instance.g_oTblCardDraw.Get(info.draw_type);

            string textFormat = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_recruit_tip_2", ref textFormat);
            // The discount tip appears only for values strictly between 0 and 100. For example, 80
            // is formatted into the tip text, while 0 or 100 hides it.
            if (conf.m_nDiscount > 0 && conf.m_nDiscount < 100)
            {
                cont_tishi02.gameObject.SetActive(true);
                txt_cailiao_h30_t1.text = string.Format(textFormat, conf.m_nDiscount);
            }
            else
            {
                cont_tishi02.gameObject.SetActive(false);
            }
            // All five type sections are hidden first, so only the section for the chosen type
            // stays visible after the switch.
            cont_xianshi.gameObject.SetActive(false);
            cont_gaoji.gameObject.SetActive(false);
            cont_changzhu.gameObject.SetActive(false);
            cont_xinshou.gameObject.SetActive(false);
            cont_putong.gameObject.SetActive(false);
            // Types outside the switch keep the high-level guide id and show no type section.
            UIShowType uiType = UIShowType.ZhaomuDetail_HighLevel;

            switch ((RecruitCenterType)info.draw_type)
            {
                case RecruitCenterType.NewUser:
                    uiType = UIShowType.ZhaomuDetail_New;
                    cont_xinshou.gameObject.SetActive(true);
                    SetPart_new(info);
                    cont_shuoming.gameObject.SetActive(true);
                    break;
                case RecruitCenterType.Normal:
                    uiType = UIShowType.ZhaomuDetail_Normal;
                    cont_putong.gameObject.SetActive(true);
                    SetPart_normal(info);
                    cont_shuoming.gameObject.SetActive(false);
                    break;
                case RecruitCenterType.HighLevel:
                    uiType = UIShowType.ZhaomuDetail_HighLevel;
                    cont_gaoji.gameObject.SetActive(true);
                    SetPart_high(info);
                    cont_shuoming.gameObject.SetActive(true);
                    break;
                case RecruitCenterType.LimitTime:
                    uiType = UIShowType.ZhaomuDetail_LimitTime;
                    cont_xianshi.gameObject.SetActive(true);
                    SetPart_limitTime(info);
                    cont_shuoming.gameObject.SetActive(true);
                    break;
                case RecruitCenterType.Permanent:
                    uiType = UIShowType.ZhaomuDetail_Permanent;
                    cont_changzhu.gameObject.SetActive(true);
                    SetPart_permanent(info);
                    cont_shuoming.gameObject.SetActive(true);
                    break;
            }

            // Tells the guide system which recruit detail view is now on screen.
            Global.Messenger.Broadcast<object[]>(DgMsgID.NT_Guide_Step_Start, new object[] { uiType });

            // The cost item's icon is taken from the item table, with the atlas chosen by item
            // type, and set on both price images.
            StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(conf.m_nItemID);
            string parentName = UEItemIcon.GetAtlasNameByType(strucCTblItem.m_nType);
            SetSprite(img_10_size60, parentName, strucCTblItem.m_strIcon);
            SetSprite(img_10_size60_1, parentName, strucCTblItem.m_strIcon);
        }
        public void SetPart_new(CardDrawInfo info)
        {
            // New-user pools only swap localized title and name sprites and the background; the
            // draw data is not used.
            SetLanguageSprite(img_numTips, "nobattle", "text_cardTip_xinshou");
            SetLanguageSprite(img_heroTips, "nobattle", "text_cardTip_changzhu2");
            SetLanguageSprite(img_name1, "nobattle", "name_18");
            SetLanguageSprite(img_name2, "nobattle", "name_06");
            SetLanguageSprite(img_name3, "nobattle", "name_05");
            SetRawImage(rimg_zhuangbei_beijing03, "zhuangbei_beijing01_1");
        }
        /// <summary>
        /// Shows the remaining count from s_left_num in the localized count text. It shares the
        /// same text field and background as the permanent section.
        /// </summary>
        public void SetPart_normal(CardDrawInfo info)
        {
            string textFormat = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_recruit_get_count", ref textFormat);
            txt_shuoming_h30_t1_1.text = string.Format(textFormat, info.s_left_num);
            SetLanguageSprite(img_zhaomu_name02, "nobattle", "text_cardTip_putong");
            SetLanguageSprite(img_name07_size60, "nobattle", "name_02");
            SetRawImage(rimg_zhuangbei_beijing03, "zhuangbei_beijing02_3");
        }
        public void SetPart_high(CardDrawInfo info)
        {
            // Redraw order: pooled icons from the last redraw are returned and the list cleared,
            // the scroll count is reset, then one icon per wish entry is taken from the pool at
            // 0.7 scale.
            var buddyJhs = DataLayer.Instance.entityTempData.GetBuddyJhList();
            foreach (var item in wishList)
            {
                item.Hide();
            }
            wishList.Clear();
            cont_xinyuanScrollView.itemCount = 0;
            var content = cont_xinyuanScrollView.scrollRect.content;

            int i = 0;
            foreach (CardDrawInfo.WishItem wishItem in info.wish_list)
            {
                UEItemIcon ctrl = UEItemIcon.GetItemIconInPool(content, new Vector3(0.7f, 0.7f, 0.7f));
                ItemData itemData = new GameData.ItemData();
                itemData.m_nItemID = wishItem.wish_id;

                // The item data is refreshed for the wish id and its count is forced to 1 for
                // display.
                itemData.UpdateItemData(false);
                itemData.count = 1;
                ctrl.OnClickAction = OnClickItemIcon;
                ctrl.Show(itemData);
                // The element badge comes from the buddy template whose card id equals the wish
                // id. When no template matches, template 1 is used.
                int buddyId = 1;
                foreach (var buddyJh in buddyJhs)
                {
                    if (buddyJh.Value.nCardId == wishItem.wish_id)
                    {
                        buddyId = buddyJh.Value.templateid;
                        break;
                    }
                }
                var buddyData = tablemgr.Instance.g_oTblBuddy.Get(buddyId);
                ctrl.SetFiveElementShow(true, (FiveElements)buddyData.m_nFiveElements);
                wishList.Add(ctrl);
                i++;
            }

            string textFormat = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_recruit_get_count", ref textFormat);
            txt_shuoming_h30_t1.text = string.Format(textFormat, info.s_left_num);
            SetLanguageSprite(img_zhaomu_name03_02, "nobattle", "text_cardTip_gaoji");
            SetLanguageSprite(img_zhaomu_name03_01, "nobattle", "text_cardTip_gaoji2");
            SetRawImage(rimg_zhuangbei_beijing03, "zhuangbei_beijing03_2");
        }

        /// <summary>
        /// A click on any wish icon opens the wish list window for the current pool, whichever icon
        /// was clicked.
        /// </summary>
        void OnClickItemIcon(ItemData data)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window, UIInfo.UGUI_Recruit_wiseListCtrl, new object[] { curInfo.draw_type });
        }

        /// <summary>
        /// Limit-time pools write the remaining count to their own text field; the countdown itself
        /// is updated in OnUpdate.
        /// </summary>
        public void SetPart_limitTime(CardDrawInfo info)
        {
            string textFormat = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_recruit_get_count", ref textFormat);
            txt_shuoming_h34_t1.text = string.Format(textFormat, info.s_left_num);
            SetLanguageSprite(img_zhaomu_name04_02, "nobattle", "text_cardTip_xianshi");
            SetLanguageSprite(img_zhaomu_name04_01, "nobattle", "name_15");
            SetRawImage(rimg_zhuangbei_beijing03, "zhuangbei_beijing04_1");
        }
        public void SetPart_permanent(CardDrawInfo info)
        {
            string textFormat = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_recruit_get_count", ref textFormat);
            txt_shuoming_h30_t1_1.text = string.Format(textFormat, info.s_left_num);
            SetLanguageSprite(img_zhaomu_name02_02, "nobattle", "text_cardTip_changzhu");
            SetLanguageSprite(img_zhaomu_name02_01, "nobattle", "text_cardTip_changzhu2");
            SetLanguageSprite(img_name13_size60, "nobattle", "name_16");
            SetRawImage(rimg_zhuangbei_beijing03, "zhuangbei_beijing02_3");
        }

        /// <summary>
        /// Both right-side nodes are hidden first. High-level and permanent pools then show the
        /// wish node, limit-time pools show the reward node, and the other types show neither.
        /// </summary>
        void part_right(CardDrawInfo info)
        {
            cont_node_xinyuandan.gameObject.SetActive(false);
            cont_node_jiangli.gameObject.SetActive(false);

            switch ((RecruitCenterType)info.draw_type)
            {
                case RecruitCenterType.NewUser:
                    break;
                case RecruitCenterType.Normal:
                    break;
                case RecruitCenterType.HighLevel:
                    cont_node_xinyuandan.gameObject.SetActive(true);
                    break;
                case RecruitCenterType.LimitTime:
                    cont_node_jiangli.gameObject.SetActive(true);
                    break;
                case RecruitCenterType.Permanent:
                    cont_node_xinyuandan.gameObject.SetActive(true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the pooled wish icons and clears the list so the next high-level redraw starts
        /// empty. It also ends the guide step opened in part_center.
        /// </summary>
        public override void Hide()
        {
            foreach (var item in wishList)
            {
                item.Hide();
            }
            wishList.Clear();
            Global.Messenger.Broadcast(DgMsgID.NT_Guide_Step_End_03);
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Runs every frame. For pools with draw_type 5 it refreshes the countdown until the
        /// activity's end time.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();

            if (curInfo.draw_type == 5)
            {
                var actConfig = drawCardModel.GetLimitTimeActivityConf();
                
                // The literal format is passed by ref to the language lookup; it is what remains
                // if the lookup does not write to it.
                string textFormat = "活动倒计时：{0}";
                var endTime = TimeUtil.ConvertIntDateTime(actConfig.end_time);

                // Remaining time is the activity end time minus server time. For example, 1 day 3
                // h 5 min 9 s is written as "01", "03", "05", "09" into the localized
                // day-hour-minute-second format.
                var spanTime = endTime - TimeUtil.ServerNow;
                DataLayer.Instance.languageData.GetLanguageTextValue("key_recruit_time_limit", ref textFormat);
                if (endTime > TimeUtil.ServerNow)
                {
                    string timeText = string.Format(PromptData.GetPrompt("TimeFormat_DDHH_MM_SS_Lan"),
                            spanTime.Days.ToString("D2"),
                            spanTime.Hours.ToString("D2"),
                            spanTime.Minutes.ToString("D2"),
                           spanTime.Seconds.ToString("D2"));

                    txt_time_h24_t1.text = string.Format(textFormat, timeText);
                }
                else
                {
                    // Once the end time has passed, the countdown is shown as "00:00:00".
                    txt_time_h24_t1.text = string.Format(textFormat, "00:00:00");
                }
            }

        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.E_Close_A_Window, UIInfo.UGUI_Recruit_centerCtrl);

        }
        /// <summary>
        /// Ten-draw button. With 10 or more cost items the request is sent at once. Otherwise a
        /// zero m_nPrice means the item cannot be bought, so a dialog leads to the item's source
        /// window. A non-zero price offers to buy the missing items with currency.
        /// </summary>
        public override void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_1st01(btnGo);

            var conf = tablemgr.Instance.g_oTblCardDraw.Get(curInfo.draw_type);

            long itemCount = bagModelData.getItemCount(conf.m_nItemID);
            if (itemCount < 10)
            {

                bool sellFlag;

                if (conf.m_nPrice == 0)
                    sellFlag = false;
                else
                    sellFlag = true;

                if (sellFlag)
                {
                    int purchaseId = 6;
                    long  yuanbao = bagModelData.getItemCount(purchaseId);
                    // Currency needed covers only the missing items at the discounted price. For
                    // example, 3 items owned and a discount price of 20 gives (10 - 3) * 20 = 140.
                    long needYB = (10 - itemCount) * conf.m_nDiscountPrice;
                    if (yuanbao >= needYB)
                    {
                        string itemName = GetItemName(conf.m_nItemID);
                        string requestPrompt = string
                            .Format(PromptData.GetPrompt("OpenServerFundBuyTips"), needYB);
                        // Prompt is the formatted cost text, then the missing count, then the item
                        // name, joined with no separators.
                        string prompt =string.Format("{0}{1}{2}", requestPrompt, (10 - itemCount), itemName);
 
                        // The confirm callback reads curInfo when it is clicked, not when the
                        // dialog opens.
                        Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window,
                            UIInfo.UE_Common_tipsDialogCtrl, new object[] { GameModel.TipsDialogType.Confirm,
                            new GameModel.TipsDialogUIData(
                                prompt,
                                () =>
                                {
                                    (m_ctrl as UGUI_Recruit_centerCtrl)
                                        .RequestRecruitResult(curInfo
                                            .draw_type, curInfo.activity_id, RecruitTimes.RT_TEN_TIMES);
                                },
                                null,
                                PromptData.GetPrompt("TipText"),
                                false) });
                    }
                    else //元宝不足
                    {
                        // Not enough currency: the dialog's confirm action opens the pay store
                        // list.
                        Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window,
                            UIInfo.UE_Common_tipsDialogCtrl, new object[] { TipsDialogType.Confirm,
                            new TipsDialogUIData(
                                string.Format(PromptData.GetPrompt("YB_NotEnough")),
                                OnClickRecharge,
                                null,
                                PromptData.GetPrompt("TipText"),
                                false) });
                    }
                }
                else
                {
                    // Confirming this dialog opens the bag dialog in "get" mode for the cost item,
                    // so the player can see how to obtain it.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window,
                        UIInfo.UE_Common_tipsDialogCtrl, new object[] { GameModel.TipsDialogType.Confirm,
                        new GameModel.TipsDialogUIData(
                            string.Format(
                                GameData.DataExtension.GetLanguageStr("key_Item_notenough"),
                                GetItemName(conf.m_nItemID)
                            ),
                            () =>
                            {
                                protocol.Item item = new protocol.Item();
                                item.item_id = conf.m_nItemID;
                                Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window, UIInfo.UGUI_Bag_dialogCtrl, new object[] { item, itemOperationType.itemOperation_Get, -1 });

                            },
                            null,
                            PromptData.GetPrompt("TipText"),
                            false) });
                }
            }
            else //直接抽卡
            {
                (m_ctrl as UGUI_Recruit_centerCtrl)
                    .RequestRecruitResult(curInfo.draw_type,
                        curInfo.activity_id,
                        RecruitTimes.RT_TEN_TIMES);
            }
        }

        /// <summary>
        /// Asks the money store controller to load the pay-store list.
        /// </summary>
        void OnClickRecharge()
        {
            UIManager.Instance().GetLayer().GetUICtrl< UGUI_MoneyStore_mainCtrl>().GetMallListData(MoneyStoreType.MoneyStoreType_payStore);
        }

        /// <summary>
        /// Localized name of an item; an item id with no table row gives an empty string.
        /// </summary>
        string GetItemName(int itemID)
        {
            StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(itemID);
            if (strucCTblItem != null)
                return DataExtension.GetLanguageStr(strucCTblItem.m_strName);

            return "";
        }
        
        /// <summary>
        /// One-draw button, with the same flow as the ten-draw button. Here the threshold is 1 item
        /// and the full m_nPrice is charged instead of the discount price.
        /// </summary>
        public override void On_ClickBtn_BTN_1st01_1(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_1st01_1(btnGo);

            var conf = tablemgr.Instance.g_oTblCardDraw.Get(curInfo.draw_type);
            long itemCount = bagModelData.getItemCount(conf.m_nItemID);
            if (itemCount < 1)
            {
                bool sellFlag;

                if (conf.m_nPrice == 0)
                    sellFlag = false;
                else
                    sellFlag = true;

                if (sellFlag)
                {
                    int purchaseId = 6;
                    long  yuanbao = bagModelData.getItemCount(purchaseId);
                    long needYB = conf.m_nPrice;
                    if (yuanbao >= needYB)
                    {
                        string itemName = GetItemName(conf.m_nItemID);
                        string requestPrompt = string
                            .Format(PromptData.GetPrompt("OpenServerFundBuyTips"), needYB);
                        string prompt =string.Format("{0}{1}{2}", requestPrompt, 1, itemName);
                        Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window,
                            UIInfo.UE_Common_tipsDialogCtrl, new object[] { GameModel.TipsDialogType.Confirm,
                            new GameModel.TipsDialogUIData(
                                prompt,
                                () =>
                                {
                                    (m_ctrl as UGUI_Recruit_centerCtrl)
                                        .RequestRecruitResult(curInfo
                                            .draw_type, curInfo.activity_id,
                                            RecruitTimes.RT_ONE_TIME);
                                },
                                null,
                                PromptData.GetPrompt("TipText"),
                                false) });
                    }
                    else
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window,
                            UIInfo.UE_Common_tipsDialogCtrl, new object[] { TipsDialogType.Confirm,
                            new TipsDialogUIData(
                                string.Format(PromptData.GetPrompt("YB_NotEnough")),
                                OnClickRecharge,
                                null,
                                PromptData.GetPrompt("TipText"),
                                false) });
                    }
                }
                else
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window,
                        UIInfo.UE_Common_tipsDialogCtrl, new object[] { GameModel.TipsDialogType.Confirm,
                        new GameModel.TipsDialogUIData(
                            string.Format(
                                GameData.DataExtension.GetLanguageStr("key_Item_notenough"),
                                GetItemName(conf.m_nItemID)
                            ),
                            () =>
                            {
                                protocol.Item item = new protocol.Item();
                                item.item_id = conf.m_nItemID;
                                Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window, UIInfo.UGUI_Bag_dialogCtrl, new object[] { item, itemOperationType.itemOperation_Get, -1 });

                            },
                            null,
                            PromptData.GetPrompt("TipText"),
                            false) });
                }
            }
            else
            {
                (m_ctrl as UGUI_Recruit_centerCtrl)
                    .RequestRecruitResult(curInfo.draw_type, curInfo.activity_id, RecruitTimes.RT_ONE_TIME);
            }
        }

        public override void On_ClickBtn_jiangli(GameObject btnGo)
        {
            base.On_ClickBtn_jiangli(btnGo);

            Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window, UIInfo.UGUI_Recruit_taskCtrl, new object[] { curInfo.draw_type });
        }
        /// <summary>
        /// Jumps to the daily window on its daily tab.
        /// </summary>
        public override void On_ClickBtn_qianwang(GameObject btnGo)
        {
            base.On_ClickBtn_qianwang(btnGo);
            Global.Messenger.Broadcast<string, object>(DgMsgID.E_Jump_To_Window, UIInfo.UGUI_dailyCtrl, DailyType.Daily);
        }
        public override void On_ClickBtn_shangdian(GameObject btnGo)
        {
            base.On_ClickBtn_shangdian(btnGo);

            // The gold store opens only when its system is unlocked; otherwise the system's
            // not-open notice is shown.
            if (SysOpenModel.IsSystemOpen((int)ENSystemID.ENSYS_GOLD_STORE))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.E_Jump_To_Window, UIInfo.UGUI_goldStoreCtrl, new object[] { ENSystemID.ENSYS_GOLD_STORE });
            }
            else
            {
                SysOpenModel.SystemNotOpenShow(ENSystemID.ENSYS_GOLD_STORE);
            }

        }
        public override void On_ClickBtn_xiagnqing(GameObject btnGo)
        {
            base.On_ClickBtn_xiagnqing(btnGo);

            Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window, UIInfo.UGUI_Recruit_detailCtrl, new object[] { curInfo.draw_type });
        }
        public override void On_ClickBtn_xinyuandan(GameObject btnGo)
        {
            base.On_ClickBtn_xinyuandan(btnGo);

            Global.Messenger.Broadcast<string, object>(DgMsgID.E_Open_A_Window, UIInfo.UGUI_Recruit_wiseListCtrl, new object[] { curInfo.draw_type });
        }

        /// <summary>
        /// Stores the skip-animation choice in the draw model; part_left reads it back into the
        /// toggle on each refresh.
        /// </summary>
        public override void On_tog_gouxuan(bool value)
        {
            base.On_tog_gouxuan(value);
            drawCardModel.BSkipAnim = value;
        }
    }
}
