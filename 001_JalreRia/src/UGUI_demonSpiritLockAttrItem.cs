/*
 * Shows one sub-attribute of an item's demon as a lockable row and turns lock button clicks into
 * lock or unlock requests. InitView stores the item, the row index, the attribute at that index
 * and the callback, and the click handler reads them later, so InitView must run first. The row
 * never changes the attribute's locked flag itself; it passes the index and the wanted state to
 * the callback.
 */
using GameData;
using GameModel;
using protocol;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_demonSpiritLockAttrItem : UE_demonSpiritLockAttrItem_base
    {
        //当前选择的索引
        private Action<int, bool> curCallback;
        private int curIndex;
        private DemonAttr curRefine;
        private Item curItem;


        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// An attribute id of 0 is shown as id 1003 for the icon and name lookups, the value text
        /// is colored by the attribute's quality, and the checkmark shows when locked equals 1.
        /// </summary>
        public void InitView(Item item, int index, UGUIBase view, Action<int, bool> callback)
        {
            curItem = item;
            curRefine = item.demon.sub_attrs[index];
            curCallback = callback;
            curIndex = index;

            if (null != curRefine)
            {

                //数值和颜色初始化
                int iAttrId = 0;
                if (curRefine.id == 0)
                {
                    iAttrId = 1003;
                }
                else
                {
                    iAttrId = curRefine.id;
                }
                string icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(iAttrId).icon;
                view.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", icon);
                txt_gongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(iAttrId);

                txt_gongjili01_left.text = curRefine.value.ToString();
                txt_gongjili01_left.Text.color = ModelLayer.Instance.demonSpiritModel.GetTextColor(curRefine.quality);

            }

            img_Checkmark.gameObject.SetActive(curRefine.locked == 1);


        }

        public override void On_btn_lockBtn(GameObject go)
        {
            base.On_btn_lockBtn(go);

            //是否已点亮
            if (curRefine.locked == 1)
            {
                curCallback(curIndex, false);
                return;
            }

            //当前锁住的属性个数
            int iLockCount = 0;
            // A lock is allowed only while fewer than two sub-attributes are locked and at least
            // one stays unlocked afterwards: with three attributes and one locked, 1 < 2 and 2 < 3
            // both pass; with two attributes and one locked, 2 < 2 fails and the error tip is
            // broadcast instead.
            foreach (var attr in curItem.demon.sub_attrs)
            {
                if (attr.locked == 1)
                {
                    iLockCount++;
                }
            }

            //是否可以点亮
            if (iLockCount < 2 && iLockCount + 1 < curItem.demon.sub_attrs.Count)
            {
                curCallback(curIndex, true);
                return;
            }

            string txtTips = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_state_lock_error", ref txtTips);
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowMessageTips, "UGUI_Prompt_TipsCtrl", txtTips);

        }
    }
}
