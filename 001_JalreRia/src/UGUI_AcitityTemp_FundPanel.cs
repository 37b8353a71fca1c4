/*
 * Drives a campaign fund panel: a scrolling list of reward tiers, a total-reward preview, a
 * countdown, and a buy button that pays either with an in-game item or by direct payment. Show
 * reparents the panel and asks the controller for fund data. The controller then feeds
 * refreshConfig and refreshDataInfo, and refreshDataInfo triggers RefreshView. RefreshView
 * rebuilds the tier list, copies progress into a shared FundInfo, sets buttons, texts and icons,
 * and refills the scroll view. Visible cells are bound lazily through ScrollCellIndex, and a claim
 * in a cell comes back through lingquEvent to the controller. refreshConfig must have stored a
 * config before RefreshView runs, since RefreshView reads curConf throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using protocol;
using Global;
using GameData;
using GameModel;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    public class UGUI_AcitityTemp_FundPanel : UE_openServerFund
    {
        /// <summary>
        /// Cell wrappers are keyed by the cell GameObject's instance id, so a recycled cell keeps
        /// its wrapper and only gets new data.
        /// </summary>
        private Dictionary<int, UGUI_common_passItem> m_RewardDic = new Dictionary<int, UGUI_common_passItem>();
        /// <summary>
        /// Holds a copy of the current config's tiers; the scroll view's item count and every cell
        /// index refer to this list.
        /// </summary>
        private List<CampaignFundConf.ItemInfo> m_scollList = new List<CampaignFundConf.ItemInfo>();
        /// <summary>
        /// Remembers the most recently bound indices. Because the oldest is dropped only when the
        /// count is already above 8, the list holds at most 9.
        /// </summary>
        private List<int> showIndexList = new List<int>();
        /// <summary>
        /// Item id used both for the deluxe price icon and for the bag-count check when buying with
        /// an item.
        /// </summary>
        private int deluxeItemId = 54;
        // 附加福利
        private Dictionary<int, int> moreItems = new Dictionary<int, int>();
        ActivityModule_littlePass activityModule = null;
        ActivitySchedule activitySchedule = null;

        public override bool Create()
        {
            bool result = this.OnCreate();

            // Registers the cell binder once at creation, so every later refill of the scroll view
            // goes through ScrollCellIndex.
            cont_jiangliScrollView.SetItemCall(ScrollCellIndex);
            return result;
        }
        /// <summary>
        /// item更新
        /// </summary>
        /// <param name="go"></param>
        /// <param name="idx"></param>
        private void ScrollCellIndex(GameObject go, int idx)
        {
            // Indices outside the tier list are ignored, so a cell requested past the end is left
            // as it was.
            if (idx > -1 && idx < m_scollList.Count)
            {
                if (!showIndexList.Contains(idx))
                {
                    // When the cache is full the oldest index is removed first. For example, with
                    // indices 0 through 8 stored, binding index 9 drops 0 and appends 9.
                    if (showIndexList.Count > 8)///缓存8个
                    {
                        showIndexList.RemoveAt(0);
                    }
                    showIndexList.Add(idx);
                }
                CampaignFundConf.ItemInfo showPassItem = null;
                if (idx < m_scollList.Count)
                {
                    showPassItem = m_scollList[idx];
                    UGUI_common_passItem common_passItem;
                    if (!m_RewardDic.TryGetValue(go.GetInstanceID(), out common_passItem))
                    {
                        // The wrapper is built with lingquEvent as its claim callback, so every
                        // cell reports claims back to this panel.
                        common_passItem = new UGUI_common_passItem(go, this,lingquEvent);
                        m_RewardDic.Add(go.GetInstanceID(), common_passItem);
                    }
                    // The cell object is renamed to its index, so the hierarchy shows which tier
                    // each recycled cell holds.
                    go.name = idx.ToString();
                    // Every cell receives the same FundInfo instance that RefreshView keeps up to
                    // date, together with the module's red-point path.
                    common_passItem.InitView(showPassItem, activityModule.red_Point_Path, info);
                }
            }
        }
        /// <summary>
        /// 领取奖励
        /// </summary>
        /// <param name="data"></param>
        private void lingquEvent(ItemData data)
        {
            MoreItemDialogInfo moreitem = null;
            // A fund_type of 0 is the state where RefreshView shows the buy button. Only then is
            // an upsell dialog description attached, carrying the deluxe price, the buy type, the
            // summed extra items and BuyMore as its confirm action.
            if (curInfo.fund_type == 0)
            {
                moreitem = new MoreItemDialogInfo();
                moreitem.title = "key_Season_HighLevel_Desc1";
                moreitem.curMoreItems = moreItems;
                moreitem.directBuyId = curConf.direct_buy_id;
                moreitem.priceId = 54;
                moreitem.price = curConf.deluxe_price;
                moreitem.buyType = curConf.buy_type;
                moreitem.ComfirmEvent = (m_ctrl as UGUI_AcitityTemp_FundCtrl).BuyMore;
            }
            (m_ctrl as UGUI_AcitityTemp_FundCtrl).CampaignFundReward(activitySchedule.id, activityModule.id, moreitem);
        }

        /// <summary>
        /// Hides the decoration image until RefreshView has set its picture and shows it again.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            Extension.Visible(rimg_jijin_zhuangshitu_01, false);
            object[] param = arg as object[];
            // With arguments the panel is reparented and fund data is requested again. Without
            // them the stored data is simply redrawn.
            if (param != null && param.Length > 0)
            {
                Transform tr = param[0] as Transform;
                m_uiTrans.SetParent(tr);
                activitySchedule = param[1] as ActivitySchedule;
                var act = param[2] as ActivityModule_littlePass;
                // A forced tier-list rebuild is flagged only when a module was already shown and
                // the new one has a different id.
                if (activityModule != null && act.id != activityModule.id)
                {
                    bRefresh = true;
                }
                else
                {
                    bRefresh = false;
                }
                activityModule = act;
                (m_ctrl as UGUI_AcitityTemp_FundCtrl).GetFundInfo(activitySchedule.id, activityModule.id);
            }
            else
            {
                RefreshView();
            }
        }

        bool bRefresh = false;
        bool bShowTime = false;
        CampaignFundConf curConf;
        CampaignFundInfo curInfo;
        FundInfo info;
        /// <summary>
        /// Redraws the whole panel from curConf, curInfo and activityModule; curInfo must also be
        /// set.
        /// </summary>
        public void RefreshView()
        {
            bShowTime = false;
            if (activityModule != null)
            {
                // A nonzero end time turns on the countdown text that OnUpdate keeps refreshing.
                // An end time of 0 hides it.
                if (activityModule.end_time != 0L)
                {
                    bShowTime = true;
                    txt_time_h28_t1.gameObject.SetActive(true);
                }
                else
                {
                    txt_time_h28_t1.gameObject.SetActive(false);
                }

                // Module types 8, 9 and 10 each pick their own background image and description
                // tint. Any other type keeps what is already shown.
                if (activityModule.type == 8)
                {
                    this.img_jinjin_shuominngdi.GetComponent<Image>().color = new Color(152 / 255f, 117 / 255f, 25 / 255f);
                    this.SetRawImage(this.rimg_cmn_bj_di, "common_bj_di_1");
                }
                else if (activityModule.type == 9)
                {
                    this.SetRawImage(this.rimg_cmn_bj_di, "zhuangbei_beijing02_3");
                    this.img_jinjin_shuominngdi.GetComponent<Image>().color = new Color(33 / 255f, 155 / 255f, 160 / 255f);
                }
                else if (activityModule.type == 10)
                {
                    this.SetRawImage(this.rimg_cmn_bj_di, "zhuangbei_beijing01_4");
                    this.img_jinjin_shuominngdi.GetComponent<Image>().color = new Color(39 / 255f, 93 / 255f, 165 / 255f);
                }
            }

            // The tier list is rebuilt only when its length differs from the config or a different
            // module was just shown. A same-length config from the same module keeps the old list.
            if (m_scollList.Count != curConf.item_infos.Count || bRefresh)
            {
                m_scollList.Clear();
                foreach (var item in curConf.item_infos)
                {
                    m_scollList.Add(item);
                }
            }
            // One FundInfo is created once and then updated in place, so cells holding it read the
            // new indices after the refill.
            if (info == null)
            {
                info = new FundInfo();
            }
            info.freeIndex = curInfo.free_award_index;
            info.deluxeIndex = curInfo.deluxe_award_index;
            info.fundType = curInfo.fund_type;
            info.curIndex = curInfo.index;

            // While the module is open the panel shows either the buy button (fund_type 0) or a
            // grayed purchased button. Once it is closed, only the ended button shows.
            if (activityModule.IsOpen())
            {
                this.btn_yijieshu_1st01.gameObject.SetActive(false);
                if (curInfo.fund_type == 0)
                {
                    this.btn_fufei_1st01.gameObject.SetActive(true);
                    this.btn_yigoumai_1st01.gameObject.SetActive(false);
                }
                else
                {
                    this.btn_fufei_1st01.gameObject.SetActive(false);
                    this.btn_yigoumai_1st01.gameObject.SetActive(true);
                    this.btn_yigoumai_1st01.SetGray(true);
                }
            }
            else
            {
                this.btn_yijieshu_1st01.gameObject.SetActive(true);
                this.btn_fufei_1st01.gameObject.SetActive(false);
                this.btn_yigoumai_1st01.gameObject.SetActive(false);
            }
            this.SetRawImage(this.rimg_jijin_zhuangshitu_01, curConf.picture);
            Extension.Visible(rimg_jijin_zhuangshitu_01, true);
            this.SetSprite(this.img_icon_kaifu, "ugui_openserverfund_atlas", curConf.icon);
            base.SetLanguageSprite(this.img_title_kaifu, "nobattle", curConf.title_image);
            string strDesc = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(curConf.desc, ref strDesc);
            this.txt_shuoming_h34_t1.text = strDesc;
            string strTime = "";
            int levelname;
            // Progress text depends on module type. Types 8 and 9 show the raw progress number.
            // Type 10 shows a copy name, or a localized empty text when progress is 0. Other types
            // leave it empty.
            switch (activityModule.type)
            {
                case 8:
                case 9:
                    levelname = curInfo.cur_process;
                    strTime = levelname.ToString();
                    break;
                case 10:
                    if (curInfo.cur_process == 0)
                    {
                        string strResult = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_ranking_levelEmpty", ref strResult);
                        strTime = strResult;
                    }
                    else
                    {
                        strTime = DataLayer.Instance.pvmData.GetCopyName(curInfo.cur_process);
                    }
                    break;
                default:
                    break;
            }
            // Only the first tier's title is examined, since both branches break. A title starting
            // with key_ (any case) is looked up and used as a format string for the progress text.
            // Otherwise the progress text is shown as is. With no tiers the text is not changed.
            foreach (var item in curConf.item_infos)
            {
                if (item.title.ToLower().StartsWith("key_"))
                {
                    string strResult = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue(item.title, ref strResult);
                    this.txt_time_h44_t1.text = string.Format(strResult, strTime);
                    break;
                }
                else
                {
                    this.txt_time_h44_t1.text = strTime;
                    break;
                }
            }
            // Awards are strings of id;count pairs joined by a bar. For example, tier one "7;2"
            // and tier two "7;3|9;1" give moreItems 7 to 5 and 9 to 1. Entries where either number
            // fails to parse are skipped.
            moreItems.Clear();
            foreach (var item in curConf.item_infos)
            {
                string deluxe_award = item.deluxe_award;
                if (!string.IsNullOrEmpty(deluxe_award))
                {
                    string[] award = deluxe_award.Trim().Split('|');
                    foreach (var itemInfo in award)
                    {
                        if (!string.IsNullOrEmpty(itemInfo.Trim()))
                        {
                            string[] curItem = itemInfo.Trim().Split(';');
                            int id = 0;
                            int num = 0;
                            if ((int.TryParse(curItem[0], out id)) &&
                                (int.TryParse(curItem[1], out num)))
                            {
                                if (moreItems.ContainsKey(id))
                                {
                                    moreItems[id] += num;
                                }
                                else
                                {
                                    moreItems.Add(id, num);
                                }
                            }
                        }
                    }
                }
            }

            // Sums both the free and the deluxe awards of every tier into one table, using the
            // same parsing and merging as above.
            Dictionary<int, int> dict = new Dictionary<int, int>();
            foreach (var item in curConf.item_infos)
            {
                string award = item.free_award; 
                if (!string.IsNullOrEmpty(award))
                {
                    string[] curaward = award.Trim().Split('|'); 
                    foreach (var itemaward in curaward)
                    {
                        if (!string.IsNullOrEmpty(itemaward.Trim()))
                        {
                            string[] curItem = itemaward.Trim().Split(';'); 
                            int id = 0;
                            int num = 0;
                            if ((int.TryParse(curItem[0], out id)) &&
                                (int.TryParse(curItem[1], out num)))
                            {
                                if (dict.ContainsKey(id))
                                {
                                    dict[id] += num;
                                }
                                else
                                {
                                    dict.Add(id, num);
                                }
                            }
                        }
                    }
                }
                award = item.deluxe_award; 
                if (!string.IsNullOrEmpty(award))
                {
                    string[] curaward = award.Trim().Split('|'); 
                    foreach (var itemaward in curaward)
                    {
                        if (!string.IsNullOrEmpty(itemaward.Trim()))
                        {
                            string[] curItem = itemaward.Trim().Split(';'); 
                            int id = 0;
                            int num = 0;
                            if ((int.TryParse(curItem[0], out id)) && (int.TryParse(curItem[1], out num)))
                            {
                                if (dict.ContainsKey(id))
                                {
                                    dict[id] += num;
                                }
                                else
                                {
                                    dict.Add(id, num);
                                }
                            }
                        }
                    }
                }
            }
            // Only the first entry in the combined table is shown, as a quantity and an item icon.
            // With no parsable awards, the preview keeps its previous contents.
            if(dict.Count > 0)///显示一个总奖励
            {
                this.txt_shuzhi_h44_t1.text = $"x{dict.First().Value}";
                var item = tablemgr.Instance.g_oTblItem.Get(dict.First().Key);
                string atlasTypeName = UEItemIcon.GetAtlasNameByType(item.m_nType);
                this.SetSprite(this.img_57_size60, atlasTypeName, item.m_strIcon);
            }
            // Buy type 2 prices the deluxe tier in item 54 and shows its icon with the price
            // count. Buy type 1 hides that icon and shows a currency price read from the pay
            // table.
            if (curConf.buy_type == 2)
            {
                img_54_size60.gameObject.SetActive(true);
                deluxeItemId = 54;
                var item = tablemgr.Instance.g_oTblItem.Get(deluxeItemId);
                string atlasTypeName = UEItemIcon.GetAtlasNameByType(item.m_nType);
                this.SetSprite(this.img_54_size60, atlasTypeName, item.m_strIcon);
                txt_Text.text = $"x{curConf.deluxe_price}";
            }
            else if (curConf.buy_type == 1)
            {
                img_54_size60.gameObject.SetActive(false);
                int vipPayID = directBuyModel.GetPayID(curConf.direct_buy_id);
                Tableload.StrucCTblVipPay curTable = tablemgr.Instance.g_oTblVipPay.Get(vipPayID);
                txt_Text.text = string.Format(GameData.PromptData.GetPrompt("RMBDesc"), curTable.m_nPrice);
            }
            this.SetLanguageSprite(this.img_text_chaozhi_size80, "nobattle", "text_value");
            this.txt_tehuizhi_num_04.text = curConf.overflow.ToString();
            cont_jiangliScrollView.itemCount = m_scollList.Count;

            // Scrolls so the tier before the current free-award index is at the start. An index of
            // 3 refills from cell 2, and an index of 0 clamps to cell 0.
            int scrollIndex = curInfo.free_award_index - 1 < 0 ? 0 : curInfo.free_award_index - 1;
            cont_jiangliScrollView.RefillCells(scrollIndex);
        }

        /// <summary>
        /// Used after a purchase changes the fund type; it redraws from the stored config and info.
        /// </summary>
        public void refreshState(int type)
        {
            curInfo.fund_type = type;
            RefreshView();
        }

        public void refreshConfig(CampaignFundConf conf)
        {
            curConf = conf;
        }

        /// <summary>
        /// Replaces the fund progress and redraws at once, so a config must already be stored.
        /// </summary>
        public void refreshDataInfo(CampaignFundInfo info)
        {
            curInfo = info;
            RefreshView();
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }
        public override void Hide()
        {
            Extension.Visible(rimg_jijin_zhuangshitu_01, false);
            base.Hide();
        }
        public override void OnDestroy()
        {
            this.Destroy();
        }
        /// <summary>
        /// Runs every frame while the countdown is enabled, rebuilding the text from the server
        /// clock. For example, 2 days and 5 hours left format as 2 and 5. Once the end time has
        /// passed, both show 0.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if (bShowTime)
            {
                string timestr = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_28", ref timestr);
                DateTime date = TimeUtil.ConvertIntDateTime(activityModule.end_time);
                var dayOffset = date - TimeUtil.ServerNow;
                string timedata = "";
                if (date > TimeUtil.ServerNow)
                {
                    timedata = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), dayOffset.Days, dayOffset.Hours);
                }
                else
                {
                    timedata = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), 0, 0);
                }
                this.txt_time_h28_t1.text = string.Format("{0}:{1}", timestr, timedata);
            }
        }

        GameModel.DirectBuyModel directBuyModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.directBuyModel;
            }
        }
        public override void On_ClickBtn_fufei_1st01(GameObject btnGo)
        {
            base.On_ClickBtn_fufei_1st01(btnGo);

            // For item payment the bag count is compared with the full deluxe price. If short, the
            // buy-tips dialog opens with the item id and the full price when pay is open;
            // otherwise the bag dialog opens to get the item. With enough items, the controller
            // buys directly.
            if (curConf.buy_type == 2)
            {
                int surplus = GameModel.ModelLayer.Instance.bagModelData.getItemCount(deluxeItemId); ;
                if (surplus < curConf.deluxe_price)
                {
                    int count = curConf.deluxe_price;
                    if (directBuyModel.GetOpenPay())
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_VIEW, "UGUI_giftStore_buyTipsDialogCtrl", new object[] { deluxeItemId, count });
                        return;
                    }

                    Item cost = new Item();
                    cost.item_id = deluxeItemId;
                    Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_VIEW, "UGUI_Bag_dialogCtrl", new object[] { cost, itemOperationType.itemOperation_Get, -1 });
                }
                else
                {
                    (m_ctrl as UGUI_AcitityTemp_FundCtrl).BuyDeluxe(activitySchedule.id, activityModule.id);
                }
            }
            else if (curConf.buy_type == 1)
            {
                // For direct payment in the Korea build, the pay parameters are filled from the
                // pay id, tagged with the direct-buy id and sent to the SDK through an SDK_CALL
                // broadcast.
                if (GameConfig.nation == eNation.Korea)
                {
                    int vipPayID = directBuyModel.GetPayID(curConf.direct_buy_id);
                    string pluginId = "37";
                    VipPayParam info = ModelLayer.Instance.vipData.GetPayParam(vipPayID);
                    info.directID = curConf.direct_buy_id.ToString();

                    LSLog.LogFormat(LSLogTag.Default, "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}", info.payID, info.prize, pluginId, info.curPriceFromApp, info.curCurrencyCodeFromApp, info.payDataInfo.m_nDiamond, info.payDataInfo.m_nType, info.directID);
                    var sdkInfo = ModelLayer.Instance.vipData.GetCurSDKPayParamNew(info.payID,
                        info.prize, pluginId, info.curPriceFromApp,
                        info.curCurrencyCodeFromApp, info.payDataInfo.m_nDiamond,
                        "", info.payDataInfo.m_nType, info.directID);
                    LSLog.LogFormat(LSLogTag.Default, "购买元宝 Product_Id:{0} Product_Price:{1}", sdkInfo.Product_Id, sdkInfo.Product_Price);
                    Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "yapForProduct", new object[] { ConfigData.appYearFlag, ConfigData.useYearFlag, ConfigData.useInlandYearflag, sdkInfo });
                }
                else
                {
                    int vipPayID = directBuyModel.GetPayID(curConf.direct_buy_id);
                    VipPayParam info = ModelLayer.Instance.vipData.GetPayParam(vipPayID);
                    // Elsewhere, a confirmation dialog opens with the price. Its action looks up
                    // the pay id again when confirmed and asks the controller to pay.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_VIEW, "UGUI_Common_GMPay_DialogCtrl",
                      new object[] {info.curPayPriceInfo,info.payDataInfo.m_nPrice,new Action(()=> {
                          var id = directBuyModel.GetPayID(curConf.direct_buy_id);
                          (m_ctrl as UGUI_AcitityTemp_FundCtrl).VIPPay(curConf.direct_buy_id, id);
                      })
                      });
                }
            }
        }
        public override void On_ClickBtn_yijieshu_1st01(GameObject btnGo)
        {
            base.On_ClickBtn_yijieshu_1st01(btnGo);
            // The ended button only opens a tip dialog for prompt 3301.
            Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_VIEW, "UGUI_Prompt_TipsCtrl", 3301);
        }
        /// <summary>
        /// The purchased button only shows the localized KEY_35 text in a tip dialog.
        /// </summary>
        public override void On_ClickBtn_yigoumai_1st01(GameObject btnGo)
        {
            base.On_ClickBtn_yigoumai_1st01(btnGo);
            string ret = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_35", ref ret);
            Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_VIEW, "UGUI_Prompt_TipsCtrl", ret);
        }
    }
}
