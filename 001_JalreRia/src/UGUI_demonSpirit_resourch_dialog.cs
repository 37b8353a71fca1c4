/*
 * Dialog listing a demon spirit's recast attributes so the player can keep or revert them. Show
 * takes the item from the first element of an object[] argument and calls refreshView. refreshView
 * picks the refine_attrs entries with locked == 0 and pairs each with the sub_attrs entry at the
 * same original index, reusing row controllers across refreshes. The huanyuan button sends the
 * refine-result request with false and the queding button with true, both for the current item's
 * guid.
 */
using DG.Tweening;
using GameData;
using GameModel;
using protocol;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 仙剑重铸弹窗
    /// </summary>
    public class UGUI_demonSpirit_resourch_dialog : UE_demonSpirit_resourch_dialog
    {
        List<UGUI_demonSpiritRefineItem> refinelist = new List<UGUI_demonSpiritRefineItem>();
        protocol.Item curItem;
        public override bool Create()
        {
            return OnCreate();
        }
        public override void Show(object arg = null) { base.Show(arg);
            // If the argument is not a non-empty object[], curItem keeps its previous value. If
            // the first element is not an Item, curItem becomes null.
            object[] arr = arg as object[];
            if (arr != null && arr.Length >0)
            {
                curItem = arr[0] as protocol.Item;
            }
                refreshView(); }
        void refreshView()
        {
            SetLanguageSprite(img_xilian_chenggong, "nobattle", "text_xilian");
            // curItem.demon is read without a check, so Show must have supplied an item before
            // this runs.
            if (curItem.demon.refine_attrs != null)
            {
                if (curItem.demon.refine_attrs.Count > 0)
                {
                    List<protocol.DemonAttr> lockList = new List<protocol.DemonAttr>();
                    List<int> lockIndex = new List<int>();
                    int index = 0;
                    // Records each entry with locked == 0 along with its position, e.g. locked
                    // flags [1,0,0] give two rows with original indexes 1 and 2.
                    foreach (protocol.DemonAttr item in curItem.demon.refine_attrs)
                    {
                        if (item.locked == 0)
                        {
                            lockList.Add(item);
                            lockIndex.Add(index);
                        }
                        index++;
                    }

                    if (lockList.Count > 0)
                    {
                        // The item count is set before rows are read, because each row is then
                        // fetched by child index from the scroll content.
                        cont_shuxingScrollView.itemCount = lockList.Count;
                        Transform itemsParent = cont_shuxingScrollView.scrollRect.content;
                        int lockindex = 0;
                        foreach (protocol.DemonAttr demonAttr in lockList)
                        {
                            Transform item = itemsParent.GetChild(lockindex);
                            UGUI_demonSpiritRefineItem litem;
                            // Controllers are reused by row position, and the list only grows when
                            // more rows are needed than ever before.
                            if (refinelist.Count > lockindex)
                            {
                                litem = refinelist[lockindex];
                            }
                            else
                            {
                                litem = new UGUI_demonSpiritRefineItem();
                                refinelist.Add(litem);
                            }
                            // Create is called again on reused controllers so each one binds to
                            // the row object at its current index.
                            litem.Create(item.gameObject);
                            var curDemonAttr = lockList[lockindex];
                            // The previous value comes from sub_attrs at the entry's original
                            // refine index, not its row index.
                            var lastAttr = curItem.demon.sub_attrs[lockIndex[lockindex]];
                            litem.InitView(curDemonAttr, lastAttr, this);
                            lockindex++;
                        }
                    }
                    else
                    {
                        // No entries with locked == 0 means no rows are shown.
                        cont_shuxingScrollView.itemCount = 0;
                        return;
                    }
                }
                else
                {
                    cont_shuxingScrollView.itemCount = 0;
                }
            }
            else
            {
                cont_shuxingScrollView.itemCount = 0;
            }
        }
        public override void RefreshUI(object arg = null)
        { base.RefreshUI(arg); }
        public override void Hide(){ base.Hide(); }
        /// <summary>
        /// OnDestroy routes to the base Destroy.
        /// </summary>
        public override void OnDestroy() { base.Destroy(); }
        protected override void OnUpdate() { base.OnUpdate(); }
        public override void On_ClickBtn_huanyuan(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_huanyuan(btnGo);
            (m_ctrl as UGUI_demonSpirit_resourch_dialogCtrl).RequestRefineResule(curItem.guid, false);
        }
        public override void On_ClickBtn_queding(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_queding(btnGo);
            (m_ctrl as UGUI_demonSpirit_resourch_dialogCtrl).RequestRefineResule(curItem.guid, true);
        }
    }
}
