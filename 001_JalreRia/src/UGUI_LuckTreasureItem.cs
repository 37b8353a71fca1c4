/*
 * Shows one wheel slot. Slot 0 uses its own first node, and every other slot rotates its node by
 * the angle the panel passes in from its table. Both nodes show the item's icon and count, tint
 * the sector background depending on whether the slot index is in colorList, and open an item tip
 * on icon click. setSelected toggles the highlight of whichever node the slot uses.
 */
using System;
using System.Collections.Generic;
using Global;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_LuckTreasureItem: UE_ActivityTemp_LuckTreasureItem
    {
        private UGUIBase parentView;
        private protocol.CampaignTurnConf.ItemInfo CurItem;
        /// <summary>
        /// Slot indices listed here get the tint (252, 233, 130); all others get (252, 237, 152).
        /// </summary>
        private List<int> colorList = new List<int>(){0, 2, 4, 6, 7, 9, 11};
        private int curIndex;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(protocol.CampaignTurnConf.ItemInfo item, int rotate, int index, UGUIBase view)
        {
            CurItem = item;
            parentView = view;
            curIndex = index;
            bool bSpicalColorShow = colorList.Contains(curIndex);
            if (index == 0)
            {
                cont_fristNode.Visible(true, true);
                cont_node.Visible(false, true);
                var info = global::tablemgr.Instance.g_oTblItem.Get(item.item_id);
                var oneAtlas = UEItemIcon.GetAtlasNameByType(info.m_nType);
                view.SetSprite(img_icon_size80_1.GetComponent<Image>(), oneAtlas, info.m_strIcon, false);
                txt_shulian_h30_t1_1.text = String.Format("x{0}", item.count);
                img_shanxing02_1_size145_1.GetComponent<Image>().color = bSpicalColorShow?new Color(252/255.0f, 233/255.0f, 130/255.0f):new Color(252/255.0f, 237/255.0f, 152/255.0f);
            }
            else
            {
                cont_fristNode.Visible(false, true);
                cont_node.Visible(true, true);
                // Rotates the node around z, then resets the reward base's world rotation to zero
                // so it stays upright whatever the node's angle.
                this.cont_node.transform.localRotation = Quaternion.Euler(0, 0, rotate);
                this.cont_jiangli_di_size145.transform.rotation = Quaternion.Euler(0,0,0);
                var info = global::tablemgr.Instance.g_oTblItem.Get(item.item_id);
                var oneAtlas = UEItemIcon.GetAtlasNameByType(info.m_nType);
                view.SetSprite(img_icon_size80.GetComponent<Image>(), oneAtlas, info.m_strIcon, false);
                txt_shulian_h30_t1.text = String.Format("x{0}", item.count);
                img_shanxing02_1_size145.GetComponent<Image>().color = bSpicalColorShow?new Color(252/255.0f, 233/255.0f, 130/255.0f):new Color(252/255.0f, 237/255.0f, 152/255.0f);
            }
        }

        /// <summary>
        /// Depends on InitView having run, since curIndex picks which node's highlight to toggle.
        /// </summary>
        public void setSelected(bool bShow)
        {
            if (curIndex == 0)
            {
                cont_xuanzhong_1.Visible(bShow);
            }
            else
            {
                cont_xuanzhong.Visible(bShow);
            }
        }

        /// <summary>
        /// Shows the small item tip placed by this slot's transform and its parent; the handler
        /// below does the same for the first node's icon.
        /// </summary>
        public override void On_Clickimg_icon_size80(GameObject btnGo)
        {
            base.On_Clickimg_icon_size80(btnGo);
            GameData.ItemData item = new GameData.ItemData();
            item.m_nItemID = CurItem.item_id;
            item.UpdateItemData();
            WwiseManager.Instance.PlayAudio("Play_UI_Main_PaiHang");
            ItemParentPos dlg;
            dlg.ItemTran = m_objUI.transform;
            dlg.ItemParent = m_objUI.transform.parent;
            dlg.ParentData = item;
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_WIDGET, "UIItemSmallTipCtrl", dlg);
        }

        public override void On_Clickimg_icon_size80_1(GameObject btnGo)
        {
            base.On_Clickimg_icon_size80_1(btnGo);
            GameData.ItemData item = new GameData.ItemData();
            item.m_nItemID = CurItem.item_id;
            item.UpdateItemData();
            WwiseManager.Instance.PlayAudio("Play_UI_Main_PaiHang");
            ItemParentPos dlg;
            dlg.ItemTran = m_objUI.transform;
            dlg.ItemParent = m_objUI.transform.parent;
            dlg.ParentData = item;
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_WIDGET, "UIItemSmallTipCtrl", dlg);
        }
    }
}
