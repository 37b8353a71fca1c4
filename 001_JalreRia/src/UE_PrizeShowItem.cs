/*
 * Shows one prize entry (an item with its count) in a reward display and opens a small tooltip for
 * it when tapped. InitView reads the item's table row to set the count text, the quality frame,
 * the icon, the fragment mark and an element badge. It then replays a scale tween that reports
 * back through a callback. InitView stores the item id and count, and the click handler passes
 * them to clickItemEvent, so InitView must run before any click.
 */
using GameData;
using System;
using Tableload;
using JalreRia;
using UnityEngine;
using UEGUI;
using Global;
using UnityEngine.UI;
using TMPro;

namespace JalreRia
{
    public class UE_PrizeShowItem : UE_PrizeShowItem_base
    {
        private int curItemId = 0;
        int itemCount = 1;
        private Action<int, int> curCallback;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Maps an element to its badge sprite name; a value matching no branch falls back to the
        /// jin sprite.
        /// </summary>
        private string GetSpriteNameEle(GameData.FiveElements ele)
        {
            string str = "FiveEle_jin_48x48";
            if (ele == FiveElements.JIN)
            {
                str = "FiveEle_jin_48x48";
            }
            else if (ele == FiveElements.MU)
            {
                str = "FiveEle_mu_48x48";
            }
            else if (ele == FiveElements.SHUI)
            {
                str = "FiveEle_shui_48x48";
            }
            else if (ele == FiveElements.HUO)
            {
                str = "FiveEle_huo_48x48";
            }
            else if (ele == FiveElements.TU)
            {
                str = "FiveEle_tu_48x48";
            }
            return str;
        }

        /// <summary>
        /// 万、亿
        /// </summary>
        public static string NumberParseToString(long number)
        {
            // Values below 10000, negatives included, are shown in full; larger ones are divided
            // with integer division, so 12345 becomes 1 and 250000000 becomes 2, each inserted
            // into its localized unit prompt.
            if (number < 10000)
            {
                return number.ToString();
            }
            else if (number < 100000000)
            {
                //万
                return string.Format(PromptData.GetPrompt("TenThousand"), number / 10000);
            }
            //亿
            return string.Format(PromptData.GetPrompt("HundredMillion"), number / 100000000);
        }

        /// <summary>
        /// 初始化控件显示
        /// </summary>
        public void InitView(protocol.PrizeShowItem itemData, UGUIBase view, Action<int> showEndEvent)
        {
            // Kept so a later click opens the tooltip for this same item and count.
            curItemId = itemData.item_id;
            itemCount = itemData.count;

            StrucCTblItem item = tablemgr.Instance.g_oTblItem.Get(curItemId);
            txt_shuliang_h30.text = string.Format("x{0}",NumberParseToString( itemData.count));

            // The frame sprite name is built from the quality number, so each quality value needs
            // a matching "cmn_daojukuang" sprite in uicommon_atlas.
            string qStr = string.Format("cmn_daojukuang{0}", item.m_nQuality);//品质底框
            view.SetSprite(btn_common_daojukuang7.GetComponent<Image>(), "uicommon_atlas", qStr, false);

            string iconAtl = UEItemIcon.GetAtlasNameByType(item.m_nType);
            view.SetSprite(img_icon, iconAtl, item.m_strIcon, false);
            if (item.m_nType == (int)psdk.PropType.PROP_TYPE_HERO_SOUL)
            {
                img_suipian.gameObject.SetActive(true);
            }
            else
            {
                img_suipian.gameObject.SetActive(false);
            }
            //碎片/天命丹，显示火属性
            if (item.m_nType == (int)psdk.PropType.PROP_TYPE_HERO_SOUL || item.m_nType == (int)psdk.PropType.PROP_TYPE_HERO_EXTEND)
            {
                img_huo.gameObject.SetActive(true);
                // The element is taken from the hero template that the item converts to, not from
                // the item row itself.
                HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(item.m_nConvertID);


                string huoStr = GetSpriteNameEle((FiveElements)heroData.nFiveElements);//火属性
                view.SetSprite(img_huo, "uicommon_atlas", huoStr, false);
            }
            else
            {
                img_huo.gameObject.SetActive(false);
            }

            // Clearing first keeps earlier callbacks from firing again when this entry is reused,
            // so each play calls only the latest showEndEvent, with 0.
            cont_daojukuang_big.GetComponent<UETweenScale>().onFinished.Clear();
            cont_daojukuang_big.GetComponent<UETweenScale>().AddOnFinished(() =>
            {
                showEndEvent(0);
            });
            cont_daojukuang_big.GetComponent<UETweenScale>().ResetPlay();
        }



        public override void On_ClickBtn_common_daojukuang7(GameObject go)
        {
            base.On_ClickBtn_common_daojukuang7(go);
            clickItemEvent(curItemId, itemCount);
        }

        //点击显示
        public void clickItemEvent(int itemId, int count)
        {
            //显示物品提示
            ItemData itemData = new ItemData();
            itemData.m_nItemID = itemId;
            itemData.count = count;
            // The tooltip gets a freshly built ItemData, not a looked-up inventory entry.
            itemData.UpdateItemData(false);

            ItemParentPos par;
            // The tooltip is positioned from this entry's transform and its parent.
            par.ItemTran = this.m_objUI.transform;
            par.ItemParent = this.m_objUI.transform.parent;
            par.ParentData = itemData;
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UIItemSmallTipCtrl", par);
        }
    }
}
