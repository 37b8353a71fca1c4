/*
 * Renders one store product card in one of three layouts picked by the product's is_big value, and
 * routes the card's clicks back to its owner. InitView must run first: it stores the product, the
 * owning view, the label text and the buy callback in fields. Then it calls one layout method,
 * which fills price, reward icons, title, remaining purchases, lock or sold-out masks and discount
 * tags. Buy counts and unlock conditions come from the shared VIP data model, read fresh on every
 * call. The click handlers later reuse the stored product and callback, so they report on whatever
 * the last InitView set.
 */
using GameData;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_moneyStoreItem : UE_moneyStoreItem_Base
    {
        /// <summary>
        /// Holds every reward icon the last layout call added, whichever of the three containers it
        /// went into. InitView hides and clears them before a new fill, so reusing the card for
        /// another product does not leave old icons on screen.
        /// </summary>
        private List<UEItemIcon> list = new List<UEItemIcon>();

        /// <summary>
        /// Used by the layout methods to set sprites and localized sprites, so it must be set
        /// whenever a non-null product is shown.
        /// </summary>
        UGUIBase parentView = null;
        private string subName = "";
        private string sign = "";

        /// <summary>
        /// Stored product that the layout methods render and the mask and buy click handlers read
        /// later.
        /// </summary>
        protocol.ProductItem curProductItem = null;
        /// <summary>
        /// Buy callback invoked by all three buy buttons. It may be null, in which case those
        /// clicks do nothing beyond the base handler.
        /// </summary>
        Action<protocol.ProductItem> curCallback = null;

        /// <summary>
        /// Resolved through the singleton on each access, so buy counts and condition checks always
        /// use the current model rather than a copy taken at InitView time.
        /// </summary>
        public GameModel.VIPData vipData
        {
            get { return GameModel.ModelLayer.Instance.vipData; }
        }

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Fields are assigned before the null check, so even an empty card keeps the new view,
        /// text and callback. is_big selects the layout and size: 0 is 455x325, 1 is 940x325 and 2
        /// is 435x570. Null data keeps the 455x325 size but shows no container. Any other is_big
        /// value changes neither the size nor the container visibility, and fills nothing.
        /// </summary>
        public void InitView(protocol.ProductItem data, string sub, string signName, UGUIBase view, Action<protocol.ProductItem> curEvent)
        {
            sign = signName;
            subName = sub;
            parentView = view;
            curProductItem = data;
            curCallback = curEvent;
            // Icons must be hidden before the list is cleared, or they would stay visible with no
            // reference left to hide them later.
            foreach (UEItemIcon icon in list)
            {
                icon.Hide();
            }
            list.Clear();
            if (data == null)
            {
                m_objUI.GetComponent<RectTransform>().SetUISize(new Vector2(455, 325));
                cont_tongyong.Visible(false);
                cont_tesu.Visible(false);
                cont_huodong.Visible(false);
                return;
            }
            if (data.is_big == 0)
            {
                m_objUI.GetComponent<RectTransform>().SetUISize(new Vector2(455, 325));
                cont_tongyong.Visible(true);
                cont_tesu.Visible(false);
                cont_huodong.Visible(false);
                SetTongyongView();
            }
            else if (data.is_big == 1)
            {
                m_objUI.GetComponent<RectTransform>().SetUISize(new Vector2(940, 325));
                cont_tongyong.Visible(false);
                cont_tesu.Visible(true);
                cont_huodong.Visible(false);
                SetTesuView();
            }
            else if (data.is_big == 2)
            {
                m_objUI.GetComponent<RectTransform>().SetUISize(new Vector2(435, 570));
                cont_tongyong.Visible(false);
                cont_tesu.Visible(false);
                cont_huodong.Visible(true);
                SetHuodongView();
            }
        }

        /// <summary>
        /// Fills the default-size layout. Only price[0] is read, so the product needs at least one
        /// price entry. A zero price count hides the currency icon and shows the KEY_1883 text.
        /// Otherwise the icon is looked up through the item table, and its atlas is chosen by the
        /// item type.
        /// </summary>
        private void SetTongyongView()
        {

            int PriceId = curProductItem.price[0].template_id;
            int PriceCount = curProductItem.price[0].count;
            if (PriceCount == 0)
            {
                img_54_size60.Visible(false);
                string temp = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1883", ref temp);
                txt_jiage_h38_t5.text = temp;
            }
            else
            {
                img_54_size60.Visible(true);
                Tableload.StrucCTblItem structTmp = tablemgr.Instance.g_oTblItem.Get(PriceId);
                string atlasName = UEItemIcon.GetAtlasNameByType(structTmp.m_nType);
                parentView.SetSprite(img_54_size60, atlasName, structTmp.m_strIcon);
                // For example, a price count of 300 shows "x300".
                txt_jiage_h38_t5.text = $"x{PriceCount}";
            }

            // The scroll view's item count is reset to zero, and icons are parented straight under
            // the scroll rect's content transform instead.
            cont_ScrollView.itemCount = 0;
            Transform tParentContent = cont_ScrollView.scrollRect.content;
            int guid = 0;
            // Each reward gets a 0.7-scaled icon and a guid equal to its index, 0, 1, 2 and so on,
            // with its count taken from the product entry.
            for (int i = 0; i < curProductItem.items.Count; i++)
            {
                float val = 0.7f;
                UEItemIcon item = UEItemIcon.GetItemIconInPool(tParentContent, new Vector3(val, val, val));
                item.SetItemSize(new Vector2(156, 156));
                ItemData itemData = new ItemData();
                itemData.m_nItemID = curProductItem.items[i].template_id;
                itemData.guid = guid;
                itemData.UpdateItemData(false);
                // The count is assigned after UpdateItemData, so the icon shows the product's own
                // quantity for that reward.
                itemData.count = curProductItem.items[i].count;
                item.Show(itemData, true);
                list.Add(item);
                guid++;
            }

            string name = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(curProductItem.product_name, ref name);
            txt_title_h38_t5.text = name;
            protocol.ProductBuyInfo buyInfo = vipData.GetProductBuyInfoByProductInfo(curProductItem);
            // With no buy record the bought count is taken as 0. With max_buy_times 5 and 2
            // bought, the counter reads "3/5".
            int buyTimes = (buyInfo == null) ? 0 : buyInfo.buy_times;
            txt_shuliang_h24_t1.text = string.Format("{0}/{1}", curProductItem.max_buy_times - buyTimes, curProductItem.max_buy_times);
            txt_keduihuan_h18_t1.text = sign;
            string condText = "";
            bool m_flagIsMask = false;
            // There are three states. When the condition is unmet, the lock panel shows condText
            // under the mask, without the sold-out art. When the condition is met and fewer than
            // max purchases were made, there is no mask. When the condition is met and the limit
            // is reached, the mask and the localized sold-out sprite show. m_flagIsMask is true in
            // both masked states.
            if (vipData.ProductConditionOpen(curProductItem.buy_condition, ref condText))
            {
                cont_weijiesuo.Visible(false);
                if (buyTimes < curProductItem.max_buy_times)
                {
                    img_cmn_black11_mask.Visible(false);
                    img_text_shouqin.Visible(false);
                }
                else
                {
                    img_cmn_black11_mask.Visible(true);
                    m_flagIsMask = true;
                    img_text_shouqin.Visible(true);
                    parentView.SetLanguageSprite(img_text_shouqin, "nobattle", "text_soldOut");
                }
            }
            else
            {
                cont_weijiesuo.Visible(true);
                img_cmn_black11_mask.Visible(true);
                m_flagIsMask = true;
                txt_shuoming_h28_t1.text = condText;
                img_text_shouqin.Visible(false);
            }

            // A free item shows the free tag, whose shade appears only when the card is masked. A
            // paid item shows the value tag only for a non-zero return_ratio, so 150 reads "150%".
            // Its shade appears only when that tag is shown and the card is masked.
            if (PriceCount == 0)
            {
                cont_biaoqian_free.Visible(true);
                cont_biaoqian_chaozhi.Visible(false);
                img_biaoqianzhezhao.Visible(m_flagIsMask);
            }
            else
            {
                cont_biaoqian_free.Visible(false);
                cont_biaoqian_chaozhi.Visible(curProductItem.return_ratio != 0);
                txt_dazhe_h34_t4_1.text = string.Format("{0}%", curProductItem.return_ratio);
                img_biaoqianzhezhao_1.Visible(curProductItem.return_ratio != 0 && m_flagIsMask);
            }
        }

        /// <summary>
        /// Fills the wide layout with the same price, counter and lock rules as the default layout.
        /// The differences are in the icons, which scale the first reward larger, and in the value
        /// badge, which has no percent sign and no shade tied to the mask state.
        /// </summary>
        private void SetTesuView()
        {
            int PriceId = curProductItem.price[0].template_id;
            int PriceCount = curProductItem.price[0].count;
            if (PriceCount == 0)
            {
                img_54_size60_1.Visible(false);
                string temp = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1883", ref temp);
                txt_jiage_h38_t5_1.text = temp;
            }
            else
            {
                img_54_size60_1.Visible(true);
                Tableload.StrucCTblItem structTmp = tablemgr.Instance.g_oTblItem.Get(PriceId);
                string atlasName = UEItemIcon.GetAtlasNameByType(structTmp.m_nType);
                parentView.SetSprite(img_54_size60_1, atlasName, structTmp.m_strIcon);
                txt_jiage_h38_t5_1.text = string.Format("x{0}", PriceCount);
            }

            cont_ScrollView_1.itemCount = 0;
            Transform tParentContent = cont_ScrollView_1.scrollRect.content;
            int guid = 0;
            for (int i = 0; i < curProductItem.items.Count; i++)
            {
                float val;
                // The first reward is shown at 0.95 scale and the rest at 0.7, which makes it the
                // headline item.
                if (i == 0)
                {
                    val = 0.95f;
                }
                else
                {
                    val = 0.7f;
                }
                UEItemIcon item = UEItemIcon.GetItemIconInPool(tParentContent, new Vector3(val, val, val));
                item.SetItemSize(new Vector2(156, 156));
                ItemData itemData = new ItemData();
                itemData.m_nItemID = curProductItem.items[i].template_id;
                itemData.guid = guid;
                itemData.UpdateItemData(false);
                itemData.count = curProductItem.items[i].count;
                item.Show(itemData, true);
                list.Add(item);
                guid++;
            }
            string name = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(curProductItem.product_name, ref name);
            txt_title_h38_t5_1.text = name;
            protocol.ProductBuyInfo buyInfo = vipData.GetProductBuyInfoByProductInfo(curProductItem);
            int buyTimes = (buyInfo == null) ? 0 : buyInfo.buy_times;
            txt_shuliang_h24_t1_1.text = string.Format("{0}/{1}", curProductItem.max_buy_times - buyTimes, curProductItem.max_buy_times);
            txt_keduihuan_h18_t1_1.text = sign;

            string condText = "";
            // Same three lock, open and sold-out states as the default layout, using the _1
            // widgets. No mask flag is kept, because this layout has no tag shade to drive.
            if (vipData.ProductConditionOpen(curProductItem.buy_condition, ref condText))
            {
                cont_weijiesuo_1.Visible(false);
                if (buyTimes < curProductItem.max_buy_times)
                {
                    img_cmn_black11_mask_1.Visible(false);
                    img_text_shouqin_1.Visible(false);
                }
                else
                {
                    img_cmn_black11_mask_1.Visible(true);
                    img_text_shouqin_1.Visible(true);
                    parentView.SetLanguageSprite(img_text_shouqin_1, "nobattle", "text_soldOut");
                }
            }
            else
            {
                cont_weijiesuo_1.Visible(true);
                img_cmn_black11_mask_1.Visible(true);
                txt_shuoming_h28_t1_1.text = condText;
                img_text_shouqin_1.Visible(false);
            }
            // A free price hides the value badge entirely. For a paid price the badge shows only
            // when return_ratio is non-zero, as a bare number such as "150", beside the localized
            // text_value sprite.
            if (PriceCount == 0)
            {
                cont_chaozhi.Visible(false);
            }
            else
            {
                cont_chaozhi.Visible(curProductItem.return_ratio != 0);
                txt_tehuizhi_num_04.text = string.Format("{0}", curProductItem.return_ratio);
                parentView.SetLanguageSprite(img_chaozhi, "nobattle", "text_value");
            }
        }

        /// <summary>
        /// Fills the tall layout. Unlike the other two layouts, the item-table lookup for price[0]
        /// and its atlas name run before the free check, so they happen even when the price count
        /// is zero.
        /// </summary>
        private void SetHuodongView()
        {
            int PriceId = curProductItem.price[0].template_id;
            int PriceCount = curProductItem.price[0].count;
            Tableload.StrucCTblItem structTmp = tablemgr.Instance.g_oTblItem.Get(PriceId);
            string atlasName = UEItemIcon.GetAtlasNameByType(structTmp.m_nType);
            if (PriceCount == 0)
            {
                img_54_size60_2.Visible(false);
                string temp = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1883", ref temp);
                txt_jiage_h38_t5_2.text = temp;
            }
            else
            {
                img_54_size60_2.Visible(true);
                parentView.SetSprite(img_54_size60_2, atlasName, structTmp.m_strIcon);
                txt_jiage_h38_t5_2.text = string.Format("x{0}", PriceCount);
            }

            cont_ScrollView_2.itemCount = 0;
            Transform tParentContent = cont_ScrollView_2.scrollRect.content;
            int guid = 0;
            // Every reward icon here uses the same 0.7 scale, with the guid equal to the index, as
            // in the default layout.
            for (int i = 0; i < curProductItem.items.Count; i++)
            {
                UEItemIcon item = UEItemIcon.GetItemIconInPool(tParentContent, new Vector3(0.7f, 0.7f, 0.7f));
                item.SetItemSize(new Vector2(156, 156));
                ItemData itemData = new ItemData();
                itemData.m_nItemID = curProductItem.items[i].template_id;
                itemData.guid = guid;
                itemData.UpdateItemData(false);
                itemData.count = curProductItem.items[i].count;
                item.Show(itemData, true);
                list.Add(item);
                guid++;
            }

            string name = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(curProductItem.product_name, ref name);
            txt_title_h38_t5_2.text = name;
            protocol.ProductBuyInfo buyInfo = vipData.GetProductBuyInfoByProductInfo(curProductItem);
            int buyTimes = (buyInfo == null) ? 0 : buyInfo.buy_times;
            txt_shuliang_h24_t1_2.text = string.Format("{0}/{1}", curProductItem.max_buy_times - buyTimes, curProductItem.max_buy_times);
            // An empty or null big_icon shows the fallback gift image. Otherwise the trimmed text
            // is split on ';', with part 0 used as the sprite and part 1 as the atlas. For
            // example, "hero;atlasA" draws sprite "hero" from "atlasA", so the value needs at
            // least one ';'.
            if (string.IsNullOrEmpty(curProductItem.big_icon))
            {
                img_drawing_half_tieshangongzhu_siz.Visible(false);
                img_icon_libao01.Visible(true);
            }
            else
            {
                img_drawing_half_tieshangongzhu_siz.Visible(true);
                string[] tmpBigIcon = curProductItem.big_icon.Trim().Split(';');
                parentView.SetSprite(img_drawing_half_tieshangongzhu_siz, tmpBigIcon[1], tmpBigIcon[0], false);
                img_icon_libao01.Visible(false);
            }

            txt_keduihuan_h18_t1_2.text = sign;

            string condText = "";
            bool m_flagIsMask = false;
            // Same lock, open and sold-out rules as the default layout. m_flagIsMask records
            // whether the mask is shown so the tag shade below can follow it.
            if (vipData.ProductConditionOpen(curProductItem.buy_condition, ref condText))
            {
                cont_weijiesuo_2.Visible(false);
                if (buyTimes < curProductItem.max_buy_times)
                {
                    img_cmn_black11_mask_2.Visible(false);
                    img_text_shouqin_2.Visible(false);
                }
                else
                {
                    img_cmn_black11_mask_2.Visible(true);
                    m_flagIsMask = true;
                    img_text_shouqin_2.Visible(true);
                    parentView.SetLanguageSprite(img_text_shouqin_2, "nobattle", "text_soldOut");
                }
            }
            else
            {
                cont_weijiesuo_2.Visible(true);
                img_cmn_black11_mask_2.Visible(true);
                m_flagIsMask = true;
                txt_shuoming_h28_t1_2.text = condText;
                img_text_shouqin_2.Visible(false);
            }

            // Same tag rule as the default layout, using the _2 and _3 widgets. A free item shows
            // the free tag, shaded when masked. A paid item shows the percent tag only for a
            // non-zero return_ratio, shaded only when masked.
            if (PriceCount == 0)
            {
                cont_biaoqian_free1_2.Visible(true);
                cont_biaoqian_chaozhi_2.Visible(false);
                img_biaoqianzhezhao_2.Visible(m_flagIsMask);
            }
            else
            {
                cont_biaoqian_free1_2.Visible(false);
                cont_biaoqian_chaozhi_2.Visible(curProductItem.return_ratio != 0);
                txt_dazhe_h34_t4_3.text = string.Format("{0}%", curProductItem.return_ratio);
                img_biaoqianzhezhao_3.Visible(curProductItem.return_ratio != 0 && m_flagIsMask);
            }
        }

        /// <summary>
        /// Tells the player why the masked card cannot be bought. The condition is checked first.
        /// If it is met and the buy count has reached max_buy_times, the StoneHasSoldOut prompt is
        /// broadcast to UGUI_Prompt_TipsCtrl. If it is unmet, the localized key_store_item_unlock
        /// text is broadcast instead. When the condition is met and purchases remain, nothing is
        /// shown beyond the base handler.
        /// </summary>
        public override void On_ClickImg_cmn_black11_mask(GameObject btnGo)
        {
            base.On_ClickImg_cmn_black11_mask(btnGo);
            string condText="";
            if (GameModel.ModelLayer.Instance.vipData.ProductConditionOpen(curProductItem.buy_condition, ref condText))
            {
                protocol.ProductBuyInfo buyInfo = vipData.GetProductBuyInfoByProductInfo(curProductItem);
                int buyTimes = (buyInfo == null) ? 0 : buyInfo.buy_times;
                if (buyTimes >= curProductItem.max_buy_times)
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UDebugCommand, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("StoneHasSoldOut"));
                    return;
                }
            }
            else
            {
                string desc = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_store_item_unlock", ref desc);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UDebugCommand, "UGUI_Prompt_TipsCtrl", desc);
            }
        }

        /// <summary>
        /// Each layout has its own buy button. All three pass the stored product to the callback
        /// given to InitView, so the owner decides how to handle the purchase.
        /// </summary>
        public override void On_ClickBtn_libaoi(GameObject btnGo)
        {
            base.On_ClickBtn_libaoi(btnGo);
            if (curCallback != null)
                curCallback.Invoke(curProductItem);
        }

        public override void On_ClickBtn_libaoi_1(GameObject btnGo)
        {
            base.On_ClickBtn_libaoi_1(btnGo);

            if (curCallback != null)
                curCallback.Invoke(curProductItem);
        }

        public override void On_ClickBtn_libaoi_2(GameObject btnGo)
        {
            base.On_ClickBtn_libaoi_2(btnGo);
            if (curCallback != null)
                curCallback.Invoke(curProductItem);
        }
    }
}
