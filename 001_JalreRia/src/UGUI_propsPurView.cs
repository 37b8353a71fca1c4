/*
 * Draws the purchase panel for one item and sends single-unit purchases. Show greys the plus and
 * minus buttons, stores the item id and asks the controller for purchase info. The controller's
 * replies call ShowItem or ShowItemAddNum, which fill in the icon, name, description, remaining
 * limit, owned count and the cost of the next purchase from the item and buy-item tables. The buy
 * click checks the stored limit and count before asking the controller to buy one unit. The info
 * button shows the price description as a tip.
 */
using GameData;
using Tableload;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine.UI;
using UnityEngine;
using Global;
using JalreRia;

namespace JalreRia
{
    public class UGUI_propsPurView : UE_ugui_propsPurChase
    {
        #region 私有变量
        private string TipsStr = "";
        /// <summary>
        /// Template id set in Show and used for the table lookups.
        /// </summary>
        int m_item = 0;
        #endregion

        #region 响应接口
        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.GUI_BACK_TIP, "UGUI_propsPurCtrl");
        }
        /// <summary>
        /// 购买
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_goumai(GameObject btnGo)
        {
            // Nothing can be bought until ShowItem has found the buy-item entry.
            if (m_bItem == null)
                return;
            // Remaining equals the limit minus the count bought, e.g. 5 minus 5 gives 0, so the
            // tip is shown and no request is sent.
            if (maxNum - m_buyCount <= 0)
            {
                Messenger.Broadcast<string, object>(DgMsgID.SHOW_TIPS, "UGUI_Prompt_TipsCtrl", GameData.DataLayer.Instance.languageData.GetLanguageText("key_error_2904_describe"));
                return;
            }

            UGUI_propsPurCtrl.Instance.ReqC2SBuyItemRequest(m_bItem.m_nID, 1);
        }

        void OnClick(GameObject go)
        {
            RoleTipsInfo info = new RoleTipsInfo();
            info.iTemplateID = 0;
            // Semicolons in the price text are shown as commas.
            info.tipsInfo = TipsStr.Replace(";", ",");

            info.TipsType = TipsType.CommonDesc;
            info.v = go.transform.position;

            Messenger.Broadcast<string, object>(DgMsgID.SHOW_TIPS, "UGUI_SkillTipsCtrl", info);
        }
        #endregion




        public override bool Create()
        {
            btn_xinxi.AddPointerDownAction(OnClick);
            // Saves the normal cost colour before ShowItem can turn it red, so it can be restored
            // later.
            consum_default_color = txt_consum.color;

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
                return;

            // Quantity is fixed at one, so both step buttons are greyed.
            this.btn_jia.SetGray(true);
            this.btn_jian.SetGray(true);
            m_item = (int)arg;
            UGUI_propsPurCtrl.Instance.ReqC2SBuyItemInfoResponse();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Purchases made so far, used to pick the next cost entry and to compute the remaining
        /// limit.
        /// </summary>
        private int m_buyCount = 0;
        private StrucCTblBuyItem m_bItem = null;
        int maxNum = 0;
        Color consum_default_color;

        public void ShowItemAddNum(int _buy, int maxCount)
        {
            // Adds one to the count last stored by ShowItem, e.g. 2 bought with a limit of 5
            // becomes 3 bought and shows 2/5.
            m_buyCount++;
            ShowItem(m_buyCount, maxCount);
        }

        public void ShowItem(int _buy, int maxCount)
        {
            // The limit is stored even when the early returns below skip the drawing.
            maxNum = maxCount;
            m_bItem = tablemgr.Instance.g_oTblBuyItem.Get(m_item);
            if (m_bItem == null)
                return;

            var item = tablemgr.Instance.g_oTblItem.Get(m_item);
            if (item == null)
            {
                return;
            }

            string atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
            this.SetSprite(this.img_tili_size140, atlasName, item.m_strIcon);
            // The frame sprite follows the item's quality.
            this.SetSprite(this.img_common_daojukuang4_yuan, "ugui_bag_atlas", IconPluginView.GetCircleQuality(item.m_nQuality));
            TipsStr = m_bItem.m_strPriceDesc;
            m_buyCount = _buy;

            // The name is followed directly by the pack size from the buy-item table.
            txt_mingzi_h40.text = string.Format("{0}{1}", GameData.DataLayer.Instance.languageData.GetLanguageText(item.m_strName), m_bItem.m_nCount);
            this.txt_shuoming_h30.text = GameData.DataLayer.Instance.languageData.GetLanguageText(item.m_strItemDesc);

            // Shows remaining/limit, e.g. "3/5" after 2 of 5.
            txt_xiangouzhi_h34.text = string.Format("{0}/{1}", (maxCount - m_buyCount), maxCount);
            txt_ownText.text = GameModel.ModelLayer.Instance.bagModel.GetItemCountItemId(m_item).ToString();

            // The cost list is indexed by purchases made, so after 2 purchases the third entry is
            // the price of the next one.
            List<ItemData> itemDatas = RewardData.GetListItems(m_bItem.m_strCostItem);

            if (maxCount - m_buyCount <= 0)
            {
                btn_goumai.SetGray(true, true);
                // Turning off raycastTarget stops the greyed button from receiving clicks.
                btn_goumai.GetComponent<Image>().raycastTarget = false;
            }
            else
            {
                btn_goumai.SetGray(false, true);
                btn_goumai.GetComponent<Image>().raycastTarget = true;
            }

            // When the list has no entry for this count, the cost icon and text keep their old
            // values.
            if (itemDatas.Count > m_buyCount)
            {
                var itemData = itemDatas[m_buyCount];
                this.SetSprite(this.img_6_size38, "item_atlas", itemData.m_strIcon);
                txt_consum.text = itemData.count.ToString();
                // The cost turns red when the bag holds fewer than the price.
                if (GameModel.ModelLayer.Instance.bagModel.GetItemCountItemId(itemData.m_nItemID) >= itemData.count)
                {
                    txt_consum.color = consum_default_color;
                }
                else
                {
                    txt_consum.color = Color.red;
                }
            }
        }

    }
}
