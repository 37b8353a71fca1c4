/*
 * Fills one slot of a left-side lineup row from a MatrixPosInfo. InitView moves the slot node by
 * its index and looks up the buddy and hero template records by template id. It then sets the
 * quality frame, name, slot-number, element and portrait sprites through the passed view, and
 * lights stars in a six-entry scroll view. The star count comes from the hero model's star
 * attribute, converted by role data. If any lookup fails, it returns before changing a widget, so
 * the slot keeps whatever it showed before.
 */
using UnityEngine;
using UEGUI;
using GameData;
using GameModel;
using protocol;


namespace JalreRia
{
    public class UGUI_LeftBuddyShowItem : UE_LeftBuddyShowItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Maps an element value to its icon sprite name; any value outside the five checked cases
        /// falls back to the same name as FE_J.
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

        public void InitView(MatrixPosInfo param,int index, UGUIBase view)
        {
            Transform nodePosition = con_posNode.GetComponent<Transform>();
            // Slots step leftward 50 units each: index 0 sits at x=0, index 1 at x=-50 and index 2
            // at x=-100.
            nodePosition.localPosition = new Vector3(-50f * index, 0, 0);

            BuddyJH buddy = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(param.buddy_template_id);
            EntityTempData edata = DataLayer.Instance.entityTempData;
            HeroTplData heroTempData = edata.GetheroTempData(param.buddy_template_id);

            // heroTempData is part of this guard because its element field is read below.
            if (buddy == null || edata == null || heroTempData == null)
            {
                return;
            }

            // The frame's quality comes from the item table entry for the buddy's card id; with no
            // entry, the frame keeps its current sprite.
            Tableload.StrucCTblItem iteminfo = tablemgr.Instance.g_oTblItem.Get(buddy.nCardId);
            if (iteminfo != null)
            {
                // This SetSprite overload names the atlas explicitly, while the other calls here
                // pass only a sprite name.
                view.SetSprite(this.img_common_daojukuang5, "uicommon_atlas", IconPluginView.GetQualitySpriteName(iteminfo.m_nQuality));
            }

            txt_name_h38.GetComponent<UGUITMPHDLabel>().text = buddy.strName;

            string strIndexIcon = "";

            // Only indices 0, 1 and 2 have slot-number sprites.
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

            view.SetSprite(this.img_zhenwei_num01, strIndexIcon);

            //五行图标
            string strEleIconName = GetSpriteNameEle((FiveElements)heroTempData.nFiveElements);
            view.SetSprite(this.img_huo_xiao01, strEleIconName);

            view.SetSprite(this.img_wj_sunwukong_size80, buddy.strIcon);
            //显示小伙伴星星等级
            cont_StarScrollView.itemCount = 6;
            // The raw star attribute is turned into a star count by GetCurIndexStar, with 1 as the
            // second argument, as in the team item.
            int buddyAttr = ModelLayer.Instance.heroModel.GetAttrValueInt(param.buddy_template_id, (int)VisualAttr.VA_STAR);
            int index2 = DataLayer.Instance.roleData.GetCurIndexStar(buddyAttr, 1);
            // The loop walks the children that content holds after itemCount has been set.
            Transform content = cont_StarScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                Transform child = content.GetChild(i);
                Transform star = child.Find("xing02_01");
                // Stars light as a prefix: with a count of 4, children 0 to 3 show their star and
                // children 4 and 5 hide it; a count of 0 hides all of them.
                if (i < index2)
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
