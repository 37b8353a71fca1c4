/*
 * Fills one battle-pass shop cell from a shop entry: the reward icon on a quality frame, the
 * reward and price amounts, the remaining purchases, and either a lock overlay or a sold-out
 * overlay. The price turns red when the bag holds fewer of the consume item than the entry costs.
 * InitView stores the entry, its index and a callback, and clicking the cell hands that index and
 * entry back to the owner. The sold-out and locked buttons do not call back; each broadcasts a
 * prompt text to UGUI_Prompt_TipsCtrl instead.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UGUI_battlePassStoreItem : UE_battlePassStoreItem_base
    {
        /// <summary>
        /// Set by InitView; null until then, and the cell click ignores it while null.
        /// </summary>
        private protocol.BattlePassShopConf.Item curItem;
        private Action<int, protocol.BattlePassShopConf.Item> curCallback;
        private int curIndex;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// buyNum is how many the player has already bought, and bLock selects the locked overlay
        /// with lockText as its caption. The method sets every toggled object in both branches, so
        /// a recycled cell can be re-initialised without leftover state.
        /// </summary>
        public void InitView(protocol.BattlePassShopConf.Item item, UGUIBase view, long buyNum, int index, bool bLock, string lockText, Action<int, protocol.BattlePassShopConf.Item> callback)
        {
            curItem = item;
            curIndex = index;
            curCallback = callback;

            // Two table lookups are made, one for the reward item here and one for the consume
            // item further down.
            Tableload.StrucCTblItem tbItem = tablemgr.Instance.g_oTblItem.Get(item.reward_item_id);
            // The background sprite name is built from the reward's quality, e.g. quality 3 gives
            // "DJK_yuan_xiao3".
            string spriteName_bg = string.Format("DJK_yuan_xiao{0}", tbItem.m_nQuality);
            string atlasName = UEItemIcon.GetAtlasNameByType(tbItem.m_nType);
            view.SetSprite(img_DJK_yuan_xiao3, "ugui_goldstore_atlas", spriteName_bg);

            // Item types 26 and 17 draw their icon on img_wj_sunwukong_size90 and hide
            // img_126_size90. Every other type does the reverse.
            if (tbItem.m_nType == 26 || tbItem.m_nType == 17)
            {
                img_126_size90.gameObject.SetActive(false);
                img_wj_sunwukong_size90.gameObject.SetActive(true);
                view.SetSprite(img_wj_sunwukong_size90, atlasName, tbItem.m_strIcon);
            }
            else
            {
                img_126_size90.gameObject.SetActive(true);
                img_wj_sunwukong_size90.gameObject.SetActive(false);
                view.SetSprite(img_126_size90, atlasName, tbItem.m_strIcon);
            }
            // Only type 17 also shows the img_suipian_size80 overlay, on top of the image chosen
            // above.
            if (tbItem.m_nType == 17)
            {
                img_suipian_size80.gameObject.SetActive(true);
            }
            else
            {
                img_suipian_size80.gameObject.SetActive(false);
            }
            txt_shuliang_h24.text = string.Format("{0}", item.reward_item_num);
            txt_jiage_h34.text = string.Format("{0}", item.consume_item_num);
            // Compares the bag's current count of the consume item with the price, e.g. holding 40
            // against a price of 50 shows red.
            if(bagModelData.getItemCount(item.consume_item_id) < item.consume_item_num)
            {
                txt_jiage_h34.GetComponent<TMPro.TextMeshProUGUI>().color = Color.red;
            }
            else
            {
                txt_jiage_h34.GetComponent<TMPro.TextMeshProUGUI>().color = Color.white;
            }

            // The small icon next to the price comes from the consume item's own table row and
            // atlas.
            Tableload.StrucCTblItem tbItem2 = tablemgr.Instance.g_oTblItem.Get(item.consume_item_id);
            string atlasName2 = UEItemIcon.GetAtlasNameByType(tbItem2.m_nType);
            view.SetSprite(img_7_size40, atlasName2, tbItem2.m_strIcon);

            txt_daojuming_h30.GetComponent<UGUITMPHDLabel>().text = tbItem.m_strName;

            int discount = 0;
            if (discount != 0)
            {
                txt_biaoqian_xuanzhuan10.gameObject.SetActive(true);
                txt_dazhe_h34.text = string.Format("-{0}%", 100 - discount);
            }
            else
            {
                txt_biaoqian_xuanzhuan10.gameObject.SetActive(false);
            }

            // Shows remaining over cap, e.g. max_buy_count 5 with buyNum 2 gives "3/5".
            txt_shuliang_h24_1.text = string.Format("{0}/{1}", item.max_buy_count - buyNum, item.max_buy_count);

            //上锁时的显示
            if (bLock)
            {
                img_daojuzhezhao.gameObject.SetActive(true);
                btn_weijiesuo_di_img.gameObject.SetActive(true);
                txt_shuoming_h22.gameObject.SetActive(true);
                txt_shuoming_h22.text = lockText;
                if(discount != 0)
                {
                    img_biaoqianzhezhao.gameObject.SetActive(true);
                }
                else
                {
                    img_biaoqianzhezhao.gameObject.SetActive(false);
                }
                btn_shouqin.gameObject.SetActive(false);
            }
            else
            {
                btn_weijiesuo_di_img.gameObject.SetActive(false);
                txt_shuoming_h22.gameObject.SetActive(false);
                // The sold-out state needs the remainder to be exactly 0. Any other remainder,
                // including a negative one, takes the purchasable branch.
                if (item.max_buy_count - buyNum == 0)
                {
                    img_daojuzhezhao.gameObject.SetActive(true);
                    btn_shouqin.gameObject.SetActive(true);
                    view.SetLanguageSprite(btn_shouqin.GetComponent<Image>(), "nobattle", "text_soldOut");
                    if (discount != 0)
                    {
                        img_biaoqianzhezhao.gameObject.SetActive(true);
                    }
                    else
                    {
                        img_biaoqianzhezhao.gameObject.SetActive(false);
                    }
                }
                else
                {
                    btn_shouqin.gameObject.SetActive(false);
                    img_daojuzhezhao.gameObject.SetActive(false);
                    img_biaoqianzhezhao.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Compares the given index, entry index and reward id with the stored entry, and on a
        /// match only writes a log line; nothing on screen changes.
        /// </summary>
        public void SetSelected(int index, protocol.BattlePassShopConf.Item item)
        {
            if(curIndex == index && item.index == curItem.index && item.reward_item_id == curItem.reward_item_id)
            {
                LSLog.Log(LSLogTag.UGUI_StoreMall, string.Format("商品id为：{0}", item.reward_item_id));
            }
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_shangpin_di(GameObject btnGo)
        {
            base.On_ClickBtn_shangpin_di(btnGo);
            // Guards against a click before InitView has stored an entry and callback.
            if (curItem != null && curCallback != null)
            {
                curCallback(curIndex, curItem);
            }
        }

        public override void On_ClickBtn_shouqin(GameObject btnGo)
        {
            base.On_ClickBtn_shouqin(btnGo);
            Global.Messenger.Broadcast<string, object>(DgMsgID.kMsgID_UGUI, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("StoneHasSoldOut"));
        }

        public override void On_ClickBtn_weijiesuo_di_img(GameObject btnGo)
        {
            base.On_ClickBtn_weijiesuo_di_img(btnGo);
            string lockText = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_store_item_unlock", ref lockText);
            Global.Messenger.Broadcast<string, object>(DgMsgID.kMsgID_UGUI, "UGUI_Prompt_TipsCtrl", lockText);
        }

        /// <summary>
        /// Read through ModelLayer on every access rather than cached.
        /// </summary>
        private GameModel.BagData bagModelData
        {
            get
            {
                return GameModel.ModelLayer.Instance.bagModelData;
            }
        }
    }
}
