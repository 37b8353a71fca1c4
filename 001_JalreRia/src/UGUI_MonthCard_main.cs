/*
 * Fills the month card page from the VIP model: it gathers the super and common card records,
 * shows whether any is still active and binds one list item per card. Show builds the list in
 * fixed order, super first and then common, so item i pairs with cardlist[i]. The active flag
 * bOpen is computed in Show and again in refreshView, which re-reads each bound item's card from
 * the model. The privilege button passes bOpen on, so it carries whatever the last Show or
 * refreshView left. Red point conditions are cached by key so repeated shows reuse the same
 * objects.
 */
using System.Collections.Generic;
using GameModel;
using protocol;
using GameData;
using UnityEngine;
using Global;
using LitJson;
using UEGUI;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_MonthCard_main : UE_MonthCard_main
    {
        /// <summary>
        /// True when at least one card has a non-zero expiry later than TimeUtil.TimeStamp.
        /// </summary>
        private bool bOpen;
        private List<UGUI_monthCardItem> itemlist = new List<UGUI_monthCardItem>();
        private Dictionary<string, RedPointCondition> conditionDic = new Dictionary<string, RedPointCondition>();
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The optional first argument is used as the section id for each item and as the first
            // part of its red point key.
            object[] args = arg as object[];
            int lastSectionId = 0;
            if (args != null && args.Length > 0)
            {
                lastSectionId = (int)args[0];
            }
            // Number of cards found, 0 to 2; becomes the scroll view's item count.
            int index = 0;

            bOpen = false;
            MonthCardType t1 = MonthCardType.super;
            List<MonthCardInfo> cardlist = new List<MonthCardInfo>();
            MonthCardInfo cardInfo = vipData.GetMonthCardInfo(t1);
            if (null != cardInfo)
            {
                index++;
                cardlist.Add(cardInfo);
                // An expiry of 0 counts as not active; otherwise the card is active while its
                // expiry lies ahead, e.g. expire_at 1000 with TimeStamp 900 sets bOpen.
                if (cardInfo.expire_at != 0 && cardInfo.expire_at > TimeUtil.TimeStamp)
                    bOpen = true;
            }
            MonthCardType t2 = MonthCardType.common;
            MonthCardInfo cardInfo1 = vipData.GetMonthCardInfo(t2);
            if (null != cardInfo1)
            {
                index++;
                cardlist.Add(cardInfo1);
                if (cardInfo1.expire_at != 0 && cardInfo1.expire_at > TimeUtil.TimeStamp)
                    bOpen = true;
            }

            SetLanguageSprite(img_title_txt_tequan, "nobattle", "text_monthCardTitle");
            string text = "{0}";
            // The localized template's {0} receives the number of base VIP card reward entries,
            // e.g. 5 entries give 5.
            DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_privilege_tips", ref text);
            Dictionary<int, int> rewardDict = vipData.GetVipCardRewardDicByType(VipCardType.eBase);
            txt_tequanshuoming_h28_t1.text = string.Format(text, rewardDict.Count);

            if (bOpen)
            {
                txt_yikaitong_h28_t1.gameObject.SetActive(true);
                txt_weikaitong_h28_t1.gameObject.SetActive(false);
            }
            else
            {
                txt_yikaitong_h28_t1.gameObject.SetActive(false);
                txt_weikaitong_h28_t1.gameObject.SetActive(true);
            }
            cont_monthCardScrollView.itemCount = index;
            Transform content = cont_monthCardScrollView.scrollRect.content;
            // Walks the scroll view's real children and indexes cardlist by the same position, so
            // the view has to hold exactly index children; item wrappers are reused by position
            // and only appended when the list is shorter.
            for (int i = 0; i < content.childCount; i++)
            {
                var grid = content.GetChild(i);
                UGUI_monthCardItem item;
                if (itemlist.Count > i)
                {
                    item = itemlist[i];
                }
                else
                {
                    item = new UGUI_monthCardItem();
                    itemlist.Add(item);
                }
                item.Create(grid.gameObject);
                MonthCardInfo monthCardInfo = cardlist[i];
                string strTagKey = "";
                RedPointCondition condition = GetTagCondition(lastSectionId, monthCardInfo.type, out strTagKey);
                item.InitView(monthCardInfo, lastSectionId, strTagKey, condition, this);
            }
        }

        /// 获取Tag需要的条件对象
        private RedPointCondition GetTagCondition(int mallId, int subId, out string key)
        {
            RedPointCondition condition = null;
            // Key is "mallId.subId", e.g. section 3 and card type 2 give "3.2"; the first request
            // for a key creates a MallMonthCardCondition with that type and 1, later requests
            // return the same object.
            key = string.Format("{0}.{1}", mallId, subId);
            if (!conditionDic.ContainsKey(key))
            {
                condition = new MallMonthCardCondition(subId, 1);
                conditionDic.Add(key, condition);
            }
            else
            {
                condition = conditionDic[key];
            }
            return condition;
        }

        public void refreshView()
        {
            // Skips the refresh while m_uiTrans is null, before the page has a UI transform.
            if (m_uiTrans == null)
            {
                return;
            }
            foreach (var item in itemlist)
            {
                var cardType = item.GetMonthCardType();
                var cardData = vipData.GetMonthCardInfo(cardType);
                if (cardData.expire_at != 0 && cardData.expire_at > TimeUtil.TimeStamp)
                    bOpen = true;
                item.refreshUI(cardData);
            }

            // The label state is decided from a fresh check of both card types, using the same
            // expiry rule as Show.
            bOpen = false;
            MonthCardType t1 = MonthCardType.super;
            MonthCardInfo cardInfo = vipData.GetMonthCardInfo(t1);
            if (null != cardInfo)
            {
                if (cardInfo.expire_at != 0 && cardInfo.expire_at > TimeUtil.TimeStamp)
                    bOpen = true;
            }
            MonthCardType t2 = MonthCardType.common;
            MonthCardInfo cardInfo1 = vipData.GetMonthCardInfo(t2);
            if (null != cardInfo1)
            {
                if (cardInfo1.expire_at != 0 && cardInfo1.expire_at > TimeUtil.TimeStamp)
                    bOpen = true;
            }
            if (bOpen)
            {
                txt_yikaitong_h28_t1.gameObject.SetActive(true);
                txt_weikaitong_h28_t1.gameObject.SetActive(false);
            }
            else
            {
                txt_yikaitong_h28_t1.gameObject.SetActive(false);
                txt_weikaitong_h28_t1.gameObject.SetActive(true);
            }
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

        #region UI事件回调
        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
        #endregion

        public override void On_ClickBtn_BTN_tequan(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_tequan(btnGo);
            // The current bOpen becomes the privilege page's first argument, which that page uses
            // to pick its opened or unopened label.
            Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_MonthCard_privilegeCtrl", new object[] { bOpen });
        }
    }
}
