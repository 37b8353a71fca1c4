/*
 * Shows one team slot and forwards clicks on its add button to a callback. InitView stores the
 * callback and, when the slot has a buddy, shows the node and sets the element icon, grade ring,
 * portrait and stars through the passed view. When the slot has no buddy, it hides the node
 * instead. The click override runs the base handler and then whichever callback the latest
 * InitView stored.
 */
using GameData;
using GameModel;
using protocol;
using System;
using UEGUI;

namespace JalreRia
{
    public class UGUI_teamItem : UE_teamItem_base
    {
        /// <summary>
        /// Set by each InitView call and read only by the add-button click handler.
        /// </summary>
        private System.Action curCallback;

        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        private string GetSpriteNameEle(GameData.FiveElements ele)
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

        public void InitView(MatrixPosInfo param, UGUIBase view, System.Action callback)
        {
            // The callback is replaced on every call, including calls for empty slots, so a click
            // always runs the latest one; null means nothing runs.
            curCallback = callback;
            // A template id of 0 marks an empty slot: cont_node is hidden and none of the sprites
            // or stars are changed.
            if (param.buddy_template_id != 0)
            {
                cont_node.gameObject.SetActive(true);
                BuddyJH buddy = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(param.buddy_template_id);
                HeroTplData heroTempData = DataLayer.Instance.entityTempData.GetheroTempData(param.buddy_template_id);
                //五行图标
                string strEleIconName = GetSpriteNameEle((FiveElements)heroTempData.nFiveElements);
                view.SetSprite(this.img_huo, strEleIconName);

                string strQualityIcon = "";
                // Grades S, A and B each have their own ring sprite; any other grade uses the S
                // ring.
                switch (buddy.grade)
                {
                    case EntityGrade.EG_SQuality:
                        strQualityIcon = "jiaose_pinzhi_yuan06_24";
                        break;

                    case EntityGrade.EG_AQuality:
                        strQualityIcon = "jiaose_pinzhi_yuan04_26";
                        break;

                    case EntityGrade.EG_BQuality:
                        strQualityIcon = "jiaose_pinzhi_yuan05_25";
                        break;

                    default:
                        strQualityIcon = "jiaose_pinzhi_yuan06_24";
                        break;
                }
                // The ring sprite is read from the named fight atlas rather than through the
                // name-only overload.
                view.SetSprite(this.img_jiaose_pinzhi_yuan06, "ugui_fight3v3_atlas", strQualityIcon);
                view.SetSprite(this.img_wj_longma, buddy.strIcon);
                //显示小伙伴星星等级
                cont_StarScrollView.itemCount = 6;
                // As in the left-side item, the star attribute becomes a star count through
                // GetCurIndexStar with 1 as the second argument.
                int buddyAttr = ModelLayer.Instance.heroModel.GetAttrValueInt(param.buddy_template_id, (int)VisualAttr.VA_STAR);
                int index = DataLayer.Instance.roleData.GetCurIndexStar(buddyAttr, 1);
                UnityEngine.Transform content = cont_StarScrollView.scrollRect.content;
                for (int i = 0; i < content.childCount; i++)
                {
                    UnityEngine.Transform child = content.GetChild(i);
                    UnityEngine.Transform star = child.Find("xing02_01");
                    // With a count of 5, children 0 to 4 show their star and child 5 hides it.
                    if (i < index)
                    {
                        star.gameObject.SetActive(true);
                    }
                    else
                    {
                        star.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                cont_node.gameObject.SetActive(false);
            }
        }

        public override void On_ClickBtn_kongdi_jia(UnityEngine.GameObject go)
        {
            // The base handler runs first, then the stored callback, if one is set.
            base.On_ClickBtn_kongdi_jia(go);
            if (curCallback != null)
            {
                curCallback();
            }
        }
    }
}
