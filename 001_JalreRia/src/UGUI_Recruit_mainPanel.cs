/*
 * Gates one-draw and ten-draw recruits for the recruit type picked in Show, and calls
 * ShowRecruitResult only when every check passes. The chou1 and chou10 button handlers go through
 * CheckCanOneRecruit or CheckCanTenRecruit, which test bag space, free-draw timers, daily caps and
 * item counts. When items are short, either a confirm dialog with CheckOnePriceEnough or
 * CheckTenPriceEnough as its callback opens, or that method is called directly when
 * drawCardModel.highRecruitHideTip is set. Those price checks compare a price with the count of
 * item ID 6; if it is short, OnClickRecharge keeps curType in a static field for the next Show.
 * OnUpdate redraws the normal free-draw countdown every frame.
 */
using System;
using UnityEngine;
using Global;
using Tableload;
using GameModel;
using GameData;
using protocol;
using GFramework;

namespace JalreRia
{ 
    /// <summary>
    /// Reads its settings from miscData and its per-day counters and last draw time from
    /// drawCardModel.GetDrawCardInfo(), calling it again on each use.
    /// </summary>
    public class UGUI_Recruit_mainPanel : UE_Recruit_main
    {
        
        /// <summary>
        /// The recruit type every check, price test and OnUpdate branch works on; Show resets it
        /// each time the panel opens.
        /// </summary>
        private GameModel.RecruitType curType;
        /// <summary>
        /// Static, so it outlives one panel showing: OnClickRecharge writes it, and the next Show
        /// uses it once in place of the argument and then resets it to NormalTimes.
        /// </summary>
        private static GameModel.RecruitType curTypeReturn = GameModel.RecruitType.NormalTimes;
        /// <summary>
        /// Show indexes this by (int)curType - 1, so a type whose integer value is 1 picks _01bi
        /// and a value of 4 picks _08bi.
        /// </summary>
        private UIShowType[] resource = new UIShowType[] { UIShowType._01bi, UIShowType._06bi, UIShowType._07bi, UIShowType._08bi };

