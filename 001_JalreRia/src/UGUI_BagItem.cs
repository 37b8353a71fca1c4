/*
 * Fills one bag slot from a protocol.Item. InitView stores the item and a click callback, looks up
 * the item's table row, toggles the red dot, img_suipian and the icon images, and sets the quality
 * frame and count text. A click first reports the item to that callback. While the item is flagged
 * new, the click also sends a ClickItem request, and OnResClickItem handles the reply by
 * broadcasting C2CItemClick. SetSelected toggles the selection highlight by comparing guids with
 * the item stored by InitView.
 */
using UEGUI;
using UnityEngine;
using Global;
using System;

namespace JalreRia
{
    public class UGUI_BagItem : UE_item
    {
        /// <summary>
        /// Set by InitView and invoked with curItem on each click. When it is null, the callback
        /// step is skipped.
        /// </summary>
        private Action<protocol.Item> CurEvent;

        private protocol.Item curItem;


        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        
        }
        /// <summary>
        /// Maps each element to its sprite name. Any value outside the five listed falls back to
        /// the Metal sprite, the same name Metal itself gets.
        /// </summary>
        string GetSpriteNameEle(GameData.FiveElements ele)
        {

            string elespr = @"FiveEle_jin_48x48";
            if (ele == GameData.FiveElements.Metal)
            {
                elespr = @"FiveEle_jin_48x48";
            }
            else if (ele == GameData.FiveElements.Wood)
            {
                elespr = @"FiveEle_mu_48x48";
            }
            else if (ele == GameData.FiveElements.Water)
            {
                elespr = @"FiveEle_shui_48x48";
            }
            else if (ele == GameData.FiveElements.Fire)
            {
                elespr = @"FiveEle_huo_48x48";
            }
            else if (ele == GameData.FiveElements.Earth)
            {
                elespr = @"FiveEle_tu_48x48";
            }
            return elespr;
        }
        public void InitView(protocol.Item item, UGUIBase view, Action<protocol.Item> callback)
        {
            curItem = item;
            CurEvent = callback;


            var itemData = tablemgr.Instance.g_oTblItem.Get(item.item_id);
            // The red dot shows only when the item type's bag row has m_nRedDot equal to 1 and the
            // item is flagged new. If either condition fails, the dot is hidden.
            if (tablemgr.Instance.g_oTblItemTypeBag.m_hTblItemTypeBag[itemData.m_nType].m_nRedDot == 1 && item.is_new)
            {
                img_redpoint.gameObject.SetActive(true);
            }
            else
            {
                img_redpoint.gameObject.SetActive(false);
            }
            if (itemData.m_nType == (int)protocol.ITEM_TYPE.CARD)
            {
                img_suipian.gameObject.SetActive(true);
            }
            else
            {
                img_suipian.gameObject.SetActive(false);
            }

            var itemIconAtlasName= UEItemIcon.GetAtlasNameByType(itemData.m_nType);
            // Cards and mounts draw their icon on img_wj_longma with an element badge on img_huo,
            // while every other type draws into img_6.
            if (itemData.m_nType == (int)protocol.ITEM_TYPE.CARD || itemData.m_nType == (int)protocol.ITEM_TYPE.MOUNT)
            {
                img_6.gameObject.SetActive(false);
                img_huo.gameObject.SetActive(true);
                img_wj_longma.gameObject.SetActive(true);

                var data = GameData.DataLayer.Instance.entityTempData.GetheroTempData(itemData.m_nConvertID);
                // If there is no hero data for m_nConvertID, the method returns here, so the
                // quality frame and count text below are not updated.
                if (null == data)
                {
                    return;
                }
                var spriteName = GetSpriteNameEle((GameData.FiveElements)data.nFiveElements);

                
                view.SetSprite(img_huo, "uicommon_atlas", spriteName);
                view.SetSprite(img_wj_longma, itemIconAtlasName, itemData.m_strIcon);



            }
            else
            {
                img_6.gameObject.SetActive(true);
                img_huo.gameObject.SetActive(false);
                img_wj_longma.gameObject.SetActive(false);
                view.SetSprite(img_6, itemIconAtlasName, itemData.m_strIcon);

            }

            // 根据品质设置icon背景框的颜色
            string daojukuangName = string.Format("cmn_daojukuang{0}", itemData.m_nQuality);
            // For example, an m_nQuality of 3 selects the sprite cmn_daojukuang3 from
            // uicommon_atlas.
            view.SetSprite(img_common_daojukuang7, "uicommon_atlas", daojukuangName);

            // For example, a count of 5 is displayed as x5.
            txt_shuliang_h30.text = string.Format("x{0}", item.count.ToString());
        }
        public void SetSelected(protocol.Item item)
        {
            if (m_objUI != null)
            {
                // The highlight shows only when the given item has the same guid as the one passed
                // to InitView, and every other slot hides it.
                if (curItem.guid == item.guid)
                {
                    img_xuanzhong.gameObject.SetActive(true);
                }
                else
                {
                    img_xuanzhong.gameObject.SetActive(false);
                }
            }
        }
        public void OnResClickItem(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // An error reply takes precedence over any response: its code goes to the prompt tip
            // broadcast and the log, and nothing else runs.
            if (errorStub != null)
            {
                protocol.Error eMsg = (protocol.Error)errorStub;

                Global.Messenger.Broadcast<string, System.Object>(DgMsgID.ShowProntTip, "UGUI_Prompt_TipsCtrl", eMsg.code);
                LSLog.LogError(eMsg.code.ToString() + " OnResSellItem " + eMsg.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SItemSellResponse responseStub==null");
                return;
            }
            // The cast sits inside the try so that a response of another type is logged instead of
            // thrown. Only a successful cast reaches the C2CItemClick broadcast.
            try
            {
                var msg = (protocol.C2SItemClickResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.C2CItemClick);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
            }
        }

        public override void On_ClickBtn_daoju_item(GameObject btnGo)
        {

            // The order is fixed: the callback runs first, then the optional request, then the
            // base handler.
            if (CurEvent != null)
            {
                CurEvent(curItem);
            }



            // Only items flagged new send ClickItem, passing the guid cast to long and item_id as
            // template_id. SetCallBack routes the reply to OnResClickItem.
            if (curItem.is_new)
            {
                protocol.C2SItemClickRequest req = new protocol.C2SItemClickRequest();
                req.item_guid = (long)curItem.guid;
                req.template_id = curItem.item_id;


                RpcNet.stubItemS.ClickItem(RpcNet.Instance.SetCallBack(OnResClickItem) as protocol.IRpcController, req, null);
            }

            base.On_ClickBtn_daoju_item(btnGo);

        }




    }
}
