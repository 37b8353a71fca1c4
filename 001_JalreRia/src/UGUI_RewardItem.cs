/*
 * Draws one reward slot, with its icon, quality frame and count, from an item template, and opens
 * a small item tip when the slot is clicked. InitView looks the template up in the item table and
 * records its id and count, which the button handler later passes to BtnEvent. The count defaults
 * to 1 until InitView sets it.
 */
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using UEGUI;
using Spine.Unity;
using Tableload;
using UnityEngine.UI;
using GameData;
namespace JalreRia
{
    public class UGUI_RewardItem : UE_RewardItem_base
    {
        int curTemplateId;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);            
        }      
        
        public void InitView(int temId, int num, UGUIBase view)
        {
            curTemplateId = temId;
            itemCount = num;
            StrucCTblItem itemData = tablemgr.Instance.g_oTblItem.Get(temId);
            string itemAtlas = UEItemIcon.GetAtlasNameByType(itemData.m_nType);
            // Types 17 and 26 are drawn through the hero template named by m_nConvertID, with a
            // five-element badge and the icon placed in img_wj_longma. Type 17 also shows the
            // img_suipian overlay, and every other type uses img_icon alone.
            if (itemData.m_nType == 17)
                img_suipian.gameObject.SetActive(true);
            else
                img_suipian.gameObject.SetActive(false);
            if (itemData.m_nType == 26 || itemData.m_nType == 17)
            {
                img_icon.gameObject.SetActive(false);
                img_huo.gameObject.SetActive(true);
                img_wj_longma.gameObject.SetActive(true);
                HeroTplData heroTemplateData = DataLayer.Instance.entityTempData.GetheroTempData(itemData.m_nConvertID);
                string heroType = GetSpriteNameEle((FiveElements)heroTemplateData.nFiveElements);
                view.SetSprite(img_huo, "uicommon_atlas", heroType);
                view.SetSprite(img_wj_longma, itemAtlas, itemData.m_strIcon);
            }
            else
            {
                img_icon.gameObject.SetActive(true);
                img_huo.gameObject.SetActive(false);
                img_wj_longma.gameObject.SetActive(false);
                view.SetSprite(img_icon, itemAtlas, itemData.m_strIcon);
            }
            // The frame sprite is picked by quality, so quality 3 uses cmn_daojukuang3.
            string comdi = string.Format("cmn_daojukuang{0}", itemData.m_nQuality);
            view.SetSprite(img_common_daojukuang7, "uicommon_atlas", comdi);
            txt_shuliang_h30.text = string.Format("x{0}",num.ToString());
        }
        public override void On_ClickBtn_btn(GameObject btnGo)
        {
            base.On_ClickBtn_btn(btnGo);
            BtnEvent(curTemplateId, itemCount);
        }
        string GetSpriteNameEle(FiveElements ele)
        {
            // Any element not listed below, including a value outside the five, falls back to the
            // metal sprite.
            string sp = "FiveEle_jin_48x48";
            if(ele == FiveElements.Metal)
            {
                sp = "FiveEle_jin_48x48";
            }
            else if(ele == FiveElements.Wood)
            {
                sp = "FiveEle_mu_48x48";
            }
            else if(ele ==  FiveElements.Water)
            {
                sp = "FiveEle_shui_48x48";
            }
            else if(ele == FiveElements.Fire)
            {
                sp = "FiveEle_huo_48x48";
            }
            else if(ele == FiveElements.Earth)
            {
                sp = "FiveEle_tu_48x48";
            }
            return sp;
        }
        public void BtnEvent(int templateId, int count)
        {
            ItemData itemData = new ItemData();
            itemData.m_nItemID = templateId;
            itemData.count = count;
            itemData.UpdateItemData();
            // ItemParentPos is used without new, so it is a struct and all three fields must be
            // set before it is passed. The tip receives the slot's transform and its parent along
            // with the item data.
            ItemParentPos ipp;
            ipp.ItemTran = m_objUI.transform;
            ipp.ItemParent = m_objUI.transform.parent;
            ipp.ParentData = itemData;
            Global.Messenger.Broadcast<string, object>(DgMsgID.WndShow, "UIItemSmallTipCtrl", ipp);
        }
        int itemCount = 1;
    }
}
