/*
 * Shows the battle pass level purchase options for the current season and asks the player to
 * confirm each purchase. refreshView sizes the horizontal scroll content from the season's
 * BattlePassLevelBuyConf. It then binds one reused UGUI_battlePass_buyExpItem per config entry to
 * the existing child objects, passing SetItemSelected as the selection callback. SetItemSelected
 * works out the item cost. If the bag holds too few items, it sends the player to a get-item
 * dialog; otherwise it asks for confirmation and hands the purchase to the controller's buyLevel,
 * whose response calls refreshView again.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using ProtoBuf;
using protocol;

namespace JalreRia
{
    public class UGUI_battlePass_buyExp : UE_battlePass_buyExp
    {
        /// <summary>
        /// Row views are kept between refreshes and matched to content children by index; the list
        /// only ever grows.
        /// </summary>
        private List<UGUI_battlePass_buyExpItem> itemList = new List<UGUI_battlePass_buyExpItem>();
        public override bool Create()
        {
            return OnCreate();
        }

        /// <summary>
        /// 重写Show时会调用OnShow();
        /// </summary>
        /// <param name="arg"></param>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Layout listeners are told to apply the change immediately, before the rows are
            // filled.
            Global.Messenger.Broadcast<object[]>((DgMsgID)DgMsgID.UI_LayoutModify_ModifyAll, new object[] { UIShowType.Now });
            refreshView();
        }

        public void refreshView()
        {
            int curPassId = battlePassData.GetSeasonBattlePassId();
            BattlePassInfo tmpBattlePassInfo = battlePassData.GetBattlePassInfo(curPassId);
            BattlePassLevelBuyConf conf = battlePassData.GetBattlePassLevelBuyConf(curPassId);
            if (conf != null && conf.items != null)
            {
                // More than ten entries widen the content so it can scroll. With 12 entries and a
                // spacing of 10, the width is (489 + 10) * 12 + 135 = 6123. With ten or fewer, the
                // content takes the scroll view's own size.
                cont_goumai.itemCount = conf.items.Count;
                if (cont_goumai.itemCount > 10)
                {
                    Vector2 sizeDelta = cont_goumai.GetComponent<RectTransform>().GetUISize();
                    HorizontalLayoutGroup layout = cont_goumai.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                    sizeDelta.x = (489 + layout.spacing) * Mathf.CeilToInt(cont_goumai.itemCount) + 135;
                    cont_goumai.GetComponent<ScrollRect>().content.SetUISize(sizeDelta);
                }
                else
                {
                    Vector2 sizeDelta = cont_goumai.GetComponent<RectTransform>().GetUISize();
                    cont_goumai.GetComponent<ScrollRect>().content.SetUISize(sizeDelta);
                }
                int i = 0;
                Transform content = cont_goumai.scrollRect.content;
                foreach (BattlePassLevelBuyConf.Item item in conf.items)
                {
                    // Assumes the content already has a child for every config entry; index i
                    // pairs each entry with its child and its row view.
                    Transform child = content.GetChild(i);
                    UGUI_battlePass_buyExpItem itemView;
                    if (itemList.Count > i)
                    {
                        itemView = itemList[i];
                    }
                    else
                    {
                        itemView = new UGUI_battlePass_buyExpItem();
                        itemList.Add(itemView);
                    }
                    // Create is called on every refresh, so the row is rebound to its child each
                    // time.
                    itemView.Create(child.gameObject);
                    itemView.InitView(item, i, tmpBattlePassInfo, this, SetItemSelected);
                    i++;
                }
            }
            else
            {
                // With no config, the content takes the view's size and the item count drops to
                // zero; existing row views are left unchanged.
                Vector2 sizeDelta = cont_goumai.GetComponent<RectTransform>().GetUISize();
                cont_goumai.GetComponent<ScrollRect>().content.SetUISize(sizeDelta);
                cont_goumai.itemCount = 0;
            }
        }

        /// <summary>
        /// index is the entry's position in conf.items. It is also the key looked up in
        /// level_buy_infos to find how many times this entry has been bought.
        /// </summary>
        public void SetItemSelected(int index, BattlePassLevelBuyConf.Item item)
        {
            int passId = battlePassData.GetSeasonBattlePassId();
            BattlePassInfo info = battlePassData.GetBattlePassInfo(passId);
            int needItemCount = item.consume_item_count;
            int nowBuyTimes = 0;
            if (info.level_buy_infos != null)
            {
                foreach (PropMap map in info.level_buy_infos)
                {
                    if (map.key == index)
                    {
                        nowBuyTimes = (int)map.value;
                        break;
                    }
                }
            }
            // While the entry has been bought fewer times than discount_buy_count, the discounted
            // cost applies. For example, with discount_buy_count 3 and two purchases made,
            // consume_item_discount is charged.
            if (nowBuyTimes < item.discount_buy_count)
            {
                needItemCount = item.consume_item_discount;
            }
            // With too few items, a tip names the missing item, and its button opens the bag
            // dialog in get mode for that item id; nothing is bought.
            if (bagModelData.getItemCount(item.consume_item_id) < needItemCount)
            {
                var tmp = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_item_quantity_insufficient_tip", ref tmp);
                Global.Messenger.Broadcast<string, object>((DgMsgID)DgMsgID.UI_Show, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BigSize, new TipsDialogUIData(string.Format(tmp, GetItemName(item.consume_item_id)), delegate()
                    {
                        Item itemGet = new Item();
                        itemGet.item_id = item.consume_item_id;
                        Global.Messenger.Broadcast<string, object>((DgMsgID)DgMsgID.UI_Show, "UGUI_Bag_dialogCtrl", new object[] { itemGet, itemOperationType.itemOperation_Get, -1 });
                    }, null, PromptData.GetPrompt("TipText"), false) });
                return;
            }

            // With enough items, the confirm dialog shows the cost and the item name. Only its
            // confirm action sends the request, through the controller, with this entry's level.
            Tableload.StrucCTblItem itemItem = tablemgr.Instance.g_oTblItem.Get(item.consume_item_id);
            {
                var itemTxt = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(itemItem.m_strName, ref itemTxt);
                Global.Messenger.Broadcast<string, object>((DgMsgID)DgMsgID.UI_Show, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.BigSize,new TipsDialogUIData(string.Format(PromptData.GetPrompt("BuyLevelRewardTips"),needItemCount,itemTxt), delegate() { (m_ctrl as UGUI_battlePass_buyExpCtrl).buyLevel(passId, item.level); }, null, PromptData.GetPrompt("TipText"), false) }); 
            }
        }

        /// <summary>
        /// Returns an empty string when the item id is not in the table.
        /// </summary>
        private string GetItemName(int itemID)
        {
            Tableload.StrucCTblItem itemItem = tablemgr.Instance.g_oTblItem.Get(itemID);

            if (itemItem != null)
            {
                return itemItem.m_strName.GetLanguageStr();
            }
            else
            {
                return "";
            }
        }

        #region separator 数据变化后在这里刷新UI

        /// <summary>
        /// View显示出来后,外部若还需要刷新，调用此方法
        /// </summary>
        /// <param name="arg"></param>
        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        #endregion separator
        #region separator 以下代码是基类虚函数，可以选择的实现某个函数
        /// <summary>
        /// 因为View无法强制覆盖，每个UIView还拥有Hide方法，以下是强制函数调用业务层
        /// </summary>
        public override void Hide()
        {
            base.Hide();
        }
        #endregion separator
        #region separator 以下代码为添加的OnDestroy和Update方法
        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
        #endregion separator
        #region separator 事件处理
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Closing goes through the controller's name, so the controller hides the view.
            Global.Messenger.Broadcast<string>((DgMsgID)DgMsgID.UI_Hide, "UGUI_battlePass_buyExpCtrl");
        }
        /// <summary>
        /// 模型层针对模块，数据均已本地化，即一套数据适合多种ui类型，模型层获取数据时，ui无需区分
        /// </summary>
        private BattlePassData battlePassData
        {
            get { return ModelLayer.Instance.battlePassData; }
        }
        private BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData; }
        }
        #endregion separator
    }
}
