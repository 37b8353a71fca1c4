/*
 * Fills a single buddy card from a template id and a star level the caller supplies. InitView
 * looks up the hero template and buddy records and returns at once if either is missing. Otherwise
 * it sets the item-quality frame, portrait, element icon and grade badge through the passed view,
 * then lights stars in a six-entry scroll view. Unlike the lineup slots, it does not move its node
 * or set a name label.
 */
using GameModel;
using GameData;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UGUI_ShowBuddyItem : UE_ShowBuddyItem_base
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

        public void InitView(UGUIBase baseView,int nTplId, int nStarLevel, int nRouseStage, int nBreak, int fashionId = 0)
        {
            HeroTplData heroTpl = DataLayer.Instance.entityTempData.GetheroTempData(nTplId);
            BuddyJH buddy = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(nTplId);

            // Both records are read below, so if either one is missing the whole fill is skipped
            // and the card keeps its previous sprites.
            if (heroTpl == null || buddy == null)
            {
                return;
            }

            // The frame's quality follows the item table entry for the buddy's card id; with no
            // entry, that frame is left untouched.
            Tableload.StrucCTblItem iteminfo = tablemgr.Instance.g_oTblItem.Get(buddy.nCardId);
            if(iteminfo != null)
            {
                baseView.SetSprite(this.img_common_daojukuang06_03, "uicommon_atlas", IconPluginView.GetQualitySpriteName(iteminfo.m_nQuality));
            }
            
            string strIconPath = heroTpl.stricon;
            baseView.SetSprite(this.img_wj_sunwukong_size60, strIconPath);
            //五行图标
            string strEleIconName = GetSpriteNameEle((FiveElements)heroTpl.nFiveElements);
            baseView.SetSprite(this.img_huo_xiao01, strEleIconName);
            //写死，开始判断
            string strQualityIcon = "";
            // Grades S, A and B each have their own badge; any other grade shows the S badge.
            switch (buddy.grade)
            {
                case EntityGrade.EG_SQuality:
                    strQualityIcon = "RoleQuality_S_119x119";
                    break;

                case EntityGrade.EG_AQuality:
                    strQualityIcon = "RoleQuality_A_119x119";
                    break;

                case EntityGrade.EG_BQuality:
                    strQualityIcon = "RoleQuality_B_119x119";
                    break;

                default:
                    strQualityIcon = "RoleQuality_S_119x119";
                    break;
            }
            baseView.SetSprite(img_pinzhi01_xiao02, strQualityIcon);
            
            //显示小伙伴星星等级
            cont_StarScrollView.itemCount = 6;
            // The star count is taken directly from the caller.
            int Remark = nStarLevel;
            Transform content = cont_StarScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                Transform child = content.GetChild(i);
                Transform star = child.Find("xing02_01");
                // Stars light as a prefix: with a level of 2, children 0 and 1 show their star and
                // the rest hide it.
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