        /// <summary>
        /// These properties hold no state; each access reads the current model or data singleton
        /// again.
        /// </summary>
        private BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData; }
        }

        private LanguageData Languagedata
        {
            get { return DataLayer.Instance.languageData; }
        }

        private MiscData miscData
        {
            get { return DataLayer.Instance.miscData; }
        }

        private DrawCardModel drawCardModel
        {
            get { return ModelLayer.Instance.drawCardModel; }
        }
        private AssetManager m_assetManager;
        

        /// <summary>
        /// OnCreate runs first and its result is returned, but the asset manager is cached whatever
        /// that result is.
        /// </summary>
        public override bool Create()
        {
            bool ret = OnCreate();
            m_assetManager = WorldManager.Instance().GetLayer<GFramework.AssetLayer>().GetManager();
            return ret;
        }

        public override void Show(object arg = null)
        {
            curType = GameModel.RecruitType.NormalTimes;
            if (null != arg)
            {
                // The argument is turned to text and parsed, so it may be a boxed int or a numeric
                // string; a non-numeric string makes int.Parse throw a FormatException.
                curType = (GameModel.RecruitType)int.Parse(arg.ToString());
            }
            // A type saved by OnClickRecharge takes priority over the argument and is cleared
            // here, so it applies to one Show only.
            if (curTypeReturn != GameModel.RecruitType.NormalTimes)
            {
                curType = curTypeReturn;
                curTypeReturn = GameModel.RecruitType.NormalTimes;
            }
            
            SetLanguageSprite(img_xuanchuanyu, "nobattle", "text_cardTip");
            // Sends the resource entry for the current type with 5 and true as the other two
            // payload values.
            Global.Messenger.Broadcast<object[]>(DgMsgID.DrawCardImage, new object[] { resource[(int)curType - 1], 5, true });
            
            base.Show(arg);
        }

        public void RefreshView()
        {
            
        }


        public void OnResponseRecruit(GameModel.RecruitType type, GameModel.RecruitTimes subType)
        {
            
        }
        

        /// <summary>
        /// Returns true only when a free draw is due. NormalTimes also needs today's free count to
        /// be under normalFreeTimesDay, while HighTimes and TimeLimitTimes only test their
        /// interval. An interval of 0 or less, or any other type, gives false.
        /// </summary>
        bool CheckHasFreeTime()
        {
            bool bFree = false;
            // The same lastNormalTime value is the reference point for all three interval checks
            // below.
            int lastTime = drawCardModel.GetDrawCardInfo().lastNormalTime;

            switch (curType)
            {
                case GameModel.RecruitType.NormalTimes:
                    if (miscData.normalFreeTimesDay > drawCardModel.GetDrawCardInfo().todayNormalFreeCount)
                    {
                        if (miscData.normalFreeInterval > 0)
                        {
                            // Strict comparison: with an interval of 600 and lastTime 1000, a
                            // timestamp of 1600 is not yet free, and 1601 is.
                            if(TimeUtil.TimeStamp - lastTime>miscData.normalFreeInterval)
                            {
                                bFree = true;
                            }
                            else
                            {
                                int leftide = miscData.normalFreeInterval;
                            }
                        }
                    }
                    break;
                case GameModel.RecruitType.HighTimes:
                    if (miscData.highFreeInterval > 0)
                    {
                        if (TimeUtil.TimeStamp - lastTime > miscData.highFreeInterval)
                        {
                            bFree = true;
                        }
                        else
                        {
                            int leftide = miscData.highFreeInterval;
                        }
                    }
                    break;
                case GameModel.RecruitType.TimeLimitTimes:
                    if (miscData.timelimitFreeInterval > 0)
                    {
                        if (TimeUtil.TimeStamp - lastTime > miscData.timelimitFreeInterval)
                        {
                            bFree = true;
                        }
                        else
                        {
                            int leftide = miscData.timelimitFreeInterval;
                        }
                    }
                    break;
                default:
                    break;
            }
            return bFree;
        }

        /// <summary>
        /// Bag space is checked first. A due free draw skips every cost and cap check. The result
        /// is true only when ShowRecruitResult was called here; false also covers the case where a
        /// dialog opened whose callback may still recruit.
        /// </summary>
        bool CheckCanOneRecruit()
        {
            if (bagModelData.GetBagGrids() < 1)
            {
                Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("PackageNotEnough"));
                return false;
            }
            bool isCanOneRecruit = true;
            // A free draw bypasses the per-type checks, including the HighTimes and TimeLimitTimes
            // daily caps.
            if (!CheckHasFreeTime())
            {
                switch (curType)
                {
                    case GameModel.RecruitType.NormalTimes:
                        if (bagModelData.getItemCount(miscData.normalOneConsumeItemId) < miscData.normalOneConsumeCount)
                        {
                            // The flag is written by CheckOnePriceEnough and CheckTenPriceEnough
                            // from their argument; while it is true, a shortage goes straight to
                            // the price check and no confirm dialog opens.
                            if (drawCardModel.highRecruitHideTip)
                            {
                                CheckOnePriceEnough(true);
                            }
                            else
                            {
                                // The label gets the cost item's name, the one-draw price, the
                                // name of item ID 6, and the number of cost items one draw needs.
                                string content = Languagedata.FormatLabel(DataExtension.GetLanguage("LuckyDrawNotEnough"), new object[] { Languagedata.AppendString(new object[] { GetItemName(miscData.normalOneConsumeItemId) }), miscData.normalOnePrice, Languagedata.AppendString(new object[] { GetItemName(6) }), miscData.normalOneConsumeCount });
                                Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE3, new TipsDialogUIData(content, CheckOnePriceEnough, null) });
                            }
                            isCanOneRecruit = false;
                        }
                        break;
                    case GameModel.RecruitType.FriendTimes:
                        if (bagModelData.getItemCount(miscData.friendOneConsumeItemID) < miscData.friendOneConsumeCount)
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", string.Format(DataExtension.GetLanguageStr("key_Item_notenough"), GetItemName(miscData.friendOneConsumeItemID)));
                            isCanOneRecruit = false;
                        }
                        break;
                    case GameModel.RecruitType.HighTimes:
                        // A highMaxDayCount of 0 or less turns the daily cap off, and then only
                        // the item count is checked.
                        if (miscData.highMaxDayCount > 0 && !GethighMaxDayCountEnough())
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("RefreshCountNotEnough1"));
                            isCanOneRecruit = false;
                        }
                        else if (bagModelData.getItemCount(miscData.highOneConsumeItemID) < miscData.highOneConsumeCount)
                        {
                            if (drawCardModel.highRecruitHideTip)
                            {
                                CheckOnePriceEnough(true);
                            }
                            else
                            {
                                string content = Languagedata.FormatLabel(DataExtension.GetLanguage("LuckyDrawNotEnough"), new object[] { Languagedata.AppendString(new object[] { GetItemName(miscData.highOneConsumeItemID) }), miscData.highOnePrice, Languagedata.AppendString(new object[] { GetItemName(6) }), miscData.highOneConsumeCount });
                                Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE3, new TipsDialogUIData(content, CheckOnePriceEnough, null) });
                            }
                            isCanOneRecruit = false;
                        }
                        break;
                    case GameModel.RecruitType.TimeLimitTimes:
                        if (miscData.limitMaxDayCount > 0 && !GetLimitMaxDayCountEnough())
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("RefreshCountNotEnough1"));
                            isCanOneRecruit = false;
                        }
                        else if (bagModelData.getItemCount(miscData.timelimitOneConsumeItemID) < miscData.timelimitOneConsumeCount)
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", string.Format(DataExtension.GetLanguageStr("key_Item_notenough"), GetItemName(miscData.timelimitOneConsumeItemID)));
                            isCanOneRecruit = false;
                        }
                        break;
                    // Types not listed keep isCanOneRecruit true and recruit with no cost check.
                    default:

                        break;
                }
               
            
            }

            if (isCanOneRecruit)
            {
                 ShowRecruitResult(GameModel.RecruitTimes.OneTimes);
            }
            return isCanOneRecruit;

        }


        /// <summary>
        /// Needs at least 10 free bag grids, and unlike the one-draw path it never checks for a
        /// free draw, so ten-draws always go through the cost checks.
        /// </summary>
        bool CheckCanTenRecruit()
        {
            if (bagModelData.GetBagGrids() < 10)
            {
                Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("PackageNotEnough"));
                return false;
            }
            bool isCanTenRecruit = true;
            switch (curType)
            {
                case GameModel.RecruitType.NormalTimes:
                    if (bagModelData.getItemCount(miscData.normalTenConsumeItemId) < miscData.normalTenConsumeCount)
                    {
                        if (drawCardModel.highRecruitHideTip)
                        {
                            CheckTenPriceEnough(true);
                        }
                        else
                        {
                            int hadCount = (int)bagModelData.getItemCount(miscData.normalTenConsumeItemId);
                            // Only the missing items are priced: a cost of 10 with 3 held gives
                            // leftCount 7, so with normalOnePrice 20 the label shows 140.
                            int leftCount = miscData.normalTenConsumeCount - hadCount;
                            string content = Languagedata.FormatLabel(DataExtension.GetLanguage("LuckyDrawNotEnough"), new object[] { Languagedata.AppendString(new object[] { GetItemName(miscData.normalTenConsumeItemId) }), miscData.normalOnePrice * leftCount, Languagedata.AppendString(new object[] { GetItemName(6) }), leftCount });
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE3, new TipsDialogUIData(content, CheckTenPriceEnough, null) });
                        }
                        isCanTenRecruit = false;
                    }
                    break;
                case GameModel.RecruitType.FriendTimes:
                    if (bagModelData.getItemCount(miscData.friendTenConsumeItemID) < miscData.friendTenConsumeCount)
                    {
                        Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", string.Format(DataExtension.GetLanguageStr("key_Item_notenough"), GetItemName(miscData.friendTenConsumeItemID)));
                        isCanTenRecruit = false;
                    }
                    break;
                case GameModel.RecruitType.HighTimes:
                    // Passing true checks room for ten more draws under today's cap, not just one.
                    if (miscData.highMaxDayCount > 0 && !GethighMaxDayCountEnough(true))
                    {
                        if (!GethighMaxDayCountEnough(true))
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("RefreshCountNotEnough1"));
                        }
                        else
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("RefreshCountNotEnough2"));
                        }
                        isCanTenRecruit = false;
                    }
                    else if (bagModelData.getItemCount(miscData.highTenConsumeItemID) < miscData.highTenConsumeCount)
                    {
                        if (drawCardModel.highRecruitHideTip)
                        {
                            CheckTenPriceEnough(true);
                        }
                        else
                        {

                            int hadCount = (int)bagModelData.getItemCount(miscData.highTenConsumeItemID);
                            int leftCount = miscData.highTenConsumeCount - hadCount;
                            string content = Languagedata.FormatLabel(DataExtension.GetLanguage("LuckyDrawNotEnough"), new object[] { Languagedata.AppendString(new object[] { GetItemName(miscData.highTenConsumeItemID) }), miscData.highOnePrice * leftCount, Languagedata.AppendString(new object[] { GetItemName(6) }), leftCount });
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE3, new TipsDialogUIData(content, CheckTenPriceEnough, null) });
                        }
                        isCanTenRecruit = false;
                    }
                    break;
                case GameModel.RecruitType.TimeLimitTimes:
                    if (miscData.limitMaxDayCount > 0 && !GetLimitMaxDayCountEnough(true))
                    {
                        if (!GetLimitMaxDayCountEnough(true))
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("RefreshCountNotEnough1"));
                        }
                        else
                        {
                            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("RefreshCountNotEnough2"));
                        }
                        isCanTenRecruit = false;
                    }
                    else if (bagModelData.getItemCount(miscData.timelimitTenConsumeItemID) < miscData.timelimitTenConsumeCount)
                    {
                        Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", string.Format(DataExtension.GetLanguageStr("key_Item_notenough"), GetItemName(miscData.timelimitTenConsumeItemID)));
                        isCanTenRecruit = false;
                    }
                    break;
                default:

                    break;
            }

            if (isCanTenRecruit)
            {
                ShowRecruitResult(GameModel.RecruitTimes.TenTimes);
            }
            return isCanTenRecruit;
        }

        public void ShowRecruitResult(GameModel.RecruitTimes subType)
        {
            
        }

        /// <summary>
        /// With a cap of 50 and 45 draws today, a single draw passes (45 &lt; 50) but a ten-draw
        /// fails (55 &gt; 50). The next method applies the same rule to the time-limited counter.
        /// </summary>
        bool GethighMaxDayCountEnough(bool tenTimes = false)
        {
            int curCount =drawCardModel.GetDrawCardInfo().todayHighCount;
            if (tenTimes)
            {
                return curCount + 10 <= miscData.highMaxDayCount;
            }
            else
            {
                return curCount < miscData.highMaxDayCount;
            }
        }

        bool GetLimitMaxDayCountEnough(bool tenTimes = false)
        {
            int curCount = drawCardModel.GetDrawCardInfo().todayLimitCount;
            if (tenTimes)
            {
                return curCount + 10 <= miscData.limitMaxDayCount;
            }
            else
            {
                return curCount < miscData.limitMaxDayCount;
            }
        }

        /// <summary>
        /// Stores nextHide for later shortages, then checks whether the held count of item ID 6
        /// covers one draw's price. Only NormalTimes and HighTimes reach this through
        /// CheckCanOneRecruit; any other type recruits with no check.
        /// </summary>
        void CheckOnePriceEnough(bool nextHide)
        {
            drawCardModel.highRecruitHideTip = nextHide;
            bool isCanOneRecruit = true;

            switch (curType)
            {
                case GameModel.RecruitType.NormalTimes:
                    // An equal amount is enough; only a price larger than the held count opens the
                    // dialog, and its confirm action is OnClickRecharge.
                    if (miscData.normalOnePrice>bagModelData.getItemCount(6))
                    {
                        Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE2, new TipsDialogUIData(string.Format(PromptData.GetPrompt("YB_NotEnough")), OnClickRecharge, null, PromptData.GetPrompt("TipText"), false) });
                        isCanOneRecruit = false;
                    }
                    break;
                case GameModel.RecruitType.HighTimes:
                    if (miscData.highOnePrice > bagModelData.getItemCount(6))
                    {
                        Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE2, new TipsDialogUIData(string.Format(PromptData.GetPrompt("YB_NotEnough")), OnClickRecharge, null, PromptData.GetPrompt("TipText"), false) });
                        isCanOneRecruit = false;
                    }
                    break;
                default:

                    break;
            }
            
            if (isCanOneRecruit)
            {
                ShowRecruitResult(GameModel.RecruitTimes.OneTimes);
            }
        }

        /// <summary>
        /// Same flow as CheckOnePriceEnough, but the cost is the one-draw price times the number of
        /// ten-draw cost items still missing.
        /// </summary>
        void CheckTenPriceEnough(bool nextHide)
        {
            drawCardModel.highRecruitHideTip = nextHide;
            bool isCanTenRecruit = true;

            switch (curType)
            {
                case GameModel.RecruitType.NormalTimes:
                    int hadCountNormal = (int)bagModelData.getItemCount(miscData.normalTenConsumeItemId);
                    int leftCountNormal = miscData.normalTenConsumeCount - hadCountNormal;
                    // Example: needing 10 cost items with 4 held leaves 6 missing; at a price of
                    // 30 that is 180, which must not exceed the count of item ID 6.
                    if (miscData.normalOnePrice* leftCountNormal > bagModelData.getItemCount(6))
                    {
                        Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE2, new TipsDialogUIData(string.Format(PromptData.GetPrompt("YB_NotEnough")), OnClickRecharge, null, PromptData.GetPrompt("TipText"), false) });
                        isCanTenRecruit = false;
                    }
                    break;
                case GameModel.RecruitType.HighTimes:
                    int hadCountHigh = (int)bagModelData.getItemCount(miscData.highTenConsumeItemID);
                    int leftCountHigh = miscData.highTenConsumeCount - hadCountHigh;
                    if (miscData.highOnePrice* leftCountHigh > bagModelData.getItemCount(6))
                    {
                        Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BASE2, new TipsDialogUIData(string.Format(PromptData.GetPrompt("YB_NotEnough")), OnClickRecharge, null, PromptData.GetPrompt("TipText"), false) });
                        isCanTenRecruit = false;
                    }
                    break;
                default:

                    break;
            }

            if (isCanTenRecruit)
            {
                ShowRecruitResult(GameModel.RecruitTimes.TenTimes);
            }
        }

        /// <summary>
        /// Saving curType here makes the next Show reopen on the same recruit type after the player
        /// leaves for the recharge flow.
        /// </summary>
        void OnClickRecharge()
        {
            curTypeReturn = curType;
            string msg = "";
            // The text is fetched by key into msg, which stays empty if the lookup fills nothing.
            DataLayer.Instance.languageData.GetLanguageTextValue("key_system_13_lockedreason", ref msg);
            Messenger.Broadcast<string, System.Object>(DgMsgID.OpenDialog, "UGUI_Prompt_TipsCtrl", msg);
        }

        /// <summary>
        /// Returns the localized item name, or an empty string when the item table has no row for
        /// the ID.
        /// </summary>
        string GetItemName(int itemID)
        {
            Tableload.StrucCTblItem itemData = tablemgr.Instance.g_oTblItem.Get(itemID);
            if (null != itemData)
            {
                return DataExtension.GetLanguageStr(itemData.m_strName);
            }
            return "";
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // The sound-stop message goes out before the base hide.
            Global.Messenger.Broadcast(Global.DgMsgID.Horizontal_Sound_Stop);
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Reused on every frame the countdown shows, and filled by the language lookup each time.
        /// </summary>
        string freeKey = "";
        /// <summary>
        /// Only NormalTimes changes txt_cailiao_h30. It shows a ready text once the interval has
        /// passed, a countdown before that, and a no-free-times text once today's free draws are
        /// used. With an interval of 0 or less, other types leave the label as it is.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            switch (curType)
            {
                case GameModel.RecruitType.NormalTimes:
                    {
                        if (miscData.normalFreeTimesDay > drawCardModel.GetDrawCardInfo().todayNormalFreeCount)
                        {
                            if (miscData.normalFreeInterval > 0)
                            {
                                txt_cailiao_h30.gameObject.SetActive(true);

                                int lastTime = drawCardModel.GetDrawCardInfo().lastNormalTime;
                                if (TimeUtil.TimeStamp - lastTime > miscData.normalFreeInterval)
                                {
                                    string key = "";
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_909", ref key);
                                    txt_cailiao_h30.text = key;
                                }
                                else
                                {
                                    long nowtime = TimeUtil.TimeStamp;
                                    // Seconds left: lastTime 1000 plus an interval of 600, at a
                                    // timestamp of 1300, leaves 300.
                                    long leftId = lastTime + miscData.normalFreeInterval - nowtime;

                                    // At exactly lastTime plus the interval, both the ready test
                                    // and this test fail, so the label keeps its previous text for
                                    // that frame.
                                    if (leftId > 0)
                                    {
                                        var cd = TimeUtil.formatLongToTextTime((int)leftId);
                                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1883", ref freeKey);
                                        txt_cailiao_h30.text = string.Format("{0} {1}", cd, freeKey);
                                    }
                                }
                            }
                        }
                        else
                        {
                            string key = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_NoFreeTimes_Desc", ref key);
                            txt_cailiao_h30.text = key;
                        }
                    }
                    break;
                case GameModel.RecruitType.FriendTimes:
                    break;
                default:

                    break;
            }
            
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Closes the controller by name after the base back handling has run.
            Messenger.Broadcast<string>(DgMsgID.CloseCtrl, "UGUI_Recruit_mainCtrl");
        }

        

        public override void On_ClickBtn_chou1(GameObject btnGo)
        {
            base.On_ClickBtn_chou1(btnGo);
            // The returned bool is not used; a failed check already showed its own prompt or
            // dialog.
            CheckCanOneRecruit();
        }

        public override void On_ClickBtn_chou10(GameObject btnGo)
        {
            base.On_ClickBtn_chou10(btnGo);
            CheckCanTenRecruit();
        }
    }
}
