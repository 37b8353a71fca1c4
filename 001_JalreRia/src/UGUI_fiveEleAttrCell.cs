/*
 * Fills one secondary attribute row on the study-upgrade screen with its icon, its name and its
 * value text. The sprite is loaded through the parent view's SetSprite from "icon_attr_atlas".
 */
using UEGUI;
using UnityEngine;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// 五行符属性项
    /// </summary>
    class UGUI_fiveEleAttrCell : UE_talismanshuxing01
    {
        UGUI_fiveEleTalismanUpView m_parent;

        public UGUI_fiveEleAttrCell(GameObject obj, UGUI_fiveEleTalismanUpView parent)
        {
            Create(obj);
            m_parent = parent;
        }

        /// <summary>
        /// 设置符属性
        /// </summary>
        /// <param name="attrId"></param>
        /// <param name="preValue"></param>
        /// <param name="nextValue"></param>
        public void SetView(int attrId, int preValue, int nextValue)
        {
            string iconPath = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrId).icon;
            m_parent.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", iconPath, false);
            txt_gongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(attrId, false);
            // Example: preValue 20 with nextValue 5 gives "20(+5)". A nextValue of 0 or below
            // gives just "20". The second number is printed exactly as the caller passes it.
            if (nextValue > 0)
            {
                txt_gongjili01_h34_t2.text = string.Format("{0}(+{1})", preValue, nextValue);
            }
            else
            {
                txt_gongjili01_h34_t2.text = string.Format("{0}", preValue);
            }
        }
    }
}
