/*
 * Backs one clickable resource slot. SetView fills the icon and count for an item ID and decides
 * whether the buy button shows. The click handler routes that ID to a store or purchase window.
 * The parent UGUI_GameResource supplies sprite loading and calls SetView and SetVisible. m_Info
 * holds the last entry shown and is what the click handler reads.
 */
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 资源item
    /// </summary>
    public class UGUI_ResourceItem: UE_resourceItem
    {
        private IntDoubleClass m_Info;
        private GameObject m_obj;
        private UGUI_GameResource m_parent;

        /// <summary>
        /// Does nothing until SetView has stored an entry. ID 54 skips the buy-item table: it goes
        /// to the pay store when paying is open and otherwise opens a tips prompt. Every other ID
        /// needs a buy-item row and an open system before the purchase window opens with that ID.
        /// </summary>
        public override void On_ClickBtn_common(GameObject btnGo)
        {
            if(null == m_Info)
            {
                return;
            }
            if(m_Info.nKey == 54)  //国宝特殊处理一下
            {
                if(directBuyModel.GetOpenPay())
                {
                    // If the money store is the last view in history, it switches tab directly;
                    // otherwise it requests the mall list for the pay store.
                    if(UIHistory.GetLastView().key == "UGUI_MoneyStore_mainCtrl")
                    {
                        UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>().showMoneyStoreByType(MoneyStoreType.MoneyStoreType_payStore);
                    }
                    else
                    {
                        UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>().GetMallListData(MoneyStoreType.MoneyStoreType_payStore);
                    }
                }
                else
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OpenUI,"UGUI_Prompt_TipsCtrl", 2888);
                }
                return;
            }

            var info = tablemgr.Instance.g_oTblBuyItem.Get(m_Info.nKey);
            if(info == null)
            {
                return;
            }
            // The system ID on the buy-item row decides between opening the purchase window and
            // showing the system-not-open message.
            if(ModelLayer.Instance.systemOpenModel.IsSystemOpen((GameData.ENSystemID)info.m_nSystemId))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OpenUI,"UGUI_propsPurCtrl", m_Info.nKey);
            }
            else
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow((GameData.ENSystemID)info.m_nSystemId);
            }
        }

        public UGUI_ResourceItem(GameObject go, UGUI_GameResource parent)
        {
            base.Create(go);
            m_obj = go;
            m_parent = parent;
        }

        /// <summary>
        /// A null entry keeps the previous view. Icon and count only change when the item table has
        /// the ID, so an unknown ID keeps the old icon and text but still updates the stored entry
        /// and the button.
        /// </summary>
        public void SetView(IntDoubleClass data)
        {
            if(null == data)
            {
                return;
            }
            Extension.Visible(m_obj, true, true);
            m_Info = data;
            if(tablemgr.Instance.g_oTblItem.m_hTblItem.ContainsKey(data.nKey))
            {
                var info = tablemgr.Instance.g_oTblItem.Get(data.nKey);
                if(info != null)
                {
                    var atlasName = UEItemIcon.GetAtlasNameByType(info.m_nType);
                    m_parent.SetSprite(img_yuanbao,atlasName,info.m_strIcon);

                    // The count comes from the bag, except for ID 150, which reads a guild value
                    // instead. DataUtil.NumberParseToString formats it for display.
                    long iValue = ModelLayer.Instance.bagModelData.getItemCount(data.nKey);
                    if(data.nKey == 150)  // 公会贡献值
                    {
                        iValue = ModelLayer.Instance.guildMyModel._DetailInfo.nResourceValue;
                    }
                    var value = DataUtil.NumberParseToString(iValue);
                    txt_Text.text = value;
                }
            }
            // The buy button shows only for IDs that have a buy-item row, and ID 54 is forced
            // visible afterwards.
            if(tablemgr.Instance.g_oTblBuyItem.Get(m_Info.nKey) == null)
            {
                Extension.Visible(btn_common, false, true);
            }
            else
            {
                Extension.Visible(btn_common, true, true);
            }
            if(m_Info.nKey == 54)  // 国宝直接充钱
            {
                Extension.Visible(btn_common, true, true);
            }
        }

        public void SetVisible(bool arg)
        {
            if(m_obj == null)
            {
                return;
            }
            Extension.Visible(m_obj, arg, true);
        }

        /// <summary>
        /// Shortcut to the model that the click handler asks whether paying is open.
        /// </summary>
        private DirectBuyModel directBuyModel
        {
            get { return ModelLayer.Instance.directBuyModel; }
        }
    }
}
