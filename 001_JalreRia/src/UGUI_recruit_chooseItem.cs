/*
 * Shows one selectable card-draw entry on the recruit side panel and reports clicks on it.
 * InitView looks up the draw type in the card-draw table and shows the linked buddy's half
 * portrait, an index-based mask, and a localized or raw description. It also stores the info and
 * the callback. Clicking the banner passes the stored info to that callback, and SetSelected
 * toggles the highlight by comparing a draw type with the stored one.
 */
using DG.Tweening;
using GameData;
using System;
using Tableload;
using UnityEngine;
using UnityEngine.EventSystems;
using protocol;


namespace JalreRia
{
    /// <summary>
    /// 点击召唤侧面板的选择项
    /// </summary>
    public class UGUI_recruit_chooseItem : UE_recruit_chooseItem_base
    {
        private Action<CardDrawInfo> curSelectedEvent;
        private CardDrawInfo curInfo;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(CardDrawInfo info, int index ,UGUIBase view ,Action<CardDrawInfo> selectedEvent)
        {
            StrucCTblCardDraw cardDrawInfo = tablemgr.Instance.g_oTblCardDraw.Get(info.draw_type);
            curInfo = info;
            curSelectedEvent = selectedEvent;
            int tplId = cardDrawInfo.m_nbtnBuddyId;
            BuddyJH buddyInfo = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tplId);
            view.SetSprite(img_drawing_chest__yangjian01_size8, "chestshot_atlas", buddyInfo.strHalfIcon, false);
			string picCode = "zhezhao01";
			// Indices 0 to 3 map to masks 01 to 04; larger indices fall back to mask 01.
			if (index < 4)
            {
                picCode = string.Format("zhezhao0{0}", index + 1);
            }
            view.SetSprite(img_zhezhao01, "ugui_recruit_atlas", picCode, false);

            // A description containing "key_" in any letter case is treated as a language key;
            // otherwise it is shown as it is.
            if (cardDrawInfo.m_strDesc.ToLower().Contains("key_"))
            {
                string res = "{0}";
                DataLayer.Instance.languageData.GetLanguageTextValue(cardDrawInfo.m_strDesc,ref res);
                txt_Text.text = res;
            }
            else
            {
                txt_Text.text = cardDrawInfo.m_strDesc;
            }

            // 初始化选中状态
            SetSelected(curInfo);
        }

        public void SetSelected(CardDrawInfo info)
        {
            // InitView calls this with the item's own info, so a freshly initialised item shows as
            // chosen.
            if(info.draw_type == curInfo.draw_type)
            {
                img_zhaomu_choose.gameObject.SetActive(true);
            }
            else
            {
                img_zhaomu_choose.gameObject.SetActive(false);
            }
        }

        public override void On_ClickBtn_banner(GameObject btnGo)
        {
            base.On_ClickBtn_banner(btnGo);
            if(curInfo != null && curSelectedEvent !=null)
            {
                curSelectedEvent(curInfo);
            }
        }
    }
}
