/*
 * Drives one cell of the title list. An InitView overload stores the table row and selection
 * callback, sets the icon and switches the worn, masked, lock and hint overlays. setSelected
 * toggles the highlight by title id, and a background click hands the stored row back through the
 * callback, so InitView must run first.
 */
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_designationItem : UE_designationItem_base
    {
        StrucCTblTitle curItemData;
        System.Action<StrucCTblTitle> itemCallback;  

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);            
        }

        /// <summary>
        /// Config-only variant: every overlay, including the selection highlight, is hidden,
        /// leaving just the icon.
        /// </summary>
        public void InitView(StrucCTblTitle config, UGUIBase view,System.Action<StrucCTblTitle> selectedEvent)
        {
            curItemData = config;
            itemCallback = selectedEvent;

            view.SetSprite(this.img_626001_size80, config.m_strAtlas, config.m_strIcon,false);
            cont_sign.gameObject.SetActive(false);
            img_cmn_black11_mask.gameObject.SetActive(false);
            img_cmn_icon_suo.gameObject.SetActive(false);
            cont_tishi.gameObject.SetActive(false);
            img_cmn_choose.gameObject.SetActive(false);
        }

        public void InitView(protocol.Item itemData, StrucCTblTitle config, UGUIBase view, System.Action<StrucCTblTitle> selectedEvent)
        {
            curItemData = config;
            itemCallback = selectedEvent;

            view.SetSprite(this.img_626001_size80, config.m_strAtlas, config.m_strIcon, false);
            //当前佩戴
            var data = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetMasterDesignationId();
            // The worn marker needs an owned item whose item_id equals the master's current
            // designation id.
            if (itemData != null && itemData.item_id == data)
            {
                cont_sign.gameObject.SetActive(true);                
            }
            else
            {
                cont_sign.gameObject.SetActive(false); 
            }

            //未获得
            if (itemData == null || (config.m_nTitleTime != 0 && itemData.expire_time == 0))
            {
                // Reached when nothing is owned, or when the row has a nonzero m_nTitleTime and
                // expire_time is 0; m_nTitleTime 0 with expire_time 0 skips it. Returning leaves
                // img_cmn_choose untouched.
                img_cmn_black11_mask.gameObject.SetActive(true);
                img_cmn_icon_suo.gameObject.SetActive(true);
                cont_tishi.gameObject.SetActive(false);
                return;
            }

            // Nonzero title.active_time clears every overlay; 0 keeps the mask and shows the hint,
            // without the lock.
            if(itemData.title.active_time != 0)
            {
                img_cmn_black11_mask.gameObject.SetActive(false);
                img_cmn_icon_suo.gameObject.SetActive(false);
                cont_tishi.gameObject.SetActive(false);
            }
            else
            {
                img_cmn_black11_mask.gameObject.SetActive(true);
                img_cmn_icon_suo.gameObject.SetActive(false);
                cont_tishi.gameObject.SetActive(true);
            }
        }


        public void setSelected(StrucCTblTitle data)
        {
            if(curItemData.m_nTitleId == data.m_nTitleId)
            {
                img_cmn_choose.gameObject.SetActive(true);
            }
            else
            {
                img_cmn_choose.gameObject.SetActive(false);
            }
        }

        public override void On_ClickBtn_cmn_bg(GameObject btnGo)
        {
            // The base handler runs first; with no callback the click ends there.
            base.On_ClickBtn_cmn_bg(btnGo);
            if (itemCallback != null)
            {
                itemCallback.Invoke(curItemData);
            }
        }
    }

}
