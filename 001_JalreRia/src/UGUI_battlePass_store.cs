/*
 * Builds the battle pass shop grid for the current season. refreshView sizes the scroll content
 * from the shop config and binds one item wrapper to each content child. For each entry it works
 * out whether the item is locked by pass level or by pass quality, and looks up how many times it
 * was bought. Clicking an item calls SetItemSelected, which updates the selection on every wrapper
 * and opens the store dialog with the item, the pass id and the bought count. Show and the store
 * controller's exp notification both trigger refreshView.
 */
using GameModel;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_battlePass_store : UE_battlePass_store
    {
        BattlePassData battlePassData { get { return ModelLayer.Instance.battlePassData; } }
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            refreshView();
        }
        /// <summary>
        /// Wrappers are kept across refreshes and matched to content children by position, so this
        /// list only grows.
        /// </summary>
        List<UGUI_battlePassStoreItem> itemList = new List<UGUI_battlePassStoreItem>();
        public void refreshView()
        {
            var battlePassId = battlePassData.GetSeasonBattlePassId();
            var battlePassInfo = battlePassData.GetBattlePassInfo(battlePassId);
            var battlePassShopConf = battlePassData.GetBattlePassShopConf(battlePassId);

            var rect = scv_shangpinScrollView.scrollRect.content;
            // With no shop config or no items, the content is sized to the viewport and the item
            // count is set to zero.
            if (battlePassShopConf == null || battlePassShopConf.items == null)
            {
                var size = scv_shangpinScrollView.GetComponent<RectTransform>().GetUISize();
                scv_shangpinScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                scv_shangpinScrollView.itemCount = 0;
            }
            else
            {
                scv_shangpinScrollView.itemCount = battlePassShopConf.items.Count;
                // Above ten items, the content height is computed for five columns. Example: 12
                // items with cell height 100 and spacing 10 give (100 + 10) * ceil(12 / 5) = 110 *
                // 3 = 330.
                if (scv_shangpinScrollView.itemCount > 10)
                {
                    var size = scv_shangpinScrollView.GetComponent<RectTransform>().GetUISize();
                    var layout = scv_shangpinScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                    size.y = (layout.cellSize.y + layout.spacing.y)
                        * Mathf.CeilToInt((scv_shangpinScrollView.itemCount / 5f));
                    scv_shangpinScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }
                else
                {
                    // With ten items or fewer, the content simply matches the viewport size.
                    var size = scv_shangpinScrollView.GetComponent<RectTransform>().GetUISize();
                    scv_shangpinScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }
                var itemRect = scv_shangpinScrollView.scrollRect.content;
                int index = 0;
                foreach (var item in battlePassShopConf.items)
                {
                    // Each config entry binds to the content child at the same index; GetChild
                    // throws if the content has fewer children than entries.
                    var cloneObj = itemRect.GetChild(index);
                    UGUI_battlePassStoreItem shopItemUI;
                    if (itemList.Count > index)
                    {
                        shopItemUI = itemList[index];
                    }
                    else
                    {
                        shopItemUI = new UGUI_battlePassStoreItem();
                        itemList.Add(shopItemUI);
                    }
                    // Create runs on every refresh, rebinding the wrapper to its child object.
                    shopItemUI.Create(cloneObj.gameObject);

                    var lockState = false;
                    var locSt = "";
                    // The level check runs first, so an item that fails both the level and the
                    // quality check shows only the level message.
                    if (item.unlock_level > battlePassInfo.level)
                    {
                        lockState = true;
                        locSt = string.Format(GameData.PromptData.GetPrompt("LevelTeamLevelLimit"), item.unlock_level);
                    }
                    else if (item.unlock_quality > battlePassInfo.quality)
                    {
                        lockState = true;
                        var headStr = "";
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_reward_unlock", ref headStr);
                        var ultra = "";
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_reward_ultra", ref ultra);
                        var extra = "";
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_reward_extra", ref extra);
                        // A required quality of 2 picks the ultra label; any other required
                        // quality picks the extra label.
                        locSt = string.Format(headStr, item.unlock_quality == 2 ? ultra : extra);
                    }
                    long buyNum = 0;
                    // buy_infos pairs an item index with its purchase count. No match leaves zero,
                    // and with duplicate keys the last match wins.
                    foreach (var state in battlePassInfo.buy_infos)
                    {
                        if (state.key == item.index)
                        {
                            buyNum = state.value;
                        }
                    }
                    // SetItemSelected is handed to the wrapper as its click callback.
                    shopItemUI.InitView(item, this, buyNum, item.index, lockState, locSt
                        , SetItemSelected);
                    index++;
                }
            }            
        }

        /// <summary>
        /// index is matched against the buy_infos keys, the same keys that refreshView compares
        /// with item.index.
        /// </summary>
        public void SetItemSelected(int index, protocol.BattlePassShopConf.Item item)
        {
            foreach (var i in itemList)
            {
                // Every wrapper receives the selection, not just the clicked one.
                i.SetSelected(index, item);
            }
            var battlePassId = battlePassData.GetSeasonBattlePassId();
            var battlePassInfo = battlePassData.GetBattlePassInfo(battlePassId);
            long buyNum = 0;
            foreach (var state in battlePassInfo.buy_infos)
            {
                if (state.key == index)
                {
                    buyNum = state.value;
                }
            }
            // The dialog receives its arguments as an object array in the order item, pass id,
            // bought count.
            Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UGUI_battlePass_storeDialogCtrl",
                new object[] { item, battlePassId, buyNum });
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

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
    }
}
