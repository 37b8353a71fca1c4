/*
 * Fills one slot of a right-side lineup row from a template id and a star level the caller
 * supplies. InitView moves the slot node by its index and looks up the hero template and buddy
 * records. It then sets the quality frame, name, slot-number, portrait and element sprites through
 * the passed view, and lights stars in a six-entry scroll view. Unlike the left-side item, it
 * takes the star level as a plain argument and takes the portrait from the hero template. A failed
 * lookup returns early and leaves the slot as it was.
 */
using UnityEngine;
using UEGUI;
using GameModel;
using GameData;

namespace JalreRia
{
    public class UGUI_RightBuddyShowItem : UE_RightBuddyShowItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Maps an element value to its icon sprite name; any value outside the five checked cases
        /// gets the FE_J icon.
        /// </summary>
        private string GetSpriteNameEle(FiveElements ele)
        {
            string strEleIconName = "FiveEle_jin_48x48";
            if (ele == FiveElements.FE_J)
            {
                strEleIconName = "FiveEle_jin_48x48";
            }
            else if (ele == FiveElements.FE_M)
            {
                strEleIconName = "FiveEle_mu_48x48";
            }
            else if (ele == FiveElements.FE_S)
            {
                strEleIconName = "FiveEle_shui_48x48";
            }
            else if (ele == FiveElements.FE_H)
            {
                strEleIconName = "FiveEle_huo_48x48";
            }
            else if (ele == FiveElements.FE_T)
            {
                strEleIconName = "FiveEle_tu_48x48";
            }
            return strEleIconName;
        }

        public void InitView(UGUIBase baseView, int index, int nTplId, int nStarLevel, int nRouseStage, int nBreak, int fashionId = 0)
        {
            Transform nodePosition = con_posNode.GetComponent<Transform>();
            // Slots step rightward 50 units each, mirroring the left-side item: index 1 sits at
            // x=50 and index 2 at x=100.
            nodePosition.localPosition = new Vector3(50f * index, 0, 0);

            HeroTplData heroTpl = DataLayer.Instance.entityTempData.GetheroTempData(nTplId);
            BuddyJH buddy = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(nTplId);
            EntityTempData edata = DataLayer.Instance.entityTempData;
            HeroTplData heroInfo = edata.GetheroTempData(nTplId);
            // heroTpl is part of this guard because it is dereferenced below for the icon and
            // element.
            if (buddy == null || edata == null || heroTpl == null)
            {
                return;
            }

            // The frame's quality comes from the item table entry for the buddy's card id; a
            // missing entry leaves the frame's sprite unchanged.
            Tableload.StrucCTblItem iteminfo = tablemgr.Instance.g_oTblItem.Get(buddy.nCardId);
            
            if (iteminfo != null)
            {
                baseView.SetSprite(this.img_common_daojukuang5, "uicommon_atlas", IconPluginView.GetQualitySpriteName(iteminfo.m_nQuality));
            }

            txt_name_h38.GetComponent<UGUITMPHDLabel>().text = buddy.strName;

            string strIndexIcon = "";

            // Only indices 0 to 2 have slot-number sprites.
            switch (index)
            {
                case 0:
                    strIndexIcon = "zhenwei_num01_29";
                    break;

                case 1:
                    strIndexIcon = "zhenwei_num02_30";
                    break;

                case 2:
                    strIndexIcon = "zhenwei_num03_31";
                    break;
            }

            baseView.SetSprite(this.img_zhenwei_num01, strIndexIcon);
            // The portrait comes from the hero template's icon, whereas the left-side item uses
            // the buddy record's icon.
            string strIconPath = heroTpl.stricon;
            baseView.SetSprite(this.img_wj_sunwukong_size80, strIconPath);
            //五行图标
            string strEleIconName = GetSpriteNameEle((FiveElements)heroTpl.nFiveElements);
            baseView.SetSprite(this.img_huo_xiao01, strEleIconName);
            //显示小伙伴星星等级
            cont_StarScrollView.itemCount = 6;
            // The star count is used exactly as the caller passes it, with no conversion through
            // role data.
            int Remark = nStarLevel;
            Transform content = cont_StarScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                Transform child = content.GetChild(i);
                Transform star = child.Find("xing02_01");
                // With nStarLevel 3, children 0 to 2 show their star and the rest hide it; a value
                // at or above the child count lights every star.
                if (i < Remark)
                {
                    star.gameObject.SetActive(true);
                }
                else
                {
                    star.gameObject.SetActive(false);
                }
            }
        }
    }
}
