/*
 * Shows one selectable gift slot: an item icon with its name, a chosen quantity, and plus and
 * minus buttons. InitView stores the item id and the count shown on the icon, resets the chosen
 * quantity to zero, then draws the icon and the number. The plus and minus handlers ask the owner
 * through curCallback whether the change is allowed, and only a true reply changes the chosen
 * quantity. GetfinalCount then reports the id with the chosen quantity, not the count shown on the
 * icon.
 */
using Tableload;
using GameData;
using UnityEngine.UI;
using UnityEngine;
using UEGUI;
using Global;
using JalreRia;

namespace JalreRia
{
    public class UGUI_chooseGiftItem : UE_chooseGiftItem
    {
        /// <summary>
        /// Signature for the owner's callback: the argument is true for an increase and false for a
        /// decrease, and the return value says whether the change may happen.
        /// </summary>
        public delegate bool Delegate_OnClick(bool Add);

        private LanguageData languageData
        {
            get
            {
                return DataLayer.Instance.languageData;
            }
        }

        private int itemId;
        /// <summary>
        /// Count drawn on the icon, taken from needCount; it does not limit baseCount.
        /// </summary>
        private int itemCount;
        /// <summary>
        /// Quantity the player has chosen; it starts at zero and is what GetfinalCount reports.
        /// </summary>
        private int baseCount;
        public Delegate_OnClick curCallback;


        #region 界面初始化
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(int id, int needCount, UGUIBase view)
        {
            // The id must be set before setTurnShow, which reads it for both the icon and the
            // table lookup.
            this.itemId = id;
            this.itemCount = needCount;
            // Reset so a reused slot starts from zero chosen.
            baseCount = 0;
            this.setTurnShow();
            this.setNum();
        }

        /// <summary>
        /// 拼接的参数，表示此容器中物品者和物品数量的拼接情况
        /// </summary>
        public void GetfinalCount(out int id, out int needCount)
        {
            id = itemId;
            needCount = baseCount;
        }

        /// <summary>
        /// 设置转动的物品样式
        /// </summary>
        public void setTurnShow()
        {
            // Takes a pooled icon under img_daoju_di, at unit scale, and sizes it to 156 by 156.
            UEItemIcon icon = UEItemIcon.GetItemIconInPool(this.img_daoju_di.transform, new Vector3(1, 1, 1));
            icon.SetItemSize(new UnityEngine.Vector2(156, 156));

            // A temporary ItemData with guid 0 carries the id and itemCount, so the icon shows the
            // needed count rather than the chosen one.
            ItemData item = new ItemData();
            item.m_nItemID = itemId;
            item.count = itemCount;
            item.guid = 0;
            item.UpdateItemData();

            icon.Show(item, true);

            // The item template supplies the language key of the name, and the localized text
            // replaces the empty default.
            Tableload.StrucCTblItem tmplItem = tablemgr.Instance.g_oTblItem.Get(this.itemId);
            string name = "";
            this.languageData.GetLanguageTextValue(tmplItem.m_strName,ref name);

            this.txt_name_h34_t5.text = name;
        }

        /// <summary>
        /// 设置当前物品的数量
        /// </summary>
        public void setNum()
        {
            // Minus is greyed at zero, which matches the zero guard in its click handler.
            if (this.baseCount == 0)
            {
                this.btn_cmn_btn_jian.SetGray(true, true);
            }
            else
            {
                this.btn_cmn_btn_jian.SetGray(false, true);
            }
            this.txt_shuzi_h38_t5.text = baseCount.ToString();
        }
        #endregion
        #region 响应按钮
        /// <summary>
        /// 点击减少 槽位点击
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_cmn_btn_jian(GameObject btnGo)
        {
            base.On_ClickBtn_cmn_btn_jian(btnGo);
            // At zero the callback is not consulted, so the quantity can never go below zero.
            if (baseCount == 0)
            {
                return;
            }
            UGUI_chooseGiftItem.Delegate_OnClick tmplCallback = curCallback;
            if (tmplCallback != null)
            {
                // The count drops only if the owner agrees; with no callback nothing changes, but
                // the display is still refreshed.
                bool isClick = tmplCallback(false);
                if (isClick)
                {
                    baseCount -= 1;
                }
            }
            this.setNum();
        }

        /// <summary>
        /// 点击增加 槽位点击
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            base.On_ClickBtn_jia(btnGo);
            // With no callback, IsSuccess stays false, so every press shows the limit tip.
            bool IsSuccess = false;
            UGUI_chooseGiftItem.Delegate_OnClick tmplCallback = curCallback;
            if (tmplCallback != null)
            {
                IsSuccess = tmplCallback(true);
            }
            if (IsSuccess)
            {
                baseCount += 1;
            }
            else
            {
                string text = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_item_count_max_tip", ref text);
                Messenger.Broadcast<string, object>(DgMsgID.SHOW_TIPS, "UGUI_Prompt_TipsCtrl", text);
            }
            // Redraws the number and the minus button's grey state whatever the outcome.
            this.setNum();
        }
        #endregion
    }
}
