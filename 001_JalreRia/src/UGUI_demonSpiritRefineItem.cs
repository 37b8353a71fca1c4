/*
 * Fills one comparison row for a refined attribute: the refined result on the right, the current
 * sub-attribute on the left, and an up or down arrow showing how the refined value compares. Each
 * side maps id 0 to 1003 before its icon and name lookups and colors its value by quality. Either
 * attribute may be null; that side's widgets are then left as they were and both arrows are
 * hidden.
 */
using GameData;
using GameModel;
using protocol;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_demonSpiritRefineItem : UE_demonSpiritRefineItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// The refined attribute drives the widgets ending in _1 and the sub attribute the
        /// unsuffixed ones, so swapping the arguments swaps the two sides of the row.
        /// </summary>
        public void InitView(DemonAttr refine, DemonAttr sub, UGUIBase view)
        {
            //洗练数值和颜色初始化
            if (null != refine)
            {
                //洗练属性
                {
                    int iAttrId = 0;
                    if (refine.id == 0)
                    {
                        iAttrId = 1003;
                    }
                    else
                    {
                        iAttrId = refine.id;
                    }
                    string icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(iAttrId).icon;
                    view.SetSprite(img_cmn_icon_shuxing_gongji_1, "icon_attr_atlas", icon);
                    txt_gongji_h30_t2_1.text = DataLayer.Instance.attrExchangeData.GetAttrName(iAttrId);
                }
                //右侧数值
                txt_gongjili01_h34_t2_1.text = (refine.value).ToString();
                txt_gongjili01_h34_t2_1.Text.color = ModelLayer.Instance.demonSpiritModel.GetTextColor(refine.quality);

            }
            //附属性数值和颜色初始化
            if (null != sub)
            {
                //孵化属性
                {
                    int iAttrId = 0;
                    if (sub.id == 0)
                    {
                        iAttrId = 1003;
                    }
                    else
                    {
                        iAttrId = sub.id;
                    }
                    string icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(iAttrId).icon;
                    view.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", icon);
                    txt_gongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(iAttrId);
                }

                //左侧数值
                txt_gongjili01_h34_t2.text = (sub.value).ToString();
                txt_gongjili01_h34_t2.Text.color = ModelLayer.Instance.demonSpiritModel.GetTextColor(sub.quality);

            }

            // Arrows reflect the value comparison only when both sides are present: refine 120
            // against sub 100 shows the up arrow, 80 against 100 the down arrow, and equal values
            // show neither.
            if (null != refine && null != sub)
            {
                if (refine.value > sub.value)
                {
                    img_cmn_icon_up01.gameObject.SetActive(true);
                    img_cmn_icon_down01.gameObject.SetActive(false);
                }
                else if (refine.value < sub.value)
                {
                    img_cmn_icon_up01.gameObject.SetActive(false);
                    img_cmn_icon_down01.gameObject.SetActive(true);
                }
                else
                {
                    img_cmn_icon_up01.gameObject.SetActive(false);
                    img_cmn_icon_down01.gameObject.SetActive(false);
                }
            }
            else
            {
                // With one side missing there is nothing to compare, so neither arrow is shown.
                img_cmn_icon_up01.gameObject.SetActive(false);
                img_cmn_icon_down01.gameObject.SetActive(false);
            }
        }
    }
}
